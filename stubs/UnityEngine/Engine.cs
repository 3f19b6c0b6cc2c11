// Stand-in for the Unity engine: its objects and components, and the frame of the one loaded scene,
// only as far as the game's scripts and the console player in player/ use them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine.SceneManagement;

[assembly: InternalsVisibleTo ("Player")]
[assembly: InternalsVisibleTo ("Tests")]

namespace UnityEngine {

	public class Object {
		public string name;
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		internal readonly List<Component> components = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
			SceneManager.objects.Add (this);
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public Component AddComponent (Type componentType) {
			Component component = (Component)Activator.CreateInstance (componentType);
			component.gameObject = this;
			components.Add (component);
			if (activeSelf && component is MonoBehaviour)
				SceneManager.Send (component, "OnEnable");
			return component;
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent (typeof(T));
		}

		public Component GetComponent (Type type) {
			return components.FirstOrDefault (type.IsInstanceOfType);
		}

		public T GetComponent<T> () where T : Component {
			return (T)GetComponent (typeof(T));
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T> ();
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		public void Invoke (string methodName, float time) {
			SceneManager.invokes.Add ((this, methodName, SceneManager.time + time));
		}

		public static void print (object message) {
			Console.WriteLine (message);
		}
	}
}

namespace UnityEngine.SceneManagement {

	/// <summary>
	/// The loaded scene's objects and its frames; the player loads the scenes and calls Frame.
	/// </summary>
	internal static class SceneManager {
		internal const float frameTime = 0.02f;
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<(MonoBehaviour script, string method, float due)> invokes = new List<(MonoBehaviour, string, float)> ();
		// Scaled time, which Invoke counts in.
		internal static float time;

		internal static void Clear () {
			objects.Clear ();
			invokes.Clear ();
		}

		static List<MonoBehaviour> Running () {
			return objects.Where (o => o.activeSelf).SelectMany (o => o.components).OfType<MonoBehaviour> ().Where (s => s.enabled).ToList ();
		}

		internal static void Frame () {
			foreach (MonoBehaviour script in Running ().Where (s => !s.started)) {
				script.started = true;
				Send (script, "Start");
			}
			if (Time.timeScale > 0)
				foreach (MonoBehaviour script in Running ())
					Send (script, "FixedUpdate");
			foreach (MonoBehaviour script in Running ())
				Send (script, "Update");
			time += Time.deltaTime;
			foreach (var call in invokes.Where (i => i.due <= time).ToList ()) {
				invokes.Remove (call);
				Send (call.script, call.method);
			}
		}

		internal static void Collide (GameObject a, GameObject b) {
			Touch (a, b);
			Touch (b, a);
		}

		// Tells the scripts of one object of a collision which object the other is.
		static void Touch (GameObject self, GameObject other) {
			foreach (MonoBehaviour script in self.components.OfType<MonoBehaviour> ().ToList ())
				Send (script, "OnCollisionEnter", new Collision { gameObject = other });
		}

		// Messages are found by name, private or public, as Unity finds them.
		internal static void Send (object target, string message, params object[] args) {
			MethodInfo method = target.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke (target, BindingFlags.DoNotWrapExceptions, null, args, null);
		}
	}
}
