/*
 * Drives a level scene through the example's commands and checks what its GameGraphics behaviour
 * does: the start, a clear once every target is gone, a fail on death or spent attacks, pause with
 * its resume, restart and menu buttons, and next. Enter loads a level, and Do then kills targets,
 * waits or presses buttons. AssertFlags checks the six switches that pause, clear and fail turn
 * off together and resume turns back on.
 */
using System.Linq;
using Gameplay;
using UnityEngine;
using Xunit;

/// <summary>A level, build indices 2..26 (src/Gameplay/GameGraphics.cs).</summary>
public class LevelTests : Scenes
{
	static void Enter (int index)
	{
		Host.Load (index);
		// Host.Load only queues the scene, so this one frame is what builds it and calls Start;
		// after it the level is live.
		Host.Run (Host.Step);
	}

	/// <summary>
	/// Looked up on each use, since a reload replaces every object in Host.Objects.
	/// </summary>
	static GameGraphics Level => Obj ("level").GetComponent<GameGraphics> ();

	static void AssertFlags (bool on)
	{
		Assert.Equal (on, healthbars1.showoff);
		Assert.Equal (on, PlayerAttack.allof);
		Assert.Equal (on, DamageManager.alof);
		Assert.Equal (on, Level.type.enabled);
		Assert.Equal (on, Level.stop.enabled);
		Assert.Equal (on, Level.health_control.enabled);
	}

	[Fact]
	public void A_level_starts_running_and_clears_only_when_no_target_is_left ()
	{
		// The scale is zeroed first, so the check below shows that entering a level sets it back
		// to 1.
		Time.timeScale = 0;
		Enter (2);
		Assert.Equal (1, Time.timeScale);
		Assert.True (Level.stop.enabled && Level.health_control.enabled);
		Do ("kill", "kill", "wait 5");
		Assert.False (Active ("clear"));
		// Two kills leave one target, so 5 s pass without a clear; after the third kill the clear
		// is expected 3.02 s later.
		Do ("kill", "wait 3.02");
		Assert.True (Active ("clear"));
	}

	[Fact]
	public void Clearing_a_level_shows_clear_3_s_later_stops_time_and_saves_progress ()
	{
		Enter (2);
		Do ("kill", "kill", "kill", "wait 3");
		Assert.False (Active ("clear"));
		// kill runs no frame, and wait 3 is 150 frames, so the clear is expected only on the frame
		// after that.
		Do ("wait 0.02");
		Assert.True (Active ("clear"));
		Assert.Equal (0, Time.timeScale);
		AssertFlags (false);
		Assert.Equal (1, PlayerPrefs.GetInt ("unity_ads"));
		Assert.Equal (1, PlayerPrefs.GetInt ("mission1"));
	}

	/// <summary>
	/// Range(2, 25) yields 2..26, every level build index that Program registers.
	/// </summary>
	public static TheoryData<int> LevelScenes () => new TheoryData<int> (Enumerable.Range (2, 25));

	[Theory, MemberData (nameof (LevelScenes))]
	public void Each_level_scene_saves_its_own_progress_key (int scene)
	{
		Enter (scene);
		Do ("kill", "kill", "kill", "wait 3.02");
		// "mission(n-1)" = n-1 for scenes 2..9 and 11..17, "mission(n-2)" = n-2 for 19..25,
		// nothing for 10, 18 and 26.
		int key = scene < 18 ? scene - 1 : scene - 2;
		var saved = scene is 10 or 18 or 26 ? new string[0] : new[] { "mission" + key + "=" + key };
		// Prefs are sorted as text, and "unity_ads=1" sorts after any "mission" entry, so it is
		// appended last.
		Assert.Equal (saved.Append ("unity_ads=1"), Host.Prefs.Select (p => p.Key + "=" + p.Value).OrderBy (p => p));
	}

