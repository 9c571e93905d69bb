// Stand-in for the Unity engine: GUI elements and immediate-mode GUI, recorded for the host to show.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture
	{
		public string name;
		public Texture(string name) { this.name = name; }
	}

	public class GUIStyle
	{
		public string name = "";
		public int fontSize;
	}

	public class GUIContent
	{
		public Texture image;
		public GUIContent(Texture image) { this.image = image; }
	}

	public sealed class GUIText : Behaviour
	{
		public string text = "";
		public int fontSize;
		public Color color = new Color(1, 1, 1, 1);
	}

	// Placed by its transform's viewport position (0..1 from the bottom left) plus its pixelInset.
	public sealed class GUITexture : Behaviour
	{
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset;

		public Rect GetScreenRect()
		{
			Vector3 p = transform.position;
			return new Rect(p.x * Screen.width + pixelInset.x, p.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
		}

		public bool HitTest(Vector3 screenPosition) { return GetScreenRect().Contains(screenPosition); }
	}

	// GUI rects count y from the top of the screen.
	public static class GUI
	{
		public static readonly List<(Rect rect, string text, string style)> drawn = new List<(Rect, string, string)>();
		internal static Vector2? click;

		// True in the frame in which a click lands inside it; the first such button takes the click.
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			drawn.Add((position, text, style.name));
			if (click == null || !position.Contains(click.Value)) return false;
			click = null;
			return true;
		}

		public static void Label(Rect position, string text, GUIStyle style) { drawn.Add((position, text, style.name)); }

		public static void Label(Rect position, GUIContent content)
		{
			drawn.Add((position, "", content.image == null ? "" : content.image.name));
		}
	}
}
