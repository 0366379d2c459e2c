// A plain stand-in for the Unity engine: what src/ and Example.cs call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Holds each object's components in a list, and runs queued Invoke calls once a static Tick
	/// moves the clock past their time.
	/// </summary>
	public class GameObject
	{
		internal List<Component> components = new();

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
	}

	public class Component
	{
		public GameObject gameObject;

		public T GetComponent<T>() where T : Component { return gameObject.components.Find(component => component is T) as T; }
		/// <summary>
		/// Calls only this component, unlike Unity, which messages every script on the object.
		/// </summary>
		public void SendMessage(string methodName) { GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null); }
	}

	public class MonoBehaviour : Component
	{
		static List<(float time, Action call)> invokes = new();

		public static void print(object message) { Console.WriteLine(message); }
		public void Invoke(string methodName, float time) { invokes.Add((Time.time + time, () => SendMessage(methodName))); }

		public static void Tick(float deltaTime)
		{
			Time.time += deltaTime;
			foreach (var due in invokes.FindAll(invoke => invoke.time <= Time.time))
			{
				invokes.Remove(due);
				due.call();
			}
		}
	}

	public static class Time
	{
		public static float time;
	}

	public class Texture { }
	public class Texture2D : Texture { }

	public class MovieTexture : Texture
	{
		public void Play() { Console.WriteLine("Movie playing"); }
	}

	public class AudioSource : Component
	{
		public void Play() { Console.WriteLine("Sound playing"); }
	}

	public static class Application
	{
		public static void LoadLevel(string name) { Console.WriteLine($"Level {name} loaded at {Time.time} s"); }
	}

	public enum LogType { Error }
	public enum CursorMode { Auto, ForceSoftware }

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public static class Cursor
	{
		public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode mode) { Console.WriteLine($"Cursor hotspot {hotspot.x},{hotspot.y}, {mode}"); }
	}
}

namespace UnityEngine.UI
{
	public class RawImage : Component
	{
		public Texture texture;
	}
}
