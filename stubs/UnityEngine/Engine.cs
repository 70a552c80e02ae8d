// A plain stand-in of the Unity engine (not Unity itself): time, saved preferences, the
// application and scene loading by build index, all through the Host.
using System;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1;
	}

	/// <summary>Kept in memory for the run; a missing key reads 0.</summary>
	public static class PlayerPrefs
	{
		public static int GetInt (string key)
		{
			return Host.Prefs.TryGetValue (key, out int value) ? value : 0;
		}

		public static void SetInt (string key, int value)
		{
			Host.Prefs[key] = value;
		}

		public static void DeleteAll ()
		{
			Host.Prefs.Clear ();
		}
	}

	public static class Application
	{
		public static int loadedLevel => Host.BuildIndex;

		public static void LoadLevel (int index)
		{
			Host.Load (index);
		}

		/// <summary>Writes the URL to the console and opens nothing.</summary>
		public static void OpenURL (string url)
		{
			Console.WriteLine ("OpenURL " + url);
		}

		public static void Quit ()
		{
			Host.QuitAsked = true;
			Console.WriteLine ("Application.Quit: quitting was asked");
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public int buildIndex;
	}

	public static class SceneManager
	{
		public static Scene GetActiveScene ()
		{
			return new Scene { buildIndex = Host.BuildIndex };
		}

		public static void LoadScene (int sceneBuildIndex)
		{
			Host.Load (sceneBuildIndex);
		}
	}
}
