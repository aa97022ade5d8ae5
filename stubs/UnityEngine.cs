// Stands in for the Unity engine: only what the scripts and the start call.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		/// <summary>
		/// Null check only; Unity also gives false for destroyed objects.
		/// </summary>
		public static implicit operator bool(Object o) => o != null;
	}
	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}
	public class MonoBehaviour : Component {
	}
	public class Transform : Component {
		public Vector3 position, eulerAngles;
		/// <summary>
		/// Adds angles unwrapped, unlike Unity, whose eulerAngles stay within 0 to 360.
		/// </summary>
		public void Rotate(Vector3 v) {
			eulerAngles = new Vector3(eulerAngles.x + v.x, eulerAngles.y + v.y, eulerAngles.z + v.z);
		}
	}
	public class GameObject : Object {
		static List<GameObject> all = new();
		List<Component> components = new();
		public string name, tag;
		public Transform transform;
		public GameObject(string name, string tag) {
			this.name = name;
			this.tag = tag;
			transform = AddComponent<Transform>();
			all.Add(this);
		}
		public T AddComponent<T>() where T : Component, new() {
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}
		public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
		public static GameObject Find(string name) => all.Find(g => g.name == name);
		public static GameObject FindGameObjectWithTag(string tag) => all.Find(g => g.tag == tag);
	}
	public record struct Vector3(float x, float y, float z);
	public static class Mathf {
		public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0, 1);
	}
	public static class Time {
		public static float deltaTime;
	}
}
