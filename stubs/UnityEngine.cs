// A plain stand-in for the Unity engine, with AddComponent and SendMessage for a host.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		bool destroyed;

		/// <summary>
		/// Takes effect at once here; Unity destroys the object only at the end of the frame.
		/// </summary>
		public static void Destroy(Object obj) => obj.destroyed = true;

		public static implicit operator bool(Object obj) => obj != null && !obj.destroyed;
	}

	public class GameObject : Object
	{
		public string tag;
		public bool active = true;
		internal List<Component> components = new();

		public void SetActive(bool value) => active = value;

		public T AddComponent<T>() where T : Component, new()
		{
			// Unlike Unity, Awake is not run here.
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, value == null ? null : new[] { value });
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public string tag => gameObject.tag;

		public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(component => component is T);
	}

	public class MonoBehaviour : Component
	{
	}

	public class Collider : Component
	{
	}

	public class AudioSource : Component
	{
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Held only in memory, unlike Unity, which keeps values between runs.
		/// </summary>
		static Dictionary<string, int> ints = new();

		public static int GetInt(string key, int defaultValue) => ints.GetValueOrDefault(key, defaultValue);

		public static void SetInt(string key, int value) => ints[key] = value;
	}
}

namespace UnityEngine.UI
{
	public class Slider : Component
	{
		public float value;
	}
}
