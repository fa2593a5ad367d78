// Stands in for the Unity engine: the immediate-mode GUI, gizmos, screen, application, log, time
// and input. What is drawn is recorded in Player.Drawn; what leaves the game is printed.
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine {
	public static class GUI {
		public static Color color = Color.white;
		public static int depth;
		internal static readonly Stack<Vector3> groups = new Stack<Vector3>();
		internal static bool tapUsed;

		// True when this frame's tap lies in the rect, for the first button that holds it.
		public static bool Button(Rect position, Texture image, GUIStyle style) {
			Rect onScreen = Draw("button", position, image);
			if (Player.Tap == null || tapUsed || !onScreen.Contains(Player.Tap.Value)) return false;
			tapUsed = true;
			return true;
		}

		public static void BeginGroup(Rect position, Texture image, GUIStyle style) {
			Rect onScreen = Draw("group", position, image);
			groups.Push(new Vector3(onScreen.x, onScreen.y, 0));
		}

		public static void EndGroup() {
			groups.Pop();
		}

		public static void DrawTexture(Rect position, Texture image) {
			Draw("texture", position, image);
		}

		static Rect Draw(string kind, Rect position, Texture image) {
			if (groups.Count > 0) {
				position.x += groups.Peek().x;
				position.y += groups.Peek().y;
			}
			string texture = image == null || image.name == string.Empty ? "-" : image.name;
			Player.Drawn.Add(kind + " " + position + " " + texture + " alpha " + color.a.ToString("0.##", CultureInfo.InvariantCulture));
			return position;
		}
	}

	public static class Gizmos {
		public static Color color = Color.white;

		public static void DrawCube(Vector3 center, Vector3 size) {
			Player.Drawn.Add("cube " + center + " size " + size + " color " + color);
		}
	}

	public static class Screen {
		public static int width;
		public static int height;
		public static float dpi;
		internal static ScreenOrientation chosen = ScreenOrientation.AutoRotation;

		// AutoRotation reads back as the way the device is held.
		public static ScreenOrientation orientation {
			get { return chosen == ScreenOrientation.AutoRotation ? Player.Holding : chosen; }
			set { chosen = value; }
		}
	}

	public static class Application {
		public static int levelCount { get { return Player.Levels.Count; } }

		public static void OpenURL(string url) {
			Player.Out.WriteLine("OpenURL " + url);
		}

		// Takes effect at the end of the frame.
		public static void LoadLevel(string name) {
			Player.Out.WriteLine("LoadLevel " + name);
			if (Player.Levels.Contains(name))
				Player.pendingLevel = name;
			else
				Player.Out.WriteLine("error: level '" + name + "' is not in the build");
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Player.Out.WriteLine("Log " + message);
		}

		public static void LogWarning(object message) {
			Player.Out.WriteLine("LogWarning " + message);
		}
	}

	public static class Time {
		public static float time;
		public static float deltaTime;
	}

	public static class Input {
		public static bool anyKey;
	}
}
