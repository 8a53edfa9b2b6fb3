// Plain stand-in for the Unity engine: only what the scripts, the example and the tests call; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
	}

	public class GameObject : Object {
		static List<GameObject> created = new List<GameObject>();
		internal List<Component> components = new List<Component>();

		public GameObject(string name) {
			this.name = name;
			created.Add(this);
		}

		public static GameObject Find(string name) {
			return created.Find(o => o.name == name);
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this, name = name };
			components.Add(component);
			return component;
		}

		// Calls the method, public or not, on each component, with nulls for its parameters.
		public void SendMessage(string methodName) {
			foreach (Component component in components.ToArray()) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null) method.Invoke(component, new object[method.GetParameters().Length]);
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }

		public T GetComponent<T>() {
			return gameObject.components.OfType<T>().FirstOrDefault();
		}

		// Children are not modelled: the object's own components.
		public T[] GetComponentsInChildren<T>(bool includeInactive) {
			return gameObject.components.OfType<T>().ToArray();
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {}

	public class Collider : Component {
		public bool enabled = true;
	}

	public class Camera : Behaviour {
		/// <summary>
		/// A settable static field here; in Unity, Camera.main is a read-only property that finds
		/// the enabled camera tagged MainCamera.
		/// </summary>
		public static Camera main;
		public RenderTexture targetTexture;
	}

	public enum RenderTextureFormat { ARGB32 }

	public class RenderTexture : Object {
		public int width;
		public int height;

		public RenderTexture(int width, int height, int depth, RenderTextureFormat format) {
			this.width = width;
			this.height = height;
		}

		// Nothing is allocated here, so there is nothing to free.
		public void Release() {
		}
	}

	public static class Graphics {
		public static void Blit(RenderTexture source, RenderTexture dest) {
			// Only logs a line; Unity's Blit copies the source texture into the destination or
			// onto the screen.
			Debug.Log("Blit " + source.width + "x" + source.height + " to " + (dest == null ? "screen" : dest.name));
		}
	}

	public struct Color {
		public float r, g, b, a;
		public static Color red = new Color(1, 0, 0, 1);
		public static Color white = new Color(1, 1, 1, 1);
		public static Color gray = new Color(0.5f, 0.5f, 0.5f, 1);

		public Color(float r, float g, float b, float a) {
			this.r = r; this.g = g; this.b = b; this.a = a;
		}

		public override string ToString() {
			// Unity prints each channel with three decimals, as RGBA(1.000, 0.000, 0.000, 1.000);
			// this prints plain floats.
			return "RGBA(" + r + ", " + g + ", " + b + ", " + a + ")";
		}
	}

	public struct Rect {}

	public class GUIStyleState {
		public Color textColor;
	}

	public class GUIStyle {
		public bool wordWrap;
		public GUIStyleState normal = new GUIStyleState();

		public GUIStyle() {}

		public GUIStyle(GUIStyle other) {
			wordWrap = other.wordWrap;
			normal.textColor = other.normal.textColor;
		}
	}

	public class GUISkin {
		public GUIStyle FindStyle(string name) {
			// Always returns a new default style; Unity returns the skin's style of that name, or
			// null when there is none.
			return new GUIStyle();
		}
	}

	public static class GUI {
		public static GUISkin skin = new GUISkin();
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}

		public static void LogWarning(object message) {
			Console.WriteLine("Warning: " + message);
		}
	}
}
