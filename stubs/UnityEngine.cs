// A plain stand-in for the Unity engine, with only the members PauseMenu calls; the host sets Input.key and GUI.click.
using System;

namespace UnityEngine {
	public class MonoBehaviour {}
	public class Font {}
	public enum Color { red, white }
	public record struct Rect (float x, float y, float width, float height);
	public static class Mathf { public static int CeilToInt (float f) => (int)Math.Ceiling(f); }
	/// <summary>
	/// Fixed at 1920 by 1080 here, unlike Unity, where Screen reports the current window size.
	/// </summary>
	public static class Screen { public static int width = 1920, height = 1080; }
	public static class Time { public static float timeScale; }
	public static class AudioListener { public static float volume; }
	public static class Cursor { public static bool visible; }
	/// <summary>
	/// Only prints here, unlike Unity, which closes the running player.
	/// </summary>
	public static class Application { public static void Quit () => Console.WriteLine("Application.Quit"); }

	public static class Input {
		public static string key;
		public static bool GetKeyDown (string name) => name == key;
	}

	public class GUIStyle { public int fontSize; public Font font; }
	public class GUISkin { public GUIStyle box = new GUIStyle(), button = new GUIStyle(); }

	public static class GUI {
		public static (float x, float y) click = (-1, -1);
		public static GUISkin skin = new GUISkin();
		public static Color color;
		public static void Box (Rect r, string text) => Console.WriteLine(text + " " + r);
		public static bool Button (Rect r, string text) {
			Box(r, text);
			return click.x >= r.x && click.x < r.x + r.width && click.y >= r.y && click.y < r.y + r.height;
		}
	}

	namespace SceneManagement {
		public static class SceneManager { public static void LoadScene (string name) => Console.WriteLine("SceneManager.LoadScene " + name); }
	}
}