	[Theory]
	[InlineData (false)]
	[InlineData (true)]
	public void A_dead_or_spent_player_fails_the_level_3_s_later (bool outOfAttacks)
	{
		Enter (2);
		if (outOfAttacks)
			PlayerAttack.times = true;
		else
			Do ("die");
		Do ("wait 3");
		Assert.False (Active ("fail"));
		Do ("wait 0.02");
		Assert.True (Active ("fail"));
		Assert.Equal (0, Time.timeScale);
		AssertFlags (false);
		Assert.Equal (1, PlayerPrefs.GetInt ("unity_ads"));
	}

	[Theory]
	[InlineData ("click 10 10")]
	[InlineData ("key Escape")]
	public void The_pause_button_or_escape_pauses (string input)
	{
		Enter (2);
		// click 10 10 falls inside the pause button's rect at the top left, and key Escape holds
		// the key for one frame.
		Do (input);
		Assert.True (Active ("pausescreen"));
		Assert.Equal (0, Time.timeScale);
		AssertFlags (false);
		Assert.Equal (1, PlayerPrefs.GetInt ("level_ads"));
	}

	[Fact]
	public void Resume_restores_the_level_and_the_pause_button ()
	{
		Enter (2);
		Do ("click 10 10", "Resume_button");
		Assert.Equal (1, Time.timeScale);
		// After resume only the level, the player and the three targets stay active; every panel
		// is hidden again.
		Assert.Equal (new[] { "level", "player", "target1", "target2", "target3" }, ActiveNames ());
		AssertFlags (true);
		Do ("click 10 10");
		Assert.True (Active ("pausescreen"));
	}

	[Fact]
	public void A_pending_clear_waits_while_the_game_is_paused ()
	{
		Enter (2);
		// With timeScale 0 the Invoke clock stops, so the clear queued 1 s before the pause stays
		// pending for 5 s. The remaining 2 s pass only after resume.
		Do ("kill", "kill", "kill", "wait 1", "click 10 10", "wait 5");
		Assert.False (Active ("clear"));
		Do ("Resume_button", "wait 2");
		Assert.True (Active ("clear"));
	}

	[Fact]
	public void Restart_reloads_the_level_with_the_player_alive ()
	{
		Enter (3);
		Do ("die", "wait 3.02");
		Assert.True (Active ("fail"));
		Do ("restart_button", "wait 0.02");
		Assert.Equal (3, Scene);
		Assert.Equal (1, Time.timeScale);
		// The reload runs Playerhealth.Start again, which sets health to 100, so no fail follows 4
		// s later.
		Do ("wait 4");
		Assert.False (Active ("fail"));
	}

	[Fact]
	public void Menu_button_returns_to_the_main_menu ()
	{
		Enter (2);
		// Set first, so the test shows that returning to the menu clears it.
		CharacterSelector.modeselection = true;
		Do ("click 10 10", "Menu_button", "wait 0.02");
		Assert.Equal (1, Scene);
		Assert.Equal (1, Time.timeScale);
		Assert.False (CharacterSelector.modeselection);
	}

	[Fact]
	public void Next_loads_the_following_level_and_runs_it ()
	{
		Enter (2);
		Do ("kill", "kill", "kill", "wait 3.02", "next_button", "wait 0.02");
		Assert.Equal (3, Scene);
		Assert.Equal (1, Time.timeScale);
		Assert.False (Active ("clear"));
	}

	[Fact]
	public void Clearing_level_1_opens_level_2_in_the_menu ()
	{
		// Goes play, character, one frame for the level selection, jungle world, then level 1. The
		// 8.02 s cover the description, loading and load frames. Clearing level 1 saves mission1 =
		// 1, which opens level 2.
		Do ("play_button", "select_button", "wait 0.02", "Level_jungle", "level1selected", "wait 8.02");
		Assert.Equal (2, Scene);
		Do ("kill", "kill", "kill", "wait 3.02", "Menu_button", "wait 0.02", "level2selected", "wait 8.02");
		Assert.Equal (3, Scene);
	}
}
