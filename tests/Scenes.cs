using System;
using System.IO;
using System.Linq;
using Gameplay;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Runs the scenes that the example registers, through its commands, on the stand-in's clock.
/// The statics are reset and the main menu is loaded before each test.
/// </summary>
public abstract class Scenes
{
	protected Scenes ()
	{
		Time.timeScale = 1;
		PlayerPrefs.DeleteAll ();
		CharacterSelector.modeselection = false;
		healthbars1.showoff = true;
		PlayerAttack.allof = true;
		PlayerAttack.times = false;
		DamageManager.alof = true;
		Host.OneShots.Clear ();
		Host.QuitAsked = false;
		Program.Start ();
	}

	protected static void Do (params string[] lines)
	{
		foreach (var line in lines)
			Assert.DoesNotContain ("unknown command", Program.Do (line));
	}

	protected static int Scene => SceneManager.GetActiveScene ().buildIndex;

	protected static GameObject Obj (string name) => Host.Objects.Single (o => o.name == name);

	protected static bool Active (string name) => Obj (name).activeSelf;

	protected static string[] ActiveNames () => Host.Objects.Where (o => o.activeSelf).Select (o => o.name).ToArray ();

	/// <summary>What the commands write to the console, such as the URLs opened.</summary>
	protected static string Output (params string[] lines)
	{
		var console = Console.Out;
		var output = new StringWriter ();
		Console.SetOut (output);
		try {
			Do (lines);
		}
		finally {
			Console.SetOut (console);
		}
		return output.ToString ();
	}
}
