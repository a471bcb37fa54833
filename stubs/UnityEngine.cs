// Stand-in for the Unity engine (UnityEngine), which cannot be had here: only the members that the scripts,
// example/ and tests/ use, and nothing is drawn. The host (example/ or a test) builds the scene, sets Time,
// Screen and the frame's touches, and calls Start and Update through SendMessage, as Unity does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static implicit operator bool(Object o) => o is not null;
	}

	public class GameObject : Object
	{
		// The loaded scene: every live GameObject. The host clears it to load another scene.
		public static readonly List<GameObject> scene = new List<GameObject>();

		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public static GameObject Find(string name) => scene.Find(o => o.name == name);

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		// Calls the method of that name, public or not, on each MonoBehaviour of this object.
		public void SendMessage(string methodName)
		{
			foreach (var behaviour in components.OfType<MonoBehaviour>())
				behaviour.GetType()
					.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
					?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component { }

	public class SpriteRenderer : Component
	{
		public Color color = Color.white;
	}

	// A box from min to min + size, in world units.
	public class Collider2D : Component
	{
		public Vector2 min, size;

		public bool Contains(Vector2 p) => p.x >= min.x && p.x <= min.x + size.x && p.y >= min.y && p.y <= min.y + size.y;
	}

	// An orthographic camera at one world unit per screen pixel, the world's origin at the screen's lower left.
	public class Camera : Component
	{
		public Vector3 ScreenToWorldPoint(Vector3 position) => new Vector3(position.x, position.y, 0);
	}

	public struct RaycastHit2D
	{
		public Collider2D collider;

		public static implicit operator bool(RaycastHit2D hit) => hit.collider;
	}

	public static class Physics2D
	{
		public static Collider2D OverlapPoint(Vector2 point) =>
			GameObject.scene.Select(o => o.GetComponent<Collider2D>()).FirstOrDefault(c => c != null && c.Contains(point));

		// Unity's queries start inside colliders: the ray hits the box that its origin lies in.
		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) => new RaycastHit2D { collider = OverlapPoint(origin) };
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static Vector2 up => new Vector2(0, 1);

		public static Vector2 operator -(Vector2 v) => new Vector2(-v.x, -v.y);

		public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);

		public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white => new Color(1, 1, 1, 1);
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	public static class Input
	{
		// The frame's touches, set by the host. The mouse follows the first touch, as Unity's simulated mouse does on phones.
		public static Touch[] touches = new Touch[0];

		public static int touchCount => touches.Length;

		public static Touch GetTouch(int index) => touches[index];

		public static Vector3 mousePosition => touches.Length == 0 ? new Vector3() : new Vector3(touches[0].position.x, touches[0].position.y, 0);

		public static bool GetMouseButtonDown(int button) => Mouse(button, TouchPhase.Began);

		public static bool GetMouseButton(int button) => Mouse(button, TouchPhase.Began, TouchPhase.Moved, TouchPhase.Stationary);

		public static bool GetMouseButtonUp(int button) => Mouse(button, TouchPhase.Ended, TouchPhase.Canceled);

		static bool Mouse(int button, params TouchPhase[] phases) => button == 0 && touches.Length > 0 && phases.Contains(touches[0].phase);
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Screen
	{
		public static int width, height;
		public static float dpi;
	}

	public static class Mathf
	{
		public static float Sqrt(float f) => (float)Math.Sqrt(f);
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class Application
	{
		// What the scripts asked for last, for the host to act on.
		public static string levelAsked, urlOpened;

		public static void LoadLevel(string name)
		{
			levelAsked = name;
			Console.WriteLine("LoadLevel " + name);
		}

		public static void OpenURL(string url)
		{
			urlOpened = url;
			Console.WriteLine("OpenURL " + url);
		}
	}
}
