// The start: it plays the engine's part and no more. It builds the scenes in code, loads the main
// menu (build index 1), runs frames on the stand-in's clock, and takes commands, one a line, from
// standard input. After each command it prints the state.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Gameplay;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
	public static void Main ()
	{
		Start ();
		Console.WriteLine (State ());
		string line;
		while ((line = Console.ReadLine ()) != null)
			Console.WriteLine (Do (line));
	}

	/// <summary>Registers the scenes and starts at the main menu.</summary>
	public static void Start ()
	{
		Host.Register (1, MainMenu);
		for (int index = 2; index <= 26; index++)
			Host.Register (index, Level);
		Host.Load (1);
		Host.Run (Host.Step);
	}

	/// <summary>Build index 1: Menu with its click sound, the music, and one panel per field.</summary>
	static void MainMenu ()
	{
		var menu = new GameObject ("Menu").AddComponent<Menu> ();
		menu.gameObject.AddComponent<AudioSource> ();
		menu.audio = new AudioClip ();
		menu.music = new GameObject ("music").AddComponent<AudioSource> ();
		menu.music.volume = 0.5f;
		Panels (menu, true);
		menu.playerselect.AddComponent<CharacterSelector> ();
		menu.playerselect.SetActive (false);
		menu.soundoff.SetActive (false);
	}

	/// <summary>Build indices 2..26: the level's scripts, its hidden panels, the player and three targets.</summary>
	static void Level ()
	{
		var level = new GameObject ("level").AddComponent<GameGraphics> ();
		level.health_control = level.gameObject.AddComponent<RadarSystemss> ();
		level.stop = level.gameObject.AddComponent<healthbars> ();
		level.type = level.gameObject.AddComponent<Typer> ();
		level.guiSkin = new GUISkin { customStyles = new[] { new GUIStyle (), new GUIStyle (), new GUIStyle () } };
		Panels (level, false);
		new GameObject ("player").AddComponent<Playerhealth> ();
		for (int target = 1; target <= 3; target++)
			new GameObject ("target" + target).tag = "floor";
	}

	/// <summary>One GameObject for each panel field of the behaviour, named as the field.</summary>
	static void Panels (MonoBehaviour owner, bool active)
	{
		foreach (var field in owner.GetType ().GetFields ())
			if (field.FieldType == typeof (GameObject) && field.Name != "buttonplay") {
				var panel = new GameObject (field.Name);
				panel.SetActive (active);
				field.SetValue (owner, panel);
			}
	}

	/// <summary>Runs one command and returns the state after it.</summary>
	public static string Do (string line)
	{
		var words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		try {
			switch (words.FirstOrDefault ()) {
			case "wait":
				Host.Run (double.Parse (words[1], CultureInfo.InvariantCulture));
				break;
			case "click":
				Host.Click = (float.Parse (words[1], CultureInfo.InvariantCulture), float.Parse (words[2], CultureInfo.InvariantCulture));
				Host.Run (Host.Step);
				break;
			case "key":
				Host.HeldKey = Enum.Parse<KeyCode> (words[1]);
				Host.Run (Host.Step);
				break;
			case "kill":
				GameObject.FindGameObjectsWithTag ("floor").FirstOrDefault ()?.SetActive (false);
				break;
			case "die":
				Playerhealth.PlayerDie = 0;
				break;
			default:
				if (!Press (words.FirstOrDefault ()))
					return "unknown command: " + line;
				break;
			}
		}
		catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException) {
			return "unknown command: " + line;
		}
		return State ();
	}

	/// <summary>Calls the public method of that name on the loaded scene's behaviour that has it, as a button's OnClick does.</summary>
	static bool Press (string name)
	{
		foreach (var behaviour in Host.Objects.SelectMany (o => o.GetComponents<MonoBehaviour> ())) {
			var method = behaviour.GetType ().GetMethod (name ?? "", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
			if (method != null) {
				method.Invoke (behaviour, null);
				return true;
			}
		}
		return false;
	}

	static string State ()
	{
		return "scene " + SceneManager.GetActiveScene ().buildIndex
			+ " | timeScale " + Time.timeScale.ToString (CultureInfo.InvariantCulture)
			+ " | active: " + string.Join (" ", Host.Objects.Where (o => o.activeSelf).Select (o => o.name))
			+ " | prefs: " + string.Join (" ", Host.Prefs.Select (p => p.Key + "=" + p.Value));
	}
}
