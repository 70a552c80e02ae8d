using UnityEngine;
namespace Gameplay
{
	/// <summary>
	/// The level HUD part that GameGraphics switches on and off through `enabled`.
	/// </summary>
	public class healthbars : MonoBehaviour
	{
	}
}
