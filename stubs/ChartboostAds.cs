// Stand-in for the advert wrapper: no advert shows here; only a test sets bShowing.
public class ChartboostAds {
	public static bool bShowing;
}
