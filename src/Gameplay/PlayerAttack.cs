using UnityEngine;
namespace Gameplay
{
	public class PlayerAttack : MonoBehaviour
	{
		/// <summary>
		/// Whether the player may attack. GameGraphics turns it off at pause, clear and fail.
		/// </summary>
		public static bool allof = true;
		/// <summary>
		/// Set when the player has run out of attacks; GameGraphics then fails the level.
		/// </summary>
		public static bool times;
	}
}
