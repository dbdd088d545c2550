// The start, doing the engine's part for one frame: dotnet run -- <script> <width> <height> [<x> <y>]
using System;
using System.Reflection;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		var type = Type.GetType(args[0]);
		var script = Activator.CreateInstance(type);
		foreach (var field in type.GetFields())
			field.SetValue(script, Activator.CreateInstance(field.FieldType));
		Screen.width = int.Parse(args[1]);
		Screen.height = int.Parse(args[2]);
		GUI.click = args.Length > 4 ? (float.Parse(args[3]), float.Parse(args[4])) : null;
		foreach (var message in new[] { "Start", "Update", "OnGUI" })
			type.GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
	}
}
