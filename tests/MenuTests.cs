/*
 * Drives the main menu scene through the example's commands and checks the panels it switches:
 * play and character select, the level selection and its three worlds, locked and open levels with
 * their delays, music, help, store links and exit. Each test starts from the menu that the Scenes
 * constructor loads, with prefs cleared and statics reset. Panels are found by name through Obj
 * and Active.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The main menu, build index 1 (src/Menu.cs and src/CharacterSelector.cs).</summary>
public class MenuTests : Scenes
{
	[Fact]
	public void Start_shows_only_the_menu_panel ()
	{
		// The scale is zeroed, so the check below shows that starting the menu sets it back to 1.
		Time.timeScale = 0;
		Program.Start ();
		Assert.Equal (1, Time.timeScale);
		// Program.Panels creates every panel active, so all other panels are expected to be hidden
		// at the start.
		Assert.Equal (new[] { "Menu", "music", "menu", "soundon" }, ActiveNames ());
	}

	[Fact]
	public void Play_shows_player_select_with_one_click_sound ()
	{
		Do ("play_button");
		Assert.False (Active ("menu"));
		Assert.True (Active ("playerselect"));
		// OneShots records each PlayOneShot, and exactly one is expected, from the Menu object's
		// own source.
		Assert.Equal (new[] { Obj ("Menu").GetComponent<AudioSource> () }, Host.OneShots);
	}

	[Fact]
	public void Choosing_a_character_opens_level_selection_and_back_returns ()
	{
		Do ("play_button", "select_button");
		Assert.False (Active ("playerselect"));
		Assert.True (CharacterSelector.modeselection);
		// Menu.Update reads modeselection, so the level selection appears only after one frame.
		Do ("wait 0.02");
		Assert.True (Active ("levelselections"));
		Do ("back_button", "wait 0.5");
		Assert.True (Active ("playerselect"));
		Assert.False (Active ("levelselections"));
		Assert.False (CharacterSelector.modeselection);
	}

	[Fact]
	public void Each_world_opens_its_panel_and_back_mode_returns ()
	{
		Do ("play_button", "select_button", "wait 0.02");
		var worlds = new[] { "Leveljungle", "Levelsnow", "Levelcity" };
		foreach (var (button, panel) in new[] { ("Level_jungle", "Leveljungle"), ("Level_snow", "Levelsnow"), ("Level_city", "Levelcity") }) {
			Do (button, "wait 0.1");
			Assert.False (Active ("levelselections"));
			// Among the three worlds, only the chosen one's panel is active.
			Assert.Equal (new[] { panel }, worlds.Where (Active));
			Do ("back_mode");
			Assert.True (Active ("levelselections"));
			Assert.DoesNotContain (worlds, Active);
		}
	}

	/// <summary>
	/// Levels 1..25 load build indices 2..26.
	/// </summary>
	public static TheoryData<int> Levels () => new TheoryData<int> (Enumerable.Range (1, 25));

	[Theory, MemberData (nameof (Levels))]
	public void An_open_level_shows_its_description_then_loading_then_loads_its_scene (int level)
	{
		// Levels 1, 10 and 18 are always open; level N needs "mission(N-1)" = N-1 up to 17 and
		// "mission(N-2)" = N-2 from 19 on.
		int key = level < 18 ? level - 1 : level - 2;
		if (level != 1 && level != 10 && level != 18)
			PlayerPrefs.SetInt ("mission" + key, key);
		Do ("level" + level + "selected");
		Assert.Equal (new[] { "Discription" + level }, ActiveNames ().Where (name => name.StartsWith ("Discription")));
		Assert.False (Active ("Lock"));
		// The load panel is expected at 3 s: not after 2.98 s, but one frame later.
		Do ("wait 2.98");
		Assert.False (Active ("load"));
		Do ("wait 0.02");
		Assert.True (Active ("load"));
		// The scene with build index level + 1 loads once five more seconds have passed. A queued
		// load takes effect only at the next frame.
		Do ("wait 5", "wait 0.02");
		Assert.Equal (level + 1, Scene);
	}

	[Theory]
	[InlineData (null)]
	[InlineData (2)]
	public void A_level_without_its_exact_progress_shows_the_lock_for_2_s_and_loads_nothing (int? saved)
	{
		// With null, mission1 is unset and reads 0; 2 is the wrong value, since level 2 needs
		// exactly 1.
		if (saved is int value)
			PlayerPrefs.SetInt ("mission1", value);
		Do ("level2selected");
		Assert.True (Active ("Lock"));
		Assert.False (Active ("Discription2"));
		Do ("wait 1.98");
		Assert.True (Active ("Lock"));
		Do ("wait 0.02");
		Assert.False (Active ("Lock"));
		// 8 s cover the whole delay of an open level, so staying in scene 1 shows that no load was
		// queued.
		Do ("wait 8");
		Assert.Equal (1, Scene);
		Assert.False (Active ("load"));
	}

	[Fact]
	public void Music_buttons_mute_and_restore_half_volume ()
	{
		var music = Obj ("music").GetComponent<AudioSource> ();
		Do ("Musicon");
		Assert.Equal (0, music.volume);
		Assert.True (Active ("soundoff"));
		Assert.False (Active ("soundon"));
		// The volume returns to 0.5, the value Program.MainMenu gave the music.
		Do ("musicoff");
		Assert.Equal (0.5f, music.volume);
		Assert.False (Active ("soundoff"));
		Assert.True (Active ("soundon"));
	}

	[Fact]
	public void Help_opens_and_closes_and_rating_opens_the_store ()
	{
		Do ("play_button", "rate_button");
		Assert.True (Active ("help"));
		Do ("back_help");
		Assert.False (Active ("help"));
		Assert.True (Active ("menu"));
		// Output captures the console, where OpenURL writes its URL, so the link is checked by
		// that prefix.
		Assert.StartsWith ("OpenURL https://play.google.com/store/apps/details?id=", Output ("rate_us"));
	}

	[Fact]
	public void Store_links_each_open_their_own_url ()
	{
		var urls = new[] { Output ("pormotion_button"), Output ("pormotion_dino_pro") }.ToList ();
		// The last two links are pressed after loading level 1, since Press searches only the
		// loaded scene's behaviours.
		Do ("level1selected", "wait 8.02");
		urls.Add (Output ("pormotionlion"));
		urls.Add (Output ("pormotionbeast"));
		Assert.All (urls, url => Assert.StartsWith ("OpenURL https://play.google.com/store/apps/details?id=", url));
		// Four distinct outputs show that each link opens a different URL.
		Assert.Equal (4, urls.Distinct ().Count ());
	}

	[Fact]
	public void Exit_asks_first_and_yes_quits ()
	{
		Do ("exit_button");
		Assert.False (Active ("menu"));
		Assert.True (Active ("Exit"));
		Assert.Equal (1, PlayerPrefs.GetInt ("unity_ads"));
		Do ("No_button_exit");
		Assert.True (Active ("menu"));
		Assert.False (Active ("Exit"));
		// The no button only returns to the menu; Application.Quit is what sets QuitAsked.
		Assert.False (Host.QuitAsked);
		Do ("yes_button_exit");
		Assert.True (Host.QuitAsked);
	}
}
