// Stand-in for Unity's MonoBehaviour and its player loop: Awake on AddComponent, Start before a
// behaviour's first frame, and coroutines started by name, stepped once a frame.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour : Component {
		private static List<MonoBehaviour> _scene = new List<MonoBehaviour>();
		private static List<IEnumerator> _coroutines = new List<IEnumerator>();
		private bool _started;

		internal static void Register(MonoBehaviour behaviour) {
			if (behaviour != null) {
				behaviour._started = false;
				_scene.Add(behaviour);
			}
		}

		internal static void Unregister(MonoBehaviour behaviour) {
			_scene.Remove(behaviour);
		}

		internal object Call(string method) {
			MethodInfo info = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (info == null) {
				return null;
			}
			return info.Invoke(this, null);
		}

		/// <summary>
		/// Runs the named IEnumerator method to its first yield; the rest goes on one step a frame.
		/// </summary>
		public void StartCoroutine(string methodName) {
			IEnumerator routine = (IEnumerator)Call(methodName);
			if (routine.MoveNext()) {
				_coroutines.Add(routine);
			}
		}

		/// <summary>
		/// One frame of the player loop: Start for each behaviour in the scene not yet started, then
		/// one step of each running coroutine.
		/// </summary>
		public static void RunFrame() {
			MonoBehaviour[] scene = _scene.ToArray();
			for (int i = 0; i < scene.Length; i++) {
				if (!scene[i]._started) {
					scene[i]._started = true;
					scene[i].Call("Start");
				}
			}
			IEnumerator[] routines = _coroutines.ToArray();
			for (int i = 0; i < routines.Length; i++) {
				if (!routines[i].MoveNext()) {
					_coroutines.Remove(routines[i]);
				}
			}
		}

		public static bool AnyCoroutineRunning() {
			return _coroutines.Count > 0;
		}
	}
}
