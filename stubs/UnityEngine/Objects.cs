// Stands in for the Unity engine: its objects and components, as far as the scripts use them.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		public string name = string.Empty;

		// Takes effect at the end of the frame.
		public static void Destroy(Object obj) {
			Player.destroyed.Add(obj);
		}

		// Keeps the whole object, as the engine does when it is handed a component.
		public static void DontDestroyOnLoad(Object target) {
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.kept = true;
		}
	}

	public class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;

		public GameObject(string name) {
			this.name = name;
			AddComponent<Transform>();
			Player.Objects.Add(this);
		}

		public Transform transform { get { return GetComponent<Transform>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }

		public Component AddComponent(Type componentType) {
			Component component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public T GetComponent<T>() where T : Component {
			return (T)components.Find(c => c is T);
		}

		public T[] GetComponents<T>() where T : Component {
			return components.FindAll(c => c is T).ConvertAll(c => (T)c).ToArray();
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Animation animation { get { return gameObject.animation; } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component {
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;
	}

	// No parents here, so the local position is the position.
	public class Transform : Component {
		public Vector3 localPosition;
		public Vector3 eulerAngles;

		public Vector3 position { get { return localPosition; } set { localPosition = value; } }

		public void Rotate(float xAngle, float yAngle, float zAngle) {
			eulerAngles.Set(eulerAngles.x + xAngle, eulerAngles.y + yAngle, eulerAngles.z + zAngle);
		}
	}

	public class Camera : Behaviour {
		public float depth;

		/// <summary>
		/// Gives the first object's camera, with no tag or enabled check, unlike Unity, which looks
		/// for an enabled camera tagged MainCamera.
		/// </summary>
		public static Camera main {
			get {
				foreach (GameObject go in Player.Objects) {
					Camera camera = go.GetComponent<Camera>();
					if (camera != null) return camera;
				}
				return null;
			}
		}
	}

	public class AudioListener : Behaviour {
	}

	public class GUILayer : Behaviour {
	}

	public class Animation : Behaviour {
		public bool isPlaying;

		public void Play() {
			isPlaying = true;
		}

		public void Stop() {
			isPlaying = false;
		}
	}

	public class GUITexture : Behaviour {
		public Rect pixelInset;
	}
}
