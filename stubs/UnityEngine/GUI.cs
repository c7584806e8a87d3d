// A stand-in of Unity's engine API for running MainMenu outside Unity: IMGUI, textures,
// materials and the screen, with only the members that MainMenu and its example host call.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Color
	{
		public float r;

		public float g;

		public float b;

		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public struct Rect
	{
		public float x;

		public float y;

		public float width;

		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(float px, float py)
		{
			return px >= x && px < x + width && py >= y && py < y + height;
		}
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class Material : Object
	{
		public Color color = new Color(1f, 1f, 1f, 1f);

		private readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();

		public void SetTexture(string property, Texture texture)
		{
			textures[property] = texture;
		}

		public Texture GetTexture(string property)
		{
			return textures.GetValueOrDefault(property);
		}
	}

	public class GUIStyle
	{
		public string name;
	}

	public class GUISkin : Object
	{
	}

	public static class Screen
	{
		public static int width = 1920;

		public static int height = 1080;
	}

	public static class Mathf
	{
		public static float Clamp01(float value)
		{
			return value < 0f ? 0f : value > 1f ? 1f : value;
		}
	}

	public static class GUI
	{
		public static Color color = new Color(1f, 1f, 1f, 1f);

		public static int depth;

		/// <summary>
		/// The buttons drawn in the current OnGUI call: picture name or text, style name, rect.
		/// </summary>
		public static readonly List<(string label, string style, Rect rect)> buttons = new List<(string label, string style, Rect rect)>();

		/// <summary>
		/// The alpha of GUI.color when the overlay was last drawn.
		/// </summary>
		public static float overlayAlpha;

		private static (float x, float y)? click;

		/// <summary>
		/// The host calls this before each OnGUI call, with the click that the call carries, if
		/// any.
		/// </summary>
		public static void BeginEvent((float x, float y)? clickAt)
		{
			buttons.Clear();
			click = clickAt;
		}

		public static bool Button(Rect position, Texture image, GUIStyle style)
		{
			return Button(position, image.name, style);
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			buttons.Add((text, style.name, position));
			if (click is (float x, float y) && position.Contains(x, y))
			{
				click = null;
				return true;
			}
			return false;
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			overlayAlpha = color.a;
		}
	}
}
