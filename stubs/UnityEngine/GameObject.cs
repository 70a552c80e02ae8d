// A plain stand-in of the Unity engine (not Unity itself): game objects, components and behaviours,
// with Invoke by method name on the Host's simulated, scaled clock.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		readonly List<Component> components = new List<Component> ();

		/// <summary>A new object belongs to the scene that is loaded or being built.</summary>
		public GameObject (string name)
		{
			this.name = name;
			Host.Objects.Add (this);
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			var component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public T GetComponent<T> ()
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		public T[] GetComponents<T> ()
		{
			return components.OfType<T> ().ToArray ();
		}

		/// <summary>The active objects of the loaded scene that carry the tag.</summary>
		public static GameObject[] FindGameObjectsWithTag (string tag)
		{
			return Host.Objects.Where (o => o.activeSelf && o.tag == tag).ToArray ();
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		internal bool live => enabled && gameObject.activeSelf;

		/// <summary>Calls the method of that name, private ones too, once that much scaled time has passed.</summary>
		public void Invoke (string methodName, float time)
		{
			if (Method (methodName) == null) {
				print ("Trying to Invoke method: " + GetType ().Name + "." + methodName + " couldn't be called.");
				return;
			}
			Host.Schedule (this, methodName, time);
		}

		public static void print (object message)
		{
			Console.WriteLine (message);
		}

		MethodInfo Method (string name)
		{
			return GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
		}

		/// <summary>Calls a message such as Start or OnGUI, when this behaviour has it.</summary>
		internal void Send (string name)
		{
			Method (name)?.Invoke (this, null);
		}
	}
}
