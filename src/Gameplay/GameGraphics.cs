/*
 * Runs a level's clear, fail and pause flow. Each physics step it counts objects tagged "floor",
 * and each OnGUI pass checks that count and the player's state to set the clear or fail flag three
 * seconds later. Once a flag is set, it freezes time, disables gameplay components and static
 * switches on other classes, shows the matching panel and records progress in PlayerPrefs. A
 * top-left GUI button or Escape pauses the game, and the button handlers either undo the freeze or
 * load another scene. Resume and restart set those shared static switches back to true.
 */
using UnityEngine;
namespace Gameplay
{
	public class GameGraphics : MonoBehaviour
	{
	
		/// <summary>
		/// Gates drawing the pause button in OnGUI; it is cleared whenever a clear, fail or pause
		/// panel is up, so the button cannot be pressed underneath it.
		/// </summary>
		private bool pauseButton = true;
		
		public Texture GameOver;	
		public Texture PauseDialogue;
		public Texture Complete;
		public Texture lakri;

		public Texture top_bar;
		
		public Texture Complete1;
		public Texture Complete2;
		 
		public healthbars stop;
		/// <summary>
		/// level_clear and level_fail are set only by the delayed Clear and Fail calls; pausead
		/// marks a one-shot write of the "level_ads" preference in the same pass that pauses.
		/// </summary>
		bool level_fail, pause, level_clear, pausead;
		
		public RadarSystemss health_control;
		public GUISkin guiSkin;
		private int enemycount;
		private GameObject[] enemy;
		public GameObject fail, clear, pausescreen;
		public Typer type;
		/// <summary>
		/// Lets the "unity_ads" preference be written once per scene load, whichever of clear or
		/// fail comes first.
		/// </summary>
		private bool isAddShowing = true;


		public float fadeSpeed = 1.5f;		

		void Start () {

			stop.enabled = true;
			health_control.enabled = true;
			Time.timeScale = 1;
			// Runs after the enable above, so if this object has its own RadarSystemss the
			// inspector reference is replaced by it.
			health_control = gameObject.GetComponent<RadarSystemss>();

			enemy = GameObject.FindGameObjectsWithTag("floor");
			enemycount = enemy.Length;

		}
		void FixedUpdate()
		{
			// Recounted every physics step; this count reaching zero is what schedules the clear
			// in OnGUI.
			enemy = GameObject.FindGameObjectsWithTag("floor");
			enemycount = enemy.Length;
		}
		public void pormotionlion ()
		{
			Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.lionsim&hl=en");
		}
		public void pormotionbeast()
		{
			Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.beastsim&hl=en");
		}



		/// <summary>
		/// Clear and Fail are reached only by name through Invoke, so renaming them breaks those
		/// string calls.
		/// </summary>
		void Clear()
		{
			level_clear= true;
		}
		void Fail()
		{
			level_fail = true;
		}



		public void Resume_button()
		{
			Time.timeScale = 1;
			stop.enabled = true;
			pauseButton = true;
			pause = false;
			health_control.enabled = true;
			pausescreen.SetActive(false);
			healthbars1.showoff= true;
			type.enabled = true;
			PlayerAttack.allof = true;
			DamageManager.alof = true;
			fail.SetActive (false);
			clear.SetActive (false);



		}

		public void restart_button()
		{ PlayerAttack.allof = true;
			DamageManager.alof = true;
			// Reloads the current scene; the static flags set just before keep their values across
			// the reload because they live on classes, not on this object.
			Application.LoadLevel(Application.loadedLevel);
			health_control.enabled = true;
			healthbars1.showoff= true;
			type.enabled = true;
			stop.enabled = true;
			pauseButton=true;
			fail.SetActive (false);
			health_control.enabled = true;
			clear.SetActive (false);
			pausescreen.SetActive(false);
			


		}

		public void Menu_button()
		{ CharacterSelector.modeselection = false;
			// Loads scene index 1 with modeselection cleared, and resets timeScale so that scene
			// does not start frozen.
			Application.LoadLevel(1);
			Time.timeScale =1;

		}

