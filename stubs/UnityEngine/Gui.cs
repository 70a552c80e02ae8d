// A plain stand-in of the Unity engine (not Unity itself): audio, art and GUI types. Nothing is
// drawn or heard; GUI.Button and Input read the click and the key that the Host holds.
namespace UnityEngine
{
	public class AudioClip
	{
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1;

		public void PlayOneShot (AudioClip clip, float volumeScale)
		{
			Host.OneShots.Add (this);
		}
	}

	public class Canvas : Behaviour
	{
	}

	public class Texture
	{
	}

	public class GUIStyle
	{
	}

	public class GUISkin
	{
		public GUIStyle[] customStyles;
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Screen
	{
		public static int width = 800;
		public static int height = 480;
	}

	public static class GUI
	{
		/// <summary>True when the host's pending click falls inside the rect.</summary>
		public static bool Button (Rect position, string text, GUIStyle style)
		{
			return Host.Click is (float x, float y)
				&& x >= position.x && x < position.x + position.width
				&& y >= position.y && y < position.y + position.height;
		}
	}

	public enum KeyCode
	{
		None,
		Escape
	}

	public static class Input
	{
		/// <summary>True while the host holds the key.</summary>
		public static bool GetKey (KeyCode key)
		{
			return key != KeyCode.None && key == Host.HeldKey;
		}
	}
}
