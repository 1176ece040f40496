// A plain stand-in for the Unity engine: just the members the scripts in src/ use; no rendering, sound or scene loading.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public enum Space { World, Self }

	public record struct Vector3 (float x, float y, float z) {
		public static Vector3 right => new Vector3(1, 0, 0);
		public static Vector3 up => new Vector3(0, 1, 0);
		public static Vector3 operator * (Vector3 v, float d) => new Vector3(v.x * d, v.y * d, v.z * d);
	}

	public record struct Color (float r, float g, float b, float a);

	public class Material {}

	public class Collider {}

	public class Transform {
		public Vector3 eulerAngles;
		public void Rotate (float x, float y, float z) => eulerAngles = new Vector3(eulerAngles.x + x, eulerAngles.y + y, eulerAngles.z + z);
		/// <summary>
		/// This stub ignores relativeTo and adds the angles onto eulerAngles, unlike Unity, which
		/// composes the rotation in world or local space.
		/// </summary>
		public void Rotate (Vector3 angles, Space relativeTo = Space.Self) => Rotate(angles.x, angles.y, angles.z);
	}

	public class GameObject {
		public Transform transform = new Transform();
		List<Component> components = new List<Component>();

		public Component AddComponent (Type type) {
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}
		public T AddComponent<T> () where T : Component => (T)AddComponent(typeof(T));
		public T GetComponent<T> () => components.OfType<T>().FirstOrDefault();
	}

	public class Component {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component {}

	public class AudioSource : Component {
		public float volume = 1;
	}

	public enum EventType { MouseDown, Repaint }

	public class Event {
		public static Event current = new Event();
		public EventType type;
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class Application {
		public static int loadedLevel = -1;
		/// <summary>
		/// In this stub LoadLevel only records the index, unlike Unity, which loads the scene.
		/// </summary>
		public static void LoadLevel (int index) => loadedLevel = index;
	}

	public static class RenderSettings {
		public static bool fog;
		public static Color fogColor;
		public static float fogDensity;
		public static Material skybox;
	}
}
