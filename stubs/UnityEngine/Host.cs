// A plain stand-in of the Unity engine (not Unity itself). Host is the one class that Unity lacks:
// the program registers its scenes here by build index, loads the first, sets the click or the
// held key, and runs frames on a simulated clock. Nothing sleeps.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Host
	{
		/// <summary>The fixed frame step, in seconds; Invoke's clock advances by it times Time.timeScale.</summary>
		public const double Step = 0.02;

		/// <summary>The objects of the loaded scene.</summary>
		public static readonly List<GameObject> Objects = new List<GameObject> ();
		/// <summary>The PlayerPrefs store.</summary>
		public static readonly Dictionary<string, int> Prefs = new Dictionary<string, int> ();
		/// <summary>Each AudioSource.PlayOneShot, in order.</summary>
		public static readonly List<AudioSource> OneShots = new List<AudioSource> ();
		public static bool QuitAsked;
		public static int BuildIndex { get; private set; } = -1;
		public static (float x, float y)? Click;
		public static KeyCode HeldKey;

		static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action> ();
		static readonly List<(MonoBehaviour owner, string method, double due)> invokes = new List<(MonoBehaviour, string, double)> ();
		static int? pending;
		static double time;

		public static void Register (int buildIndex, Action build)
		{
			scenes[buildIndex] = build;
		}

		/// <summary>The load takes effect at the start of the next frame.</summary>
		public static void Load (int buildIndex)
		{
			if (scenes.ContainsKey (buildIndex))
				pending = buildIndex;
			else
				Console.WriteLine ("Scene with build index " + buildIndex + " couldn't be loaded: it is not in the build settings");
		}

		internal static void Schedule (MonoBehaviour owner, string method, double seconds)
		{
			invokes.Add ((owner, method, time + seconds));
		}

		public static void Run (double seconds)
		{
			for (int frame = 0; frame < Math.Round (seconds / Step); frame++)
				Frame ();
		}

		/// <summary>One frame: the pending load, Start, FixedUpdate, Update, the Invokes due, OnGUI.</summary>
		static void Frame ()
		{
			if (pending is int index) {
				pending = null;
				Objects.Clear ();
				invokes.Clear ();
				BuildIndex = index;
				scenes[index] ();
			}
			time += Step * Time.timeScale;
			foreach (var behaviour in Behaviours ())
				if (behaviour.live && !behaviour.started) {
					behaviour.started = true;
					behaviour.Send ("Start");
				}
			if (Time.timeScale > 0)
				Send ("FixedUpdate");
			Send ("Update");
			// The clock is a sum of 0.02 steps, so a due time counts as met within its rounding error.
			foreach (var call in invokes.Where (c => c.due <= time + 1e-6).ToList ())
				if (call.owner.live && invokes.Remove (call))
					call.owner.Send (call.method);
			Send ("OnGUI");
			Click = null;
			HeldKey = KeyCode.None;
		}

		/// <summary>A snapshot: a behaviour called earlier in a pass may switch off a later one, so
		/// each is checked for being live just before its call.</summary>
		static List<MonoBehaviour> Behaviours ()
		{
			return Objects.SelectMany (o => o.GetComponents<MonoBehaviour> ()).ToList ();
		}

		static void Send (string message)
		{
			foreach (var behaviour in Behaviours ())
				if (behaviour.live)
					behaviour.Send (message);
		}
	}
}
