/*
 * Runs a Unity main-menu scene by switching UI panels on and off with SetActive in response to
 * button calls. Play opens character selection; a choice made elsewhere sets
 * CharacterSelector.modeselection, which Update turns into the level-selection panel, from which
 * the jungle, snow and city groups are opened. A level pick checks a "missionK" progress value in
 * PlayerPrefs, shows that level's description, switches on a loading overlay after 3 seconds and
 * loads the level's scene after 8 seconds; both delayed steps are Invoke calls that find their
 * method by name. A failed check shows a lock notice for 2 seconds instead. The same component
 * also handles help, a music-volume toggle, external store links and an exit confirmation, playing
 * one click clip on most button presses.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public  class Menu : MonoBehaviour {

	public GameObject buttonplay;
	public  Canvas canvas;
	public GameObject menu;
	/// <summary>
	/// Character-selection panel; play_button and back_button switch it on, and nothing in this
	/// class switches it off.
	/// </summary>
	public GameObject playerselect;
	/// <summary>
	/// Level-selection panel: Start, the three level-group handlers and back_button hide it, while
	/// levelselect and back_mode show it.
	/// </summary>
	public GameObject levelselections;
	/// <summary>
	/// Exit-confirmation panel, opened by exit_button and closed by No_button_exit.
	/// </summary>
	public	GameObject Exit;
	/// <summary>
	/// Click clip played with PlayOneShot through GetComponent&lt;AudioSource&gt;() on this
	/// GameObject, not through the music field, so this object needs its own AudioSource for those
	/// calls to work.
	/// </summary>
	public AudioClip audio;
	/// <summary>
	/// Music source whose volume Musicon and musicoff switch between 0 and 0.5.
	/// </summary>
	public	AudioSource music;
	public	GameObject help;
	/// <summary>
	/// Sound icons; Musicon and musicoff always set these two to opposite states.
	/// </summary>
	public 	GameObject soundon;
	public	GameObject soundoff;
	/// <summary>
	/// Level-group panels; each group handler shows one of them, and back_mode hides all three
	/// together.
	/// </summary>
	public  GameObject Leveljungle;
	public  GameObject Levelsnow;
	public  GameObject Levelcity;
	/// <summary>
	/// First of 25 per-level description panels; Start turns all of them off and every successful
	/// level pick turns one on and the other 24 off, so these handlers leave at most one visible.
	/// </summary>
	public  GameObject Discription1;
	public  GameObject Discription2;
	public  GameObject Discription3;
	public  GameObject Discription4;
	public  GameObject Discription5;
	public  GameObject Discription6;
	public  GameObject Discription7;
	public  GameObject Discription8;
	public  GameObject Discription9;
	public  GameObject Discription10;
	public  GameObject Discription11;
	public  GameObject Discription12;
	public  GameObject Discription13;
	public  GameObject Discription14;
	public  GameObject Discription15;
	public  GameObject Discription16;
	public  GameObject Discription17;
	public  GameObject Discription18;
	public  GameObject Discription19;
	public  GameObject Discription20;
	public  GameObject Discription21;
	public  GameObject Discription22;
	public  GameObject Discription23;
	public  GameObject Discription24;
	public  GameObject Discription25;
	/// <summary>
	/// Lock notice shown when a level's progress check fails; lockclose hides it 2 seconds later.
	/// </summary>
	public  GameObject Lock;
	/// <summary>
	/// Loading overlay, switched on by loading 3 seconds after a successful level pick.
	/// </summary>
	public 	GameObject load;
	bool pauseAd;
	int index;



	// Use this for initialization
	void Start () {
		
		// Time.timeScale carries over between scene loads, so a level that paused by setting it to
		// 0 would leave it at 0 here. Invoke counts scaled time, so without this reset the 2, 3
		// and 8 second delays used below would never fire.
		Time.timeScale = 1;
		index = SceneManager.GetActiveScene ().buildIndex;
		// Every overlay starts hidden and only the main menu is shown. playerselect is not set
		// here, so its starting state comes from the scene.
		levelselections.SetActive (false);
		Exit.SetActive (false);

		help.SetActive (false);
		Leveljungle.SetActive (false);
		Levelsnow.SetActive (false);
		Levelcity.SetActive (false);
		menu.SetActive (true);
		// All 25 descriptions start off, so the first level pick is the only description the
		// player sees.
		Discription1.SetActive (false);
		Discription2.SetActive (false);
		Discription3.SetActive (false);
		Discription4.SetActive (false);
		Discription5.SetActive (false);
		Discription6.SetActive (false);
		Discription7.SetActive (false);
		Discription8.SetActive (false);
		Discription9.SetActive (false);
		Discription10.SetActive (false);
		Discription11.SetActive (false);
		Discription12.SetActive (false);
		Discription13.SetActive (false);
		Discription14.SetActive (false);
		Discription15.SetActive (false);
		Discription16.SetActive (false);
		Discription17.SetActive (false);
		Discription18.SetActive (false);
		Discription19.SetActive (false);
		Discription20.SetActive (false);
		Discription21.SetActive (false);
		Discription22.SetActive (false);
		Discription23.SetActive (false);
		Discription24.SetActive (false);
		Discription25.SetActive (false);
		// Lock and the loading overlay start hidden; after this they appear only through a failed
		// level check or the delayed loading call.
		Lock.SetActive (false);
		load.SetActive (false);
	
	}

	// Update is called once per frame
	void Update () {
		// This is checked every frame. A character choice sets CharacterSelector.modeselection;
		// it is cleared here, so the level selection panel is shown once and stays hidden once a
		// level panel hides it.
		if (CharacterSelector.modeselection) {
			CharacterSelector.modeselection = false;
			// Hands levelselect to Invoke with zero delay. levelselect only activates the panel,
			// so the visible result is the same as calling it directly.
			Invoke ("levelselect", 0);
		}
	
	}
	public void levelselect()
	{
		// Only activates the panel. The character-selection panel is left as it is.
		levelselections.SetActive (true);

	}
	public void play_button () {

		// First step of the menu flow: the main menu is hidden and character selection is shown.
		// The level panel follows only after CharacterSelector raises modeselection, which Update
		// then picks up.
		this.menu.SetActive (false);
		playerselect.SetActive (true);




		// Plays the shared click clip at full volume scale (1.0) without interrupting anything
		// else that source is playing.
		GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);

	}
	//********************jungle level 1**************************
	public void Level_jungle(){
		// Swaps the level-selection panel for the jungle group; Level_snow and Level_city follow
		// the same pattern with their own panels.
		levelselections.SetActive (false);
		Leveljungle.SetActive (true);
		GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
	}//******************************************************
	//******************* snow level 2*****************
	public void Level_snow(){
		// Same swap for the snow group: the selection panel goes off and Levelsnow comes on.
		levelselections.SetActive (false);
		Levelsnow.SetActive (true);
		GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
	}
	//***********************************************
//	*********** city level 3**********************
	public void Level_city(){
		// Same swap for the city group.
		levelselections.SetActive (false);
		Levelcity.SetActive (true);
		GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);

	}
	public void back_mode(){
		// Hides all three groups rather than tracking which one is open, so this one handler can
		// serve as the back button on every group.
		Leveljungle.SetActive (false);
		Levelsnow.SetActive (false);
		Levelcity.SetActive (false);
		levelselections.SetActive (true);
		GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
	}
//	**********************************************
	public void rate_button () {

		// Opens the help panel on top of the menu without hiding it; back_help closes it again.
		help.SetActive (true);
		GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);

	}

	public void rate_us () {
		// Opens an external store page through Application.OpenURL, which hands control to the
		// platform; unlike most handlers here, no click sound is played.
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.gorillasimulator");

	}

	public void back_help () {

		// Closes help and makes sure the main menu is active, whichever of the two was visible
		// before.
		help.SetActive (false);
		this.menu.SetActive (true);

		GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
	}
	public void pormotion_button () {
		// Opens another external store page; no panel changes and no click sound.
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.lionsimulator&hl=en");
	}
	public void pormotion_dino_pro () {
		// Opens a third external store page, in the same way as the two handlers above.
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.dinosaursimulator");

	}

	/// <summary>
	/// Clearing modeselection keeps a character choice that Update has not yet handled from
	/// re-activating the level selection panel.
	/// </summary>
	public void back_button () {

		// Goes back to character selection: the main menu and level selection are hidden and
		// playerselect is shown.
		this.menu.SetActive (false);
		playerselect.SetActive (true);
		levelselections.SetActive (false);
		CharacterSelector.modeselection = false;
		GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
	}

	/***************Level Selection*************************/

	public void level1selected()
	{
		
		// Level 1 has no progress check, so it can always be picked. Invoke schedules level1,
		// which loads build index 2, at 8 seconds and loading at 3 seconds; both are looked up by
		// name, so these strings must match the method names further down.
		Invoke("level1",8);
		Invoke ("loading", 3);
		// Turning this description on and the other 24 off leaves only level 1's description
		// visible, even if another level was picked earlier in this visit. For the first 3 seconds
		// it is shown alone, and from 3 to 8 seconds the loading overlay is active as well.
		Discription1.SetActive (true);
		Discription2.SetActive (false);
		Discription3.SetActive (false);
		Discription4.SetActive (false);
		Discription5.SetActive (false);
		Discription6.SetActive (false);
		Discription7.SetActive (false);
		Discription8.SetActive (false);
		Discription9.SetActive (false);
		Discription10.SetActive (false);
		Discription11.SetActive (false);
		Discription12.SetActive (false);
		Discription13.SetActive (false);
		Discription14.SetActive (false);
		Discription15.SetActive (false);
		Discription16.SetActive (false);
		Discription17.SetActive (false);
		Discription18.SetActive (false);
		Discription19.SetActive (false);
		Discription20.SetActive (false);
		Discription21.SetActive (false);
		Discription22.SetActive (false);
		Discription23.SetActive (false);
		Discription24.SetActive (false);
		Discription25.SetActive (false);
		GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
	}
	public void level2selected()
	{
		// Progress is read from PlayerPrefs: level 2 opens only when mission1 holds exactly 1.
		// GetInt returns 0 for a key that was never written, so on a fresh install this check
		// fails and the lock branch runs.
		if (PlayerPrefs.GetInt ("mission1") == 1) {
			Invoke("level2",8);
			Invoke ("loading", 3);
			Discription2.SetActive (true);
			Discription1.SetActive (false);
			Discription3.SetActive (false);
			Discription4.SetActive (false);
			Discription5.SetActive (false);
			Discription6.SetActive (false);
			Discription7.SetActive (false);
			Discription8.SetActive (false);
			Discription9.SetActive (false);
			Discription10.SetActive (false);
			Discription11.SetActive (false);
			Discription12.SetActive (false);
			Discription13.SetActive (false);
			Discription14.SetActive (false);
			Discription15.SetActive (false);
			Discription16.SetActive (false);
			Discription17.SetActive (false);
			Discription18.SetActive (false);
			Discription19.SetActive (false);
			Discription20.SetActive (false);
			Discription21.SetActive (false);
			Discription22.SetActive (false);
			Discription23.SetActive (false);
			Discription24.SetActive (false);
			Discription25.SetActive (false);
			GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
		}
		else {
			// Lock path: the Lock notice appears and lockclose hides it 2 seconds later. Nothing
			// is scheduled to load, no description changes and no click sound is played.
			Lock.SetActive (true);
			Invoke ("lockclose", 2);
		}
	}
	public void level3selected()
	{
		// Needs mission2 to equal 2. The match must be exact, so any other stored number, larger
		// ones included, keeps level 3 locked.
		if (PlayerPrefs.GetInt ("mission2") == 2) {
			Invoke("level3",8);
			Invoke ("loading", 3);
			// On success level 3 shows its description, and level3 loads build index 4 after 8
			// seconds.
			Discription3.SetActive (true);
			Discription2.SetActive (false);
			Discription1.SetActive (false);
			Discription4.SetActive (false);
			Discription5.SetActive (false);
			Discription6.SetActive (false);
			Discription7.SetActive (false);
			Discription8.SetActive (false);
			Discription9.SetActive (false);
			Discription10.SetActive (false);
			Discription11.SetActive (false);
			Discription12.SetActive (false);
			Discription13.SetActive (false);
			Discription14.SetActive (false);
			Discription15.SetActive (false);
			Discription16.SetActive (false);
			Discription17.SetActive (false);
			Discription18.SetActive (false);
			Discription19.SetActive (false);
			Discription20.SetActive (false);
			Discription21.SetActive (false);
			Discription22.SetActive (false);
			Discription23.SetActive (false);
			Discription24.SetActive (false);
			Discription25.SetActive (false);
			GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
		}
		else {
			Lock.SetActive (true);
			Invoke ("lockclose", 2);
		}
	}
	public void level4selected()
	{
		// Level 4 needs mission3 == 3; on success, level4 loads build index 5.
		if (PlayerPrefs.GetInt ("mission3") == 3) {
			Invoke("level4",8);
			Invoke ("loading", 3);
			Discription4.SetActive (true);
			Discription2.SetActive (false);
			Discription3.SetActive (false);
			Discription1.SetActive (false);
			Discription5.SetActive (false);
			Discription6.SetActive (false);
			Discription7.SetActive (false);
			Discription8.SetActive (false);
			Discription9.SetActive (false);
			Discription10.SetActive (false);
			Discription11.SetActive (false);
			Discription12.SetActive (false);
			Discription13.SetActive (false);
			Discription14.SetActive (false);
			Discription15.SetActive (false);
			Discription16.SetActive (false);
			Discription17.SetActive (false);
			Discription18.SetActive (false);
			Discription19.SetActive (false);
			Discription20.SetActive (false);
			Discription21.SetActive (false);
			Discription22.SetActive (false);
			Discription23.SetActive (false);
			Discription24.SetActive (false);
			Discription25.SetActive (false);
			GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
		}
		else {
			// Pressing a locked level again within 2 seconds schedules a second lockclose.
			// Whichever fires first hides Lock, and the later one finds it already hidden.
			Lock.SetActive (true);
			Invoke ("lockclose", 2);
		}
	}

	public void Musicon()
	{
		// Sets the music source's volume to 0 and shows the soundoff icon in place of soundon;
		// musicoff reverses both.
		music.volume=0;
		soundoff.SetActive (true);
		soundon.SetActive (false);
	}

	public void musicoff()
	{
		// Sets the volume back to 0.5, halfway through AudioSource's 0 to 1 range, and shows
		// soundon again. Neither handler stores the setting anywhere.
		music.volume=0.5f;
		soundoff.SetActive (false);
		soundon.SetActive (true);
	}
	public void level5selected()
	{
		
		// Level 5 needs mission4 == 4 and then loads build index 6. The rule so far is that level
		// N checks key mission(N-1) for the value N-1.
		if (PlayerPrefs.GetInt ("mission4") == 4) {
			Invoke("level5",8);
			Invoke ("loading", 3);
			Discription5.SetActive (true);
			Discription2.SetActive (false);
			Discription3.SetActive (false);
			Discription4.SetActive (false);
			Discription1.SetActive (false);
			Discription6.SetActive (false);
			Discription7.SetActive (false);
			Discription8.SetActive (false);
			Discription9.SetActive (false);
			Discription10.SetActive (false);
			Discription11.SetActive (false);
			Discription12.SetActive (false);
			Discription13.SetActive (false);
			Discription14.SetActive (false);
			Discription15.SetActive (false);
			Discription16.SetActive (false);
			Discription17.SetActive (false);
			Discription18.SetActive (false);
			Discription19.SetActive (false);
			Discription20.SetActive (false);
			Discription21.SetActive (false);
			Discription22.SetActive (false);
			Discription23.SetActive (false);
			Discription24.SetActive (false);
			Discription25.SetActive (false);
			GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
		}
		else {
			Lock.SetActive (true);
			Invoke ("lockclose", 2);
		}
	}
	public void level6selected()
	{
		// Level 6 needs mission5 == 5; level6 then loads build index 7.
		if (PlayerPrefs.GetInt ("mission5") == 5) {
			Invoke("level6",8);
			Invoke ("loading", 3);
			Discription5.SetActive (false);
			Discription2.SetActive (false);
			Discription3.SetActive (false);
			Discription4.SetActive (false);
			Discription1.SetActive (false);
			Discription6.SetActive (true);
			Discription7.SetActive (false);
			Discription8.SetActive (false);
			Discription9.SetActive (false);
			Discription10.SetActive (false);
			Discription11.SetActive (false);
			Discription12.SetActive (false);
			Discription13.SetActive (false);
			Discription14.SetActive (false);
			Discription15.SetActive (false);
			Discription16.SetActive (false);
			Discription17.SetActive (false);
			Discription18.SetActive (false);
			Discription19.SetActive (false);
			Discription20.SetActive (false);
			Discription21.SetActive (false);
			Discription22.SetActive (false);
			Discription23.SetActive (false);
			Discription24.SetActive (false);
			Discription25.SetActive (false);
			GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
		}
		else {
			Lock.SetActive (true);
			Invoke ("lockclose", 2);
		}
	}
	public void level7selected()
	{
		// Level 7 needs mission6 == 6; level7 then loads build index 8.
		if (PlayerPrefs.GetInt ("mission6") == 6) {
			Invoke("level7",8);
			Invoke ("loading", 3);
			Discription5.SetActive (false);
			Discription2.SetActive (false);
			Discription3.SetActive (false);
			Discription4.SetActive (false);
			Discription1.SetActive (false);
			Discription6.SetActive (false);
			Discription7.SetActive (true);
			Discription8.SetActive (false);
			Discription9.SetActive (false);
			Discription10.SetActive (false);
			Discription11.SetActive (false);
			Discription12.SetActive (false);
			Discription13.SetActive (false);
			Discription14.SetActive (false);
			Discription15.SetActive (false);
			Discription16.SetActive (false);
			Discription17.SetActive (false);
			Discription18.SetActive (false);
			Discription19.SetActive (false);
			Discription20.SetActive (false);
			Discription21.SetActive (false);
			Discription22.SetActive (false);
			Discription23.SetActive (false);
			Discription24.SetActive (false);
			Discription25.SetActive (false);
			GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
		}
		else {
			Lock.SetActive (true);
			Invoke ("lockclose", 2);
		}
	}
	public void level8selected()
	{
		
		// Level 8 needs mission7 == 7; level8 then loads build index 9.
		if (PlayerPrefs.GetInt ("mission7") == 7) {
			Invoke("level8",8);
			Invoke ("loading", 3);
			Discription5.SetActive (false);
			Discription2.SetActive (false);
			Discription3.SetActive (false);
			Discription4.SetActive (false);
			Discription1.SetActive (false);
			Discription6.SetActive (false);
			Discription7.SetActive (false);
			Discription8.SetActive (true);
			Discription9.SetActive (false);
			Discription10.SetActive (false);
			Discription11.SetActive (false);
			Discription12.SetActive (false);
			Discription13.SetActive (false);
			Discription14.SetActive (false);
			Discription15.SetActive (false);
			Discription16.SetActive (false);
			Discription17.SetActive (false);
			Discription18.SetActive (false);
			Discription19.SetActive (false);
			Discription20.SetActive (false);
			Discription21.SetActive (false);
			Discription22.SetActive (false);
			Discription23.SetActive (false);
			Discription24.SetActive (false);
			Discription25.SetActive (false);
			GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
		}
		else {
			Lock.SetActive (true);
			Invoke ("lockclose", 2);
		}
	}
	public void level9selected()
	{
		// Level 9 needs mission8 == 8; level9 then loads build index 10.
		if (PlayerPrefs.GetInt ("mission8") == 8) {
			Invoke("level9",8);
			Invoke ("loading", 3);
			Discription5.SetActive (false);
			Discription2.SetActive (false);
			Discription3.SetActive (false);
			Discription4.SetActive (false);
			Discription1.SetActive (false);
			Discription6.SetActive (false);
			Discription7.SetActive (false);
			Discription8.SetActive (false);
			Discription9.SetActive (true);
			Discription10.SetActive (false);
			Discription11.SetActive (false);
			Discription12.SetActive (false);
			Discription13.SetActive (false);
			Discription14.SetActive (false);
			Discription15.SetActive (false);
			Discription16.SetActive (false);
			Discription17.SetActive (false);
			Discription18.SetActive (false);
			Discription19.SetActive (false);
			Discription20.SetActive (false);
			Discription21.SetActive (false);
			Discription22.SetActive (false);
			Discription23.SetActive (false);
			Discription24.SetActive (false);
			Discription25.SetActive (false);
			GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
		}
		else {
			Lock.SetActive (true);
			Invoke ("lockclose", 2);
	    }
    }
	public void level10selected()
	{
			// No stored progress is read here, so level 10 always goes ahead and loads build index
			// 11. There is no lock branch, unlike the levels on either side.
			Invoke("level10",8);
			Invoke ("loading", 3);
			Discription5.SetActive (false);
			Discription2.SetActive (false);
			Discription3.SetActive (false);
			Discription4.SetActive (false);
			Discription1.SetActive (false);
			Discription6.SetActive (false);
			Discription7.SetActive (false);
			Discription8.SetActive (false);
			Discription9.SetActive (false);
			Discription10.SetActive (true);
			Discription11.SetActive (false);
			Discription12.SetActive (false);
			Discription13.SetActive (false);
			Discription14.SetActive (false);
			Discription15.SetActive (false);
			Discription16.SetActive (false);
			Discription17.SetActive (false);
			Discription18.SetActive (false);
			Discription19.SetActive (false);
			Discription20.SetActive (false);
			Discription21.SetActive (false);
			Discription22.SetActive (false);
			Discription23.SetActive (false);
			Discription24.SetActive (false);
			Discription25.SetActive (false);
			GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
	}
	public void level11selected()
	{
		// Level 11 needs mission10 == 10, then loads build index 12.
		if (PlayerPrefs.GetInt ("mission10") == 10) {
			Invoke("level11",8);
			Invoke ("loading", 3);
			Discription5.SetActive (false);
			Discription2.SetActive (false);
			Discription3.SetActive (false);
			Discription4.SetActive (false);
			Discription1.SetActive (false);
			Discription6.SetActive (false);
			Discription7.SetActive (false);
			Discription8.SetActive (false);
			Discription9.SetActive (false);
			Discription10.SetActive (false);
			Discription11.SetActive (true);
			Discription12.SetActive (false);
			Discription13.SetActive (false);
			Discription14.SetActive (false);
			Discription15.SetActive (false);
			Discription16.SetActive (false);
			Discription17.SetActive (false);
			Discription18.SetActive (false);
			Discription19.SetActive (false);
			Discription20.SetActive (false);
			Discription21.SetActive (false);
			Discription22.SetActive (false);
			Discription23.SetActive (false);
			Discription24.SetActive (false);
			Discription25.SetActive (false);
			GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
		}
		else {
			Lock.SetActive (true);
			Invoke ("lockclose", 2);
		}
	}
	public void level12selected()
	{
		// Level 12 needs mission11 == 11; level12 then loads build index 13.
		if (PlayerPrefs.GetInt ("mission11") == 11) {
			Invoke("level12",8);
			Invoke ("loading", 3);
			Discription5.SetActive (false);
			Discription2.SetActive (false);
			Discription3.SetActive (false);
			Discription4.SetActive (false);
			Discription1.SetActive (false);
			Discription6.SetActive (false);
			Discription7.SetActive (false);
			Discription8.SetActive (false);
			Discription9.SetActive (false);
			Discription10.SetActive (false);
			Discription11.SetActive (false);
			Discription12.SetActive (true);
			Discription13.SetActive (false);
			Discription14.SetActive (false);
			Discription15.SetActive (false);
			Discription16.SetActive (false);
			Discription17.SetActive (false);
			Discription18.SetActive (false);
			Discription19.SetActive (false);
			Discription20.SetActive (false);
			Discription21.SetActive (false);
			Discription22.SetActive (false);
			Discription23.SetActive (false);
			Discription24.SetActive (false);
			Discription25.SetActive (false);
			GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
		}
		else {
			Lock.SetActive (true);
			Invoke ("lockclose", 2);
		}
	}
	public void level13selected()
	{
		// Level 13 needs mission12 == 12; level13 then loads build index 14.
		if (PlayerPrefs.GetInt ("mission12") == 12) {
			Invoke("level13",8);
			Invoke ("loading", 3);
			Discription5.SetActive (false);
			Discription2.SetActive (false);
			Discription3.SetActive (false);
			Discription4.SetActive (false);
			Discription1.SetActive (false);
			Discription6.SetActive (false);
			Discription7.SetActive (false);
			Discription8.SetActive (false);
			Discription9.SetActive (false);
			Discription10.SetActive (false);
			Discription11.SetActive (false);
			Discription12.SetActive (false);
			Discription13.SetActive (true);
			Discription14.SetActive (false);
			Discription15.SetActive (false);
			Discription16.SetActive (false);
			Discription17.SetActive (false);
			Discription18.SetActive (false);
			Discription19.SetActive (false);
			Discription20.SetActive (false);
			Discription21.SetActive (false);
			Discription22.SetActive (false);
			Discription23.SetActive (false);
			Discription24.SetActive (false);
			Discription25.SetActive (false);
			GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
		}
		else {
			Lock.SetActive (true);
			Invoke ("lockclose", 2);
		}
	}
	public void level14selected()
	{
		// Level 14 needs mission13 == 13; level14 then loads build index 15.
		if (PlayerPrefs.GetInt ("mission13") == 13) {
			Invoke("level14",8);
			Invoke ("loading", 3);
			Discription5.SetActive (false);
			Discription2.SetActive (false);
			Discription3.SetActive (false);
			Discription4.SetActive (false);
			Discription1.SetActive (false);
			Discription6.SetActive (false);
			Discription7.SetActive (false);
			Discription8.SetActive (false);
			Discription9.SetActive (false);
			Discription10.SetActive (false);
			Discription11.SetActive (false);
			Discription12.SetActive (false);
			Discription13.SetActive (false);
			Discription14.SetActive (true);
			Discription15.SetActive (false);
			Discription16.SetActive (false);
			Discription17.SetActive (false);
			Discription18.SetActive (false);
			Discription19.SetActive (false);
			Discription20.SetActive (false);
			Discription21.SetActive (false);
			Discription22.SetActive (false);
			Discription23.SetActive (false);
			Discription24.SetActive (false);
			Discription25.SetActive (false);
			GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
		}
		else {
			Lock.SetActive (true);
			Invoke ("lockclose", 2);
		}
	}
	public void level15selected()
	{
		// Level 15 needs mission14 == 14; level15 then loads build index 16.
		if (PlayerPrefs.GetInt ("mission14") == 14) {
			Invoke("level15",8);
			Invoke ("loading", 3);
			Discription5.SetActive (false);
			Discription2.SetActive (false);
			Discription3.SetActive (false);
			Discription4.SetActive (false);
			Discription1.SetActive (false);
			Discription6.SetActive (false);
			Discription7.SetActive (false);
			Discription8.SetActive (false);
			Discription9.SetActive (false);
			Discription10.SetActive (false);
			Discription11.SetActive (false);
			Discription12.SetActive (false);
			Discription13.SetActive (false);
			Discription14.SetActive (false);
			Discription15.SetActive (true);
			Discription16.SetActive (false);
			Discription17.SetActive (false);
			Discription18.SetActive (false);
			Discription19.SetActive (false);
			Discription20.SetActive (false);
			Discription21.SetActive (false);
			Discription22.SetActive (false);
			Discription23.SetActive (false);
			Discription24.SetActive (false);
			Discription25.SetActive (false);
			GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
		}
		else {
			Lock.SetActive (true);
			Invoke ("lockclose", 2);
		}
	}
	public void level16selected()
	{
		// Level 16 needs mission15 == 15; level16 then loads build index 17.
		if (PlayerPrefs.GetInt ("mission15") == 15) {
			Invoke("level16",8);
			Invoke ("loading", 3);
			Discription5.SetActive (false);
			Discription2.SetActive (false);
			Discription3.SetActive (false);
			Discription4.SetActive (false);
			Discription1.SetActive (false);
			Discription6.SetActive (false);
			Discription7.SetActive (false);
			Discription8.SetActive (false);
			Discription9.SetActive (false);
			Discription10.SetActive (false);
			Discription11.SetActive (false);
			Discription12.SetActive (false);
			Discription13.SetActive (false);
			Discription14.SetActive (false);
			Discription15.SetActive (false);
			Discription16.SetActive (true);
			Discription17.SetActive (false);
			Discription18.SetActive (false);
			Discription19.SetActive (false);
			Discription20.SetActive (false);
			Discription21.SetActive (false);
			Discription22.SetActive (false);
			Discription23.SetActive (false);
			Discription24.SetActive (false);
			Discription25.SetActive (false);
			GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
		}
		else {
			Lock.SetActive (true);
			Invoke ("lockclose", 2);
		}
	}
	public void level17selected()
	{
		// Level 17 needs mission16 == 16; level17 then loads build index 18.
		if (PlayerPrefs.GetInt ("mission16") == 16) {
			Invoke("level17",8);
			Invoke ("loading", 3);
			Discription5.SetActive (false);
			Discription2.SetActive (false);
			Discription3.SetActive (false);
			Discription4.SetActive (false);
			Discription1.SetActive (false);
			Discription6.SetActive (false);
			Discription7.SetActive (false);
			Discription8.SetActive (false);
			Discription9.SetActive (false);
			Discription10.SetActive (false);
			Discription11.SetActive (false);
			Discription12.SetActive (false);
			Discription13.SetActive (false);
			Discription14.SetActive (false);
			Discription15.SetActive (false);
			Discription16.SetActive (false);
			Discription17.SetActive (true);
			Discription18.SetActive (false);
			Discription19.SetActive (false);
			Discription20.SetActive (false);
			Discription21.SetActive (false);
			Discription22.SetActive (false);
			Discription23.SetActive (false);
			Discription24.SetActive (false);
			Discription25.SetActive (false);
			GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
		}
		else {
			Lock.SetActive (true);
			Invoke ("lockclose", 2);
		}
	}
	public void level18selected()
	{
			// Like level 10, level 18 reads no stored progress and always goes ahead, loading
			// build index 19 after 8 seconds.
			Invoke("level18",8);
			Invoke ("loading", 3);
			Discription5.SetActive (false);
			Discription2.SetActive (false);
			Discription3.SetActive (false);
			Discription4.SetActive (false);
			Discription1.SetActive (false);
			Discription6.SetActive (false);
			Discription7.SetActive (false);
			Discription8.SetActive (false);
			Discription9.SetActive (false);
			Discription10.SetActive (false);
			Discription11.SetActive (false);
			Discription12.SetActive (false);
			Discription13.SetActive (false);
			Discription14.SetActive (false);
			Discription15.SetActive (false);
			Discription16.SetActive (false);
			Discription17.SetActive (false);
			Discription18.SetActive (true);
			Discription19.SetActive (false);
			Discription20.SetActive (false);
			Discription21.SetActive (false);
			Discription22.SetActive (false);
			Discription23.SetActive (false);
			Discription24.SetActive (false);
			Discription25.SetActive (false);
			GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
	}
	public void level19selected()
	{
		// From here on, the key number is two below the level number: level 19 checks mission17 ==
		// 17 and then loads build index 20 through level19.
		if (PlayerPrefs.GetInt ("mission17") == 17) {
			Invoke("level19",8);
			Invoke ("loading", 3);
			Discription5.SetActive (false);
			Discription2.SetActive (false);
			Discription3.SetActive (false);
			Discription4.SetActive (false);
			Discription1.SetActive (false);
			Discription6.SetActive (false);
			Discription7.SetActive (false);
			Discription8.SetActive (false);
			Discription9.SetActive (false);
			Discription10.SetActive (false);
			Discription11.SetActive (false);
			Discription12.SetActive (false);
			Discription13.SetActive (false);
			Discription14.SetActive (false);
			Discription15.SetActive (false);
			Discription16.SetActive (false);
			Discription17.SetActive (false);
			Discription18.SetActive (false);
			Discription19.SetActive (true);
			Discription20.SetActive (false);
			Discription21.SetActive (false);
			Discription22.SetActive (false);
			Discription23.SetActive (false);
			Discription24.SetActive (false);
			Discription25.SetActive (false);
			GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
		}
		else {
			Lock.SetActive (true);
			Invoke ("lockclose", 2);
		}
	}
	public void level20selected()
	{
		// Level 20 needs mission18 == 18; level20 then loads build index 21.
		if (PlayerPrefs.GetInt ("mission18") == 18) {
			Invoke("level20",8);
			Invoke ("loading", 3);
			Discription5.SetActive (false);
			Discription2.SetActive (false);
			Discription3.SetActive (false);
			Discription4.SetActive (false);
			Discription1.SetActive (false);
			Discription6.SetActive (false);
			Discription7.SetActive (false);
			Discription8.SetActive (false);
			Discription9.SetActive (false);
			Discription10.SetActive (false);
			Discription11.SetActive (false);
			Discription12.SetActive (false);
			Discription13.SetActive (false);
			Discription14.SetActive (false);
			Discription15.SetActive (false);
			Discription16.SetActive (false);
			Discription17.SetActive (false);
			Discription18.SetActive (false);
			Discription19.SetActive (false);
			Discription20.SetActive (true);
			Discription21.SetActive (false);
			Discription22.SetActive (false);
			Discription23.SetActive (false);
			Discription24.SetActive (false);
			Discription25.SetActive (false);
			GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
		}
		else {
			Lock.SetActive (true);
			Invoke ("lockclose", 2);
		}
	}
	public void level21selected()
	{
		// Level 21 needs mission19 == 19; level21 then loads build index 22.
		if (PlayerPrefs.GetInt ("mission19") == 19) {
			Invoke("level21",8);
			Invoke ("loading", 3);
			Discription5.SetActive (false);
			Discription2.SetActive (false);
			Discription3.SetActive (false);
			Discription4.SetActive (false);
			Discription1.SetActive (false);
			Discription6.SetActive (false);
			Discription7.SetActive (false);
			Discription8.SetActive (false);
			Discription9.SetActive (false);
			Discription10.SetActive (false);
			Discription11.SetActive (false);
			Discription12.SetActive (false);
			Discription13.SetActive (false);
			Discription14.SetActive (false);
			Discription15.SetActive (false);
			Discription16.SetActive (false);
			Discription17.SetActive (false);
			Discription18.SetActive (false);
			Discription19.SetActive (false);
			Discription20.SetActive (false);
			Discription21.SetActive (true);
			Discription22.SetActive (false);
			Discription23.SetActive (false);
			Discription24.SetActive (false);
			Discription25.SetActive (false);
			GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
		}
		else {
			Lock.SetActive (true);
			Invoke ("lockclose", 2);
		}
	}
	public void level22selected()
	{
		// Level 22 needs mission20 == 20; level22 then loads build index 23.
		if (PlayerPrefs.GetInt ("mission20") == 20) {
			Invoke("level22",8);
			Invoke ("loading", 3);
			Discription5.SetActive (false);
			Discription2.SetActive (false);
			Discription3.SetActive (false);
			Discription4.SetActive (false);
			Discription1.SetActive (false);
			Discription6.SetActive (false);
			Discription7.SetActive (false);
			Discription8.SetActive (false);
			Discription9.SetActive (false);
			Discription10.SetActive (false);
			Discription11.SetActive (false);
			Discription12.SetActive (false);
			Discription13.SetActive (false);
			Discription14.SetActive (false);
			Discription15.SetActive (false);
			Discription16.SetActive (false);
			Discription17.SetActive (false);
			Discription18.SetActive (false);
			Discription19.SetActive (false);
			Discription20.SetActive (false);
			Discription21.SetActive (false);
			Discription22.SetActive (true);
			Discription23.SetActive (false);
			Discription24.SetActive (false);
			Discription25.SetActive (false);
			GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
		}
		else {
			Lock.SetActive (true);
			Invoke ("lockclose", 2);
		}
	}
	public void level23selected()
	{
		if (PlayerPrefs.GetInt ("mission21") == 21) {
			// Checks mission21 == 21. The delayed call names level123, which loads build index 24,
			// so this string and that method name have to stay paired.
			Invoke("level123",8);
			Invoke ("loading", 3);
			Discription5.SetActive (false);
			Discription2.SetActive (false);
			Discription3.SetActive (false);
			Discription4.SetActive (false);
			Discription1.SetActive (false);
			Discription6.SetActive (false);
			Discription7.SetActive (false);
			Discription8.SetActive (false);
			Discription9.SetActive (false);
			Discription10.SetActive (false);
			Discription11.SetActive (false);
			Discription12.SetActive (false);
			Discription13.SetActive (false);
			Discription14.SetActive (false);
			Discription15.SetActive (false);
			Discription16.SetActive (false);
			Discription17.SetActive (false);
			Discription18.SetActive (false);
			Discription19.SetActive (false);
			Discription20.SetActive (false);
			Discription21.SetActive (false);
			Discription22.SetActive (false);
			Discription23.SetActive (true);
			Discription24.SetActive (false);
			Discription25.SetActive (false);
			GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
		}
		else {
			Lock.SetActive (true);
			Invoke ("lockclose", 2);
		}
	}
	public void level24selected()
	{
		// Level 24 needs mission22 == 22; level24 then loads build index 25.
		if (PlayerPrefs.GetInt ("mission22") == 22) {
			Invoke("level24",8);
			Invoke ("loading", 3);
			Discription5.SetActive (false);
			Discription2.SetActive (false);
			Discription3.SetActive (false);
			Discription4.SetActive (false);
			Discription1.SetActive (false);
			Discription6.SetActive (false);
			Discription7.SetActive (false);
			Discription8.SetActive (false);
			Discription9.SetActive (false);
			Discription10.SetActive (false);
			Discription11.SetActive (false);
			Discription12.SetActive (false);
			Discription13.SetActive (false);
			Discription14.SetActive (false);
			Discription15.SetActive (false);
			Discription16.SetActive (false);
			Discription17.SetActive (false);
			Discription18.SetActive (false);
			Discription19.SetActive (false);
			Discription20.SetActive (false);
			Discription21.SetActive (false);
			Discription22.SetActive (false);
			Discription23.SetActive (false);
			Discription24.SetActive (true);
			Discription25.SetActive (false);
			GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
		}
		else {
			Lock.SetActive (true);
			Invoke ("lockclose", 2);
		}
	}
	public void level25selected()
	{
		// Level 25 needs mission23 == 23; level25 then loads build index 26, the highest index
		// this class loads.
		if (PlayerPrefs.GetInt ("mission23") == 23) {
			Invoke("level25",8);
			Invoke ("loading", 3);
			Discription5.SetActive (false);
			Discription2.SetActive (false);
			Discription3.SetActive (false);
			Discription4.SetActive (false);
			Discription1.SetActive (false);
			Discription6.SetActive (false);
			Discription7.SetActive (false);
			Discription8.SetActive (false);
			Discription9.SetActive (false);
			Discription10.SetActive (false);
			Discription11.SetActive (false);
			Discription12.SetActive (false);
			Discription13.SetActive (false);
			Discription14.SetActive (false);
			Discription15.SetActive (false);
			Discription16.SetActive (false);
			Discription17.SetActive (false);
			Discription18.SetActive (false);
			Discription19.SetActive (false);
			Discription20.SetActive (false);
			Discription21.SetActive (false);
			Discription22.SetActive (false);
			Discription23.SetActive (false);
			Discription24.SetActive (false);
			// Last description slot; as in every other branch, it is the only one left on.
			Discription25.SetActive (true);
			GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
		}
		else {
			Lock.SetActive (true);
			Invoke ("lockclose", 2);
		}
	}


	/*******************Exit Button***************************************/
	public void exit_button () {

		// Swaps the main menu for the exit confirmation. Choosing No goes back through
		// No_button_exit, and choosing Yes quits through yes_button_exit.
		this.menu.SetActive (false);
		Exit.SetActive (true);
		pauseAd=true;
		if(pauseAd){
			// Writes 1 under the PlayerPrefs key unity_ads. Because pauseAd is set to true just
			// before the check, this write happens on every call to exit_button.
			PlayerPrefs.SetInt("unity_ads", 1);
			pauseAd=false;
		}
		GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
	}

	public void No_button_exit () {

		// Undoes exit_button: the main menu comes back and the confirmation panel is hidden.
		this.menu.SetActive(true);
		Exit.SetActive (false);
		GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
	}

	public void yes_button_exit () {

		// Ends the application. In the Unity editor, Application.Quit has no effect, so this
		// button only shows a result in a built player.
		Application.Quit ();
		GetComponent<AudioSource> ().PlayOneShot (audio, 1.0f);
	}
	public void lockclose()
	{
		// Target of the 2-second Invoke in every locked branch; it only hides the notice and can
		// safely run when Lock is already hidden.
		Lock.SetActive (false);
	}


	public void level1()
	{
		// Scene loaders called by name through Invoke from the selection handlers. Each maps level
		// N to build index N+1, so level1 loads 2 and level25 loads 26. The build settings must
		// keep that order, and a renamed method would only fail when the delayed call runs.
		SceneManager.LoadScene (2);
	}
	public void level2()
	{
		SceneManager.LoadScene (3);
	}
	public void level3()
	{
		SceneManager.LoadScene (4);
	}
	public void level4()
	{
		SceneManager.LoadScene (5);
	}
	public void level5()
	{
		SceneManager.LoadScene (6);
	}
	public void level6()
	{
		SceneManager.LoadScene (7);
	}
	public void level7()
	{
		SceneManager.LoadScene (8);
	}
	public void level8()
	{
		SceneManager.LoadScene (9);
	}
	public void level9()
	{
		SceneManager.LoadScene (10);
	}
	public void level10()
	{
		SceneManager.LoadScene (11);
	}
	public void level11()
	{
		SceneManager.LoadScene (12);
	}
	public void level12()
	{
		SceneManager.LoadScene (13);
	}
	public void level13()
	{
		SceneManager.LoadScene (14);
	}
	public void level14()
	{
		SceneManager.LoadScene (15);
	}public void level15()
	{
		SceneManager.LoadScene (16);
	}
	public void level16()
	{
		SceneManager.LoadScene (17);
	}
	public void level17()
	{
		SceneManager.LoadScene (18);
	}
	public void level18()
	{
		SceneManager.LoadScene (19);
	}
	public void level19()
	{
		SceneManager.LoadScene (20);
	}
	public void level20()
	{
		SceneManager.LoadScene (21);
	}
	public void level21()
	{
		SceneManager.LoadScene (22);
	}
	public void level22()
	{
		SceneManager.LoadScene (23);
	}
	public void level123()
	{
		// Loads build index 24 and is reached only from level23selected, which invokes it under
		// this name.
		SceneManager.LoadScene (24);
	}
	public void level24()
	{
		SceneManager.LoadScene (25);
	}
	public void level25()
	{
		// Index 26 is the last scene this class can load.
		SceneManager.LoadScene (26);
	}
	public void loading()
	{
		// Target of the 3-second Invoke; it is never switched off here, and the scene load 5
		// seconds later replaces this menu.
		load.SetActive (true);
	}

}
