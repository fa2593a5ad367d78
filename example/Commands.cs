// Does the engine player's part from typed commands, one a line: holds what a scene file would
// (each level's objects and inspector values), and hands the scripts the screen, time, taps, keys
// and what the camera sees.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Commands {
	static readonly Dictionary<string, Type[]> levels = new Dictionary<string, Type[]>();
	static readonly List<(Type type, string field, object value)> settings = new List<(Type, string, object)>();

	/// <summary>
	/// Each run starts with no levels or settings, on a 640 by 960 screen at 326 dpi held upright.
	/// </summary>
	public static void Run(TextReader input, TextWriter output) {
		Player.Reset();
		Player.Out = output;
		Player.BuildLevel = Build;
		levels.Clear();
		settings.Clear();
		Screen.width = 640;
		Screen.height = 960;
		Screen.dpi = 326;
		Player.Holding = ScreenOrientation.Portrait;
		string line;
		while ((line = input.ReadLine()) != null) {
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) continue;
			// A failing line prints one error line and the run goes on. Exceptions from a call
			// command arrive wrapped by reflection, so the wrapper's message is printed.
			try {
				Do(words, output);
			} catch (Exception e) {
				output.WriteLine("error: " + e.Message);
			}
		}
	}

	static void Do(string[] words, TextWriter output) {
		switch (words[0]) {
			case "screen":
				Screen.width = int.Parse(words[1]);
				Screen.height = int.Parse(words[2]);
				Screen.dpi = Number(words[3]);
				Player.Holding = Enum.Parse<ScreenOrientation>(words[4]);
				break;
			case "level":
				// All classes are checked before anything is stored, so a bad name leaves the
				// level as it was; defining a level again keeps its place in the list.
				levels[words[1]] = words.Skip(2).Select(Class).ToArray();
				if (!Player.Levels.Contains(words[1])) Player.Levels.Add(words[1]);
				break;
			case "set": {
				(Type type, string name) = Member(words[1]);
				FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.Instance) ?? throw new ArgumentException("unknown field " + words[1]);
				// The value is converted now, so a bad value fails on this line; the last setting
				// of a field wins.
				settings.Add((type, name, Value(field, string.Join(" ", words.Skip(2)))));
				break;
			}
			case "load":
				Application.LoadLevel(words[1]);
				Player.EndOfFrame();
				break;
			case "frames":
				// Frames last 0.1 seconds by default, so frames 18 covers 1.8 seconds.
				for (int i = int.Parse(words[1]); i > 0; i--) Player.Frame(words.Length > 2 ? Number(words[2]) : 0.1f);
				break;
			case "tap":
				Player.Tap = new Vector3(Number(words[1]), Number(words[2]), 0);
				break;
			case "key":
				Input.anyKey = true;
				break;
			case "track":
				Find(Class(words[1])).GetComponent<TrackableBehaviour>().ReportStatus(Enum.Parse<TrackableBehaviour.Status>(words[2]));
				break;
			case "call": {
				(Type type, string name) = Member(words[1]);
				// Only a public parameterless method, run on the first instance in the scene.
				MethodInfo method = type.GetMethod(name, Type.EmptyTypes) ?? throw new ArgumentException("unknown method " + words[1]);
				method.Invoke(Find(type), null);
				break;
			}
			case "show":
				foreach (string drawn in Player.Drawn) output.WriteLine(drawn);
				foreach (GameObject go in Player.Objects)
					output.WriteLine("object " + go.name + " at " + go.transform.localPosition + " rotated " + go.transform.eulerAngles
						+ string.Concat(go.GetComponents<Component>().Where(c => !(c is Transform)).Select(c => ", " + Describe(c))));
				break;
			default:
				throw new ArgumentException("unknown command " + words[0]);
		}
	}

	// The scene of a level: a main camera, and an object for each class with an Animation and a
	// GUITexture beside it; an image target's handler also gets its TrackableBehaviour.
	static void Build(string level) {
		// Made first, so in-order searches of the scene meet it before the level's objects.
		GameObject camera = new GameObject("Main Camera");
		camera.AddComponent<Camera>();
		camera.AddComponent<AudioListener>();
		camera.AddComponent<GUILayer>();
		Dictionary<string, GameObject> named = new Dictionary<string, GameObject>();
		foreach (Type type in levels[level]) {
			GameObject go = new GameObject(type.Name);
			Component script = go.AddComponent(type);
			go.AddComponent<Animation>();
			go.AddComponent<GUITexture>();
			if (typeof(ITrackableEventHandler).IsAssignableFrom(type)) go.AddComponent<TrackableBehaviour>();
			// A field takes its last set value, else keeps a non-null initial value. Failing both,
			// it gets the level's object of that name, made at x = 1, 2, 3 in order of making, or
			// a blank 64 by 64 texture, or a new style.
			foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance)) {
				var set = settings.LastOrDefault(s => s.type == type && s.field == field.Name);
				if (set.type != null)
					field.SetValue(script, set.value);
				else if (field.GetValue(script) != null)
					continue;
				else if (field.FieldType == typeof(GameObject))
					field.SetValue(script, named.TryGetValue(field.Name, out GameObject found) ? found : named[field.Name] = Placed(field.Name, named.Count + 1));
				else if (field.FieldType == typeof(Texture2D))
					field.SetValue(script, Placeholder(field.Name, 64, 64));
				else if (field.FieldType == typeof(GUIStyle))
					field.SetValue(script, new GUIStyle());
			}
		}
	}

	static GameObject Placed(string name, int place) {
		GameObject go = new GameObject(name);
		go.transform.localPosition = new Vector3(place, 0, 0);
		return go;
	}

	// A blank texture of the given size.
	static Texture2D Placeholder(string name, int width, int height) {
		Texture2D texture = new Texture2D(width, height);
		texture.name = name;
		return texture;
	}

	static object Value(FieldInfo field, string text) {
		if (field.FieldType == typeof(Texture2D)) {
			string[] size = text.Split('x');
			return Placeholder(field.Name, int.Parse(size[0]), int.Parse(size[1]));
		}
		if (field.FieldType.IsEnum) return Enum.Parse(field.FieldType, text);
		return Convert.ChangeType(text, field.FieldType, CultureInfo.InvariantCulture);
	}

	static string Describe(Component component) {
		if (component is Camera) return "Camera depth " + ((Camera)component).depth.ToString(CultureInfo.InvariantCulture);
		if (component is Animation) return "Animation " + (((Animation)component).isPlaying ? "playing" : "stopped");
		if (component is GUITexture) return "GUITexture " + ((GUITexture)component).pixelInset;
		return component.GetType().Name;
	}

	static Type Class(string name) {
		// Only MonoBehaviour subclasses in the scripts' assembly, looked up by full name.
		Type type = typeof(SplashScreen).Assembly.GetType(name);
		if (type == null || !type.IsSubclassOf(typeof(MonoBehaviour))) throw new ArgumentException("unknown class " + name);
		return type;
	}

	static (Type, string) Member(string text) {
		int dot = text.LastIndexOf('.');
		if (dot < 0) throw new ArgumentException("expected CLASS.MEMBER, not " + text);
		return (Class(text.Substring(0, dot)), text.Substring(dot + 1));
	}

	static Component Find(Type type) {
		foreach (GameObject go in Player.Objects)
			foreach (Component component in go.GetComponents<Component>())
				if (type.IsInstanceOfType(component)) return component;
		throw new ArgumentException("no " + type.Name + " in the scene");
	}

	static float Number(string text) {
		return float.Parse(text, CultureInfo.InvariantCulture);
	}
}
