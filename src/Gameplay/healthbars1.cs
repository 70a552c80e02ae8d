using UnityEngine;
namespace Gameplay
{
	public class healthbars1 : MonoBehaviour
	{
		/// <summary>
		/// Whether the health bars show. GameGraphics turns it off at pause, clear and fail.
		/// </summary>
		public static bool showoff = true;
	}
}
