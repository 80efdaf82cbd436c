// Stand-in for the Unity engine, which is not rebuilt here: only the members that src/ and
// example/ call. The example host fills Screen, Time and GUI's input and reads what GUI drew.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		bool destroyed;

		public static void Destroy(Object obj)
		{
			// This marks the object destroyed at once, unlike Unity, which defers destruction
			// until the end of the current frame.
			obj.destroyed = true;
		}

		public static implicit operator bool(Object obj)
		{
			return obj != null && !obj.destroyed;
		}
	}

	public class GameObject : Object
	{
		public Transform transform = new Transform();
		List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = transform.name = name;
			transform.gameObject = this;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)components.Find(c => c is T);
		}

		// Calls the method of that name on every script of the object, private ones too.
		public void SendMessage(string methodName, params object[] args)
		{
			foreach (Component component in components.ToArray())
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				// A message that no script handles is silently ignored here, unlike Unity, whose
				// default SendMessage logs an error when there is no receiver.
				if (method != null)
					method.Invoke(component, args);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}
	}

	public struct Vector3
	{
		public float x, y, z;
	}

	public class Transform : Component
	{
		public Vector3 eulerAngles;

		public void Rotate(float x, float y, float z)
		{
			// Angles only accumulate here and never wrap into 0 to 360, unlike Unity's
			// eulerAngles.
			eulerAngles.x += x;
			eulerAngles.y += y;
			eulerAngles.z += z;
		}
	}

	public class Collider : Component {}

	public class MonoBehaviour : Component {}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Screen
	{
		public static int width;
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Application
	{
		// The level asked for, 0 when none; the host loads it after the frame.
		public static int levelToLoad;

		public static void LoadLevel(int index)
		{
			levelToLoad = index;
		}
	}

	public static class GUI
	{
		public static List<string> drawn = new List<string>();
		public static float[] click;
		public static string typed;

		static void Draw(string kind, Rect rect, string text)
		{
			drawn.Add(kind + " " + rect.x + "," + rect.y + "," + rect.width + "," + rect.height + " " + text);
		}

		public static void Box(Rect rect, string text)
		{
			Draw("Box", rect, text);
		}

		public static void Label(Rect rect, string text)
		{
			Draw("Label", rect, text);
		}

		public static bool Button(Rect rect, string text)
		{
			Draw("Button", rect, text);
			if (click == null || click[0] < rect.x || click[0] >= rect.x + rect.width || click[1] < rect.y || click[1] >= rect.y + rect.height)
				return false;
			return true;
		}

		public static string TextField(Rect rect, string text, int maxLength)
		{
			if (typed != null)
				text = typed;
			if (text.Length > maxLength)
				text = text.Substring(0, maxLength);
			Draw("TextField", rect, text);
			return text;
		}
	}
}
