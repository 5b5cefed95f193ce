// Plain stand-in for the Unity engine: only the members that are called.
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using static System.Reflection.BindingFlags;

namespace UnityEngine
{
	public class Object
	{
		public bool destroyed;

		/// <summary>
		/// Only sets a flag, while Unity removes the object after the frame.
		/// </summary>
		public static void Destroy(Object obj) => obj.destroyed = true;
	}

	public class GameObject : Object
	{
		public string tag;
		public bool activeSelf = true;
		internal List<Component> components = new();

		public void SetActive(bool value) => activeSelf = value;

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public void SendMessage(string methodName, object value = null)
		{
			if (!activeSelf || destroyed)
			{
				return;
			}
			foreach (var component in components)
			{
				var method = component.GetType().GetMethod(methodName, Instance | Public | NonPublic);
				method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(component => component is T);

		public bool CompareTag(string tag) => gameObject.tag == tag;
	}

	public class MonoBehaviour : Component
	{
		/// <summary>
		/// Runs the coroutine to its end at once and sleeps the thread on each WaitForSeconds,
		/// unlike Unity, which resumes it across frames.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext())
			{
				if (routine.Current is WaitForSeconds wait)
				{
					Thread.Sleep((int)(wait.seconds * 1000));
				}
			}
		}
	}

	public class WaitForSeconds
	{
		public float seconds;

		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	public class Collider : Component { }

	public class Sprite : Object { }

	public class Animator : Component
	{
		public string trigger;

		public void SetTrigger(string name) => trigger = name;
	}

	public static class Application
	{
		public static void OpenURL(string url) => System.Console.WriteLine("open " + url);
	}
}

namespace UnityEngine.Events
{
	public class UnityEvent
	{
		System.Action listeners;

		public void AddListener(System.Action call) => listeners += call;

		public void Invoke() => listeners?.Invoke();
	}
}

namespace UnityEngine.UI
{
	public class Image : Component
	{
		public Sprite sprite;
	}
}
