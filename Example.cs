/*
 * Logs the package check, then calls the U3dCallAndroid static method named by args[0] through
 * reflection, with the remaining arguments converted to its parameter types.
 */
using System;
using System.Reflection;
using UnityEngine;

public class Example {
	public static void Main (string[] args) {
		Debug.Log ("package ok: " + U3dCallAndroid.InitAndCheckPackage ());
		MethodInfo method = typeof (U3dCallAndroid).GetMethod (args[0]);
		ParameterInfo[] parameters = method.GetParameters ();
		object[] values = new object[parameters.Length];
		for (int i = 0; i < values.Length; i++) {
			values[i] = Convert.ChangeType (args[i + 1], parameters[i].ParameterType);
		}
		method.Invoke (null, values);
	}
}
