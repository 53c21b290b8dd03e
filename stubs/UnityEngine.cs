// Stands in for the Unity engine: what this project calls, and a player loop.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine {

	public static class Time {
		public static float deltaTime;
	}

	public class WaitForSeconds (float seconds) {
		internal float seconds = seconds;
	}

	public record struct Vector3 (float x, float y, float z) {
		public static Vector3 MoveTowards (Vector3 from, Vector3 to, float maxStep) {
			float dx = to.x - from.x, dy = to.y - from.y, dz = to.z - from.z, k = maxStep / System.MathF.Sqrt(dx * dx + dy * dy + dz * dz);
			return k < 1 ? new Vector3(from.x + dx * k, from.y + dy * k, from.z + dz * k) : to;
		}
	}

	public record struct Color (float r, float g, float b) {
		public static readonly Color red = new(1, 0, 0), black = new(0, 0, 0);
	}

	public class Transform {
		public Vector3 position;
		/// <summary>
		/// Rotate has an empty body in this stub, so rotations are dropped, unlike Unity, which
		/// turns the transform.
		/// </summary>
		public void Rotate (float x, float y, float z) { }
	}

	public class GameObject {
		internal List<Component> components = new();
		public Transform transform = new();
		public bool activeSelf = true;
		public void SetActive (bool value) => activeSelf = value;
		public T AddComponent<T> () where T : Component, new() { var component = new T { gameObject = this }; components.Add(component); return component; }
	}

	public class Component {
		public GameObject gameObject;
		/// <summary>
		/// With no matching component this stub throws from First, unlike Unity, which returns
		/// null.
		/// </summary>
		public T GetComponent<T> () => gameObject.components.OfType<T>().First();
	}

	public class MonoBehaviour : Component {
		internal List<IEnumerator> coroutines = new();
		public void StartCoroutine (IEnumerator routine) { if (routine.MoveNext()) coroutines.Add(routine); }
	}

	public static class PlayerLoop {
		public static void Frame (float deltaTime, params GameObject[] objects) {
			Time.deltaTime = deltaTime;
			foreach (var behaviour in objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>())) {
				behaviour.GetType().GetMethod("Update", Instance | Public | NonPublic)?.Invoke(behaviour, null);
				behaviour.coroutines.RemoveAll(routine => !(routine.Current is WaitForSeconds wait && (wait.seconds -= deltaTime) > 0) && !routine.MoveNext());
			}
		}
	}
}

namespace UnityEngine.UI {

	public class Text : Component {
		public Color color = new(0.2f, 0.2f, 0.2f);
	}
}
