using UnityEngine;
namespace Gameplay
{
	public class Playerhealth : MonoBehaviour
	{
		/// <summary>
		/// The player's health. GameGraphics fails the level when it is 0 or below.
		/// </summary>
		public static float PlayerDie;

		/// <summary>
		/// A level starts at full health, so one loaded or restarted after a death starts alive.
		/// </summary>
		void Start () {
			PlayerDie = 100;
		}
	}
}
