// Stand-in for the Unity engine, which can't run here: the members the scripts call, and Tick.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public enum SendMessageOptions { DontRequireReceiver }

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public class Texture { public string name; }

	public class Material {
		public Texture mainTexture;
		public Material() { }
		/// <summary>
		/// Copies only mainTexture; Unity's copy constructor copies every property of the source
		/// material.
		/// </summary>
		public Material(Material source) { mainTexture = source.mainTexture; }
	}

	public static class Resources {
		// No asset files here: a blank texture named by its path.
		public static T Load<T>(string path) where T : Texture, new() { return new T { name = path }; }
	}

	public class Transform {
		public Vector3 eulerAngles;
		/// <summary>
		/// Turns only about y, wrapped below 360; Unity's Rotate turns about all three axes.
		/// </summary>
		public void Rotate(Vector3 angles) { eulerAngles.y = (eulerAngles.y + angles.y) % 360; }
	}

	public class GameObject {
		public Transform transform = new Transform();
		internal List<Component> components = new List<Component>();
		public bool activeSelf { get; private set; } = true;
		/// <summary>
		/// There are no parents here, so this equals activeSelf; in Unity an inactive parent makes
		/// it false.
		/// </summary>
		public bool activeInHierarchy => activeSelf;
		public void SetActive(bool value) { activeSelf = value; }

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			Component.Call(component, "Awake");
			return component;
		}

		public void SendMessage(string methodName, SendMessageOptions options) {
			foreach (Component component in components.ToArray()) {
				Component.Call(component, methodName);
			}
		}
	}

	public class Component {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() { return gameObject.components.OfType<T>().FirstOrDefault(); }

		internal static void Call(object target, string methodName) {
			target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(target, null);
		}
	}

	public class Animator : Component {
		Dictionary<string, bool> bools = new Dictionary<string, bool>();
		public void SetBool(string name, bool value) { bools[name] = value; }
		public bool GetBool(string name) { return bools.GetValueOrDefault(name); }
	}

	public class SkinnedMeshRenderer : Component { public Material[] materials; }

	public class MonoBehaviour : Component {
		static float time;
		static List<(MonoBehaviour behaviour, string methodName, float at)> invokes = new();

		public void Invoke(string methodName, float delay) { invokes.Add((this, methodName, time + delay)); }
		public void CancelInvoke(string methodName) {
			invokes.RemoveAll(i => i.behaviour == this && i.methodName == methodName);
		}
		public static void DestroyImmediate(Component component) { component.gameObject.components.Remove(component); }

		// One frame: runs the Invokes made before it and due by now, in the order made.
		public static void Tick(float seconds) {
			time += seconds;
			foreach (var i in invokes.ToArray()) {
				if (i.at <= time && invokes.Remove(i)) Call(i.behaviour, i.methodName);
			}
		}
	}
}
