using UnityEngine;
namespace Gameplay
{
	public class DamageManager : MonoBehaviour
	{
		/// <summary>
		/// Whether damage is dealt. GameGraphics turns it off at pause, clear and fail.
		/// </summary>
		public static bool alof = true;
	}
}
