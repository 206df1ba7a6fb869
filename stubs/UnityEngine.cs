// Stand-in for the Unity engine: the members that src/ uses, and a Player on simulated time;
// AndroidJavaObject calls the stubs/ class of the same full name.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Texture2D { public string name; }

public class GUITexture { public Texture2D texture; }

public static class Application
{
	public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
}

public class AndroidJavaObject(string className)
{
	readonly object instance = Activator.CreateInstance(Type.GetType(className));

	public void Call(string methodName, params object[] args) => Call<object>(methodName, args);

	public T Call<T>(string methodName, params object[] args) => (T)instance.GetType().GetMethod(methodName).Invoke(instance, args);
}

public class MonoBehaviour
{
	internal Player player;

	public void InvokeRepeating(string methodName, float time, float repeatRate) =>
		player.invokes.Add((this, methodName, player.time + time, repeatRate));
}

// Sends Awake, then Main, then Start to each script; Play runs frames of Update and due invokes.
public class Player
{
	public float time;
	readonly MonoBehaviour[] scripts;
	internal List<(MonoBehaviour script, string method, float due, float rate)> invokes = new();

	public Player(params MonoBehaviour[] scripts)
	{
		this.scripts = scripts;
		foreach (var message in new[] { "Awake", "Main", "Start" })
			foreach (var script in scripts) { script.player = this; Send(script, message); }
	}

	public void Play(float seconds)
	{
		for (var end = time + seconds; time < end;)
		{
			time += 0.125f;
			foreach (var script in scripts) Send(script, "Update");
			for (var i = 0; i < invokes.Count; i++)
				if (invokes[i] is var (script, method, due, rate) && due <= time)
				{
					invokes[i] = (script, method, due + rate, rate);
					Send(script, method);
				}
		}
	}

	public static void Send(object script, string message) =>
		script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
}
