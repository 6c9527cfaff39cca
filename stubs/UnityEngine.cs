// Stand-in for the Unity engine: what the scripts and the host in Player.cs use.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		bool destroyed;

		public static implicit operator bool(Object o) {
			return o != null && !o.destroyed;
		}

		public static void DestroyImmediate(Object o) {
			o.destroyed = true;
		}

		public static void DontDestroyOnLoad(Object o) {
		}
	}

	public class MonoBehaviour : Object {
		public GameObject gameObject;
	}

	public class GameObject : Object {
		List<MonoBehaviour> components = new List<MonoBehaviour>();
		public bool activeSelf = true;

		public T AddComponent<T>() where T : MonoBehaviour, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			// Unlike Unity, Awake runs here even while the object is inactive.
			Call(component, "Awake");
			if (this && activeSelf) {
				Call(component, "OnEnable");
			}
			return component;
		}

		public void SetActive(bool value) {
			if (value != activeSelf) {
				activeSelf = value;
				components.ForEach(component => Call(component, value ? "OnEnable" : "OnDisable"));
			}
		}

		public void SendMessage(string methodName) {
			if (this && activeSelf) {
				// If no component has the method, nothing happens; Unity's SendMessage logs an
				// error then.
				components.ForEach(component => Call(component, methodName));
			}
		}

		static void Call(MonoBehaviour component, string methodName) {
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public static class Time {
		public static float time;
	}

	public static class Input {
		public static int buttonDown = -1;

		public static bool GetMouseButtonDown(int button) {
			return button == buttonDown;
		}
	}

	public static class Application {
		public static string identifier;
	}
}
