// Stand-in for the Unity engine: only the members the scripts use, doing what Unity does with them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static implicit operator bool(Object item)
		{
			return item != null;
		}
	}

	public class MonoBehaviour : Object
	{
	}

	public class GameObject : Object
	{
		public bool activeSelf = true;
		private List<MonoBehaviour> components = new List<MonoBehaviour>();

		public GameObject(string name)
		{
			this.name = name;
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			var component = new T();
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : MonoBehaviour
		{
			return components.OfType<T>().FirstOrDefault();
		}

		// Calls the method of that name, public or private, on each component that has one.
		public void SendMessage(string methodName)
		{
			foreach (var component in components)
			{
				var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				method?.Invoke(component, null);
			}
		}
	}

	public class Sprite : Object
	{
	}

	public struct Color
	{
		public float r, g, b, a;

		public static Color white
		{
			get { return new Color { r = 1, g = 1, b = 1, a = 1 }; }
		}
	}

	public static class Application
	{
		// There is no browser here, so the URL is written to standard output.
		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}
	}
}

// Stands for Unity Ads, an ad service; PolicyUrl names it and uses nothing from it.
namespace UnityEngine.Advertisements.Android
{
}
