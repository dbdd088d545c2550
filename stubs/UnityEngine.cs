// Stand-in for the Unity engine: only what src/ calls. It renders as text, a line a GUI call.
using System;

namespace UnityEngine
{
	public class Texture { }
	public class GUIStyle { public int fontSize; }
	public class Camera { public float pixelWidth => Screen.width; }
	public class MonoBehaviour { public Camera camera { get; } = new Camera(); }
	public static class Screen { public static int width, height; }

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public override string ToString() => FormattableString.Invariant($"({x}, {y}, {width}, {height})");
	}

	public static class GUI
	{
		// The frame's click, in GUI coordinates; null for none.
		internal static (float x, float y)? click;
		public static void DrawTexture(Rect position, Texture image) => Console.WriteLine($"DrawTexture {position}");
		public static void Label(Rect position, string text, GUIStyle style) => Console.WriteLine($"Label {position} \"{text}\" fontSize {style.fontSize}");
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Console.WriteLine($"Button {position} \"{text}\"");
			return click is var (x, y) && x >= position.x && x < position.x + position.width && y >= position.y && y < position.y + position.height;
		}
	}

	/// <summary>
	/// Both methods only print a line here, unlike Unity, which loads the scene with that build
	/// index or opens the URL.
	/// </summary>
	public static class Application
	{
		public static void LoadLevel(int index) => Console.WriteLine($"LoadLevel {index}");
		public static void OpenURL(string url) => Console.WriteLine($"OpenURL {url}");
	}
}

namespace UnityEngine.SocialPlatforms { }
