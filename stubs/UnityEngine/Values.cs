// Stands in for the Unity engine: its value types, textures and styles.
using System;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x; this.y = y; this.z = z;
		}

		public void Set(float new_x, float new_y, float new_z) {
			x = new_x; y = new_y; z = new_z;
		}

		public override string ToString() {
			return Player.Format(x, y, z);
		}
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect(float left, float top, float width, float height) {
			x = left; y = top; this.width = width; this.height = height;
		}

		public bool Contains(Vector3 point) {
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		public override string ToString() {
			return Player.Format(x, y, width, height);
		}
	}

	public struct Color {
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) {
			this.r = r; this.g = g; this.b = b; this.a = a;
		}

		public static Color white { get { return new Color(1, 1, 1, 1); } }

		public override string ToString() {
			return Player.Format(r, g, b, a);
		}
	}

	public static class Mathf {
		public static float Clamp01(float value) {
			return Math.Clamp(value, 0f, 1f);
		}
	}

	public class Texture : Object {
		public int width;
		public int height;
	}

	public class Texture2D : Texture {
		public Texture2D(int width, int height) {
			this.width = width;
			this.height = height;
		}
	}

	public class GUIStyle {
		public float fixedWidth;
		public float fixedHeight;
	}

	public enum ScreenOrientation {
		Portrait,
		PortraitUpsideDown,
		LandscapeLeft,
		LandscapeRight,
		AutoRotation
	}
}