		public void next_button()
		{ 
			clear.SetActive(false);
			pausescreen.SetActive(false);
			fail.SetActive(false);
			// Advances to the next scene by build index.
			Application.LoadLevel(Application.loadedLevel+1 );

		}
		void OnGUI () {


			// OnGUI can run several times per frame, so this may schedule many calls; each one
			// only sets the flag to true again.
			if(enemycount == 0)  
			{
				Invoke("Clear", 3f);
			}	
			if(level_clear )
			{      	
				
				healthbars1.showoff= false;
				type.enabled = false;
				PlayerAttack.allof = false;
				DamageManager.alof = false;
				pauseButton = false;
				health_control.enabled = false;
				stop.enabled = false;
				clear.SetActive (true);
				Time.timeScale = 0;

				// One progress key per scene index, e.g. scene 2 stores "mission1" = 1 and scene
				// 25 stores "mission23" = 23; indices 10 and 18 write nothing.
				if(Application.loadedLevel==2)
				{
					PlayerPrefs.SetInt("mission1",1 );
				}
				if(Application.loadedLevel==3)
				{
					PlayerPrefs.SetInt("mission2",2 );
				}
				if(Application.loadedLevel==4)
				{
					PlayerPrefs.SetInt("mission3",3 );
				}
				if(Application.loadedLevel==5)
				{
					PlayerPrefs.SetInt("mission4",4 );
				}
				if(Application.loadedLevel==6)
				{
					PlayerPrefs.SetInt("mission5",5 );
				}
				if(Application.loadedLevel==7)
				{
					PlayerPrefs.SetInt("mission6",6 );
				}
				if(Application.loadedLevel==8)
				{
					PlayerPrefs.SetInt("mission7",7 );
				}
				if(Application.loadedLevel==9)
				{
					PlayerPrefs.SetInt("mission8",8 );
				}
				if(Application.loadedLevel==11)
				{
					PlayerPrefs.SetInt("mission10",10 );
				}
				if(Application.loadedLevel==12)
				{
					PlayerPrefs.SetInt("mission11",11 );
				}
				if(Application.loadedLevel==13)
				{
					PlayerPrefs.SetInt("mission12",12 );
				}
				if(Application.loadedLevel==14)
				{
					PlayerPrefs.SetInt("mission13",13);
				}
				if(Application.loadedLevel==15)
				{
					PlayerPrefs.SetInt("mission14",14 );
				}
				if(Application.loadedLevel==16)
				{
					PlayerPrefs.SetInt("mission15",15 );
				}
				if(Application.loadedLevel==17)
				{
					PlayerPrefs.SetInt("mission16",16 );
				}
				if(Application.loadedLevel==19)
				{
					PlayerPrefs.SetInt("mission17",17 );
				}
				if(Application.loadedLevel==20)
				{
					PlayerPrefs.SetInt("mission18",18 );
				}
				if(Application.loadedLevel==21)
				{
					PlayerPrefs.SetInt("mission19",19 );
				}
				if(Application.loadedLevel==22)
				{
					PlayerPrefs.SetInt("mission20",20 );
				}
				if(Application.loadedLevel==23)
				{
					PlayerPrefs.SetInt("mission21",21 );
				}
				if(Application.loadedLevel==24)
				{
					PlayerPrefs.SetInt("mission22",22 );
				}
				if(Application.loadedLevel==25)
				{
					PlayerPrefs.SetInt("mission23",23 );
				}


				Time.timeScale = 0;
				pauseButton = false;


				if (isAddShowing) {
					PlayerPrefs.SetInt ("unity_ads", 1);
					print ("Intestritial Showingggggggggggggggggggggggggggggggggggggggggggggggggggggggggggggg");
					isAddShowing = false;
				}


			}

			// Fail is scheduled when PlayerDie is zero or below, or when PlayerAttack.times is
			// true.
			if(Playerhealth. PlayerDie <=0f || PlayerAttack.times)
			{
				Invoke("Fail", 3f);
			}
			if(level_fail )
			{       health_control.enabled = false;
				stop.enabled = false;
				Time.timeScale = 0;
				healthbars1.showoff= false;
				type.enabled = false;
				PlayerAttack.allof = false;
				DamageManager.alof = false;
				pauseButton = false;


				fail.SetActive (true);

				if (isAddShowing) {
					PlayerPrefs.SetInt ("unity_ads", 1);
					print ("Intestritial Showingggggggggggggggggggggggggggggggggggggggggggggggggggggggggggggg");
					isAddShowing = false;
				}
			}

			if(pauseButton ){
		


				// The button fills the top-left corner, 16% of screen width by 18% of height,
				// drawn with the third custom style; holding Escape also triggers it on any pass
				// while pauseButton is set.
				if(GUI.Button (new Rect(Screen.width*0.001f,0,Screen.width*0.16f,Screen.height*0.18f),string.Empty,guiSkin.customStyles[2])|| Input.GetKey (KeyCode.Escape))
				{	
					pause = true;
					pausead = true;
					healthbars1.showoff = false;
					type.enabled = false;
					PlayerAttack.allof = false;
					DamageManager.alof = false;


				}				
			}



			// pause stays true until Resume_button clears it, so this block reasserts the frozen
			// state on every pass.
			if(pause)
			{

				pausescreen.SetActive(true);	
				health_control.enabled = false;
				stop.enabled = false;
				pauseButton = false;
				Time.timeScale = 0;

			}

			if(pausead){
				print ("Intestritial Showingggggggggggggggggggggggggggggggggggggggggggggggggggggggggggggg");
				PlayerPrefs.SetInt ("level_ads", 1);
				pausead = false;
			}
		}
	}
}
