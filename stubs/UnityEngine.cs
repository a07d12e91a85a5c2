// Stands in for the Unity engine with only the members that these scripts call.
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine {
	public class Object {
		public string name;
		public static implicit operator bool (Object o) => o != null;
	}
	public class Component : Object {
		public GameObject gameObject;
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
	}
	public class MonoBehaviour : Component {}
	public class GameObject : Object {
		static List<GameObject> all = new ();
		List<Component> components = new ();
		public GameObject (string name) {
			this.name = name;
			all.Add (this);
		}
		public static GameObject Find (string name) => all.Find (o => o.name == name);
		public T AddComponent<T> () where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}
		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
		public void SendMessage (string method) {
			foreach (Component component in components) {
				component.GetType ().GetMethod (method, Instance | Public | NonPublic)?.Invoke (component, null);
			}
		}
	}
	public class Animator : Component {
		public void SetInteger (string name, int value) => Console.WriteLine (name + " " + value);
	}
	public class AudioClip : Object {}
	public class AudioSource : Component {
		public void PlayOneShot (AudioClip clip) => Console.WriteLine ("Playing " + clip.name);
	}
	public static class Time {
		/// <summary>
		/// Always 1 here; Unity gives the seconds since the last frame.
		/// </summary>
		public static float deltaTime = 1;
	}
	public static class Input {
		public static string keysDown;
		/// <summary>
		/// Here true when the name occurs in the line read; Unity reports a key pressed this frame.
		/// </summary>
		public static bool GetKeyDown (string name) => keysDown.Contains (name);
	}
}
