using UnityEngine;

/// <summary>
/// Sits on the player-select panel. Choosing a character sets modeselection, which Menu.Update
/// reads to show the level selection, and hides this panel.
/// </summary>
public class CharacterSelector : MonoBehaviour {

	public static bool modeselection;

	public void select_button () {
		modeselection = true;
		gameObject.SetActive (false);
	}
}
