// Stand-in for the Unity engine: time, input, saved preferences, the application, audio, the rigidbody
// and the small types that the game's scripts use. No rendering, no physics beyond velocity, no sound.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine {

	public static class Time {
		public static float timeScale = 1;

		public static float deltaTime {
			get { return SceneManager.frameTime * timeScale; }
		}
	}

	public enum KeyCode { E, N, Escape }

	public static class Input {
		// The key that the player holds, and whether this is its first frame.
		internal static KeyCode? held;
		internal static bool down;

		public static bool GetKeyDown (KeyCode key) {
			return down && held == key;
		}

		public static bool GetKey (KeyCode key) {
			return held == key;
		}
	}

	public static class PlayerPrefs {
		internal static readonly Dictionary<string, int> values = new Dictionary<string, int> ();

		public static bool HasKey (string key) {
			return values.ContainsKey (key);
		}

		public static int GetInt (string key) {
			values.TryGetValue (key, out int value);
			return value;
		}

		public static void SetInt (string key, int value) {
			values [key] = value;
		}

		public static void DeleteAll () {
			values.Clear ();
		}
	}

	public static class Application {
		// The scene asked for, by index or name; the player loads it at the end of the frame.
		internal static object requested;
		internal static bool quit;

		public static int loadedLevel { get; internal set; }

		public static void LoadLevel (int index) {
			requested = index;
		}

		public static void LoadLevel (string name) {
			requested = name;
		}

		public static void Quit () {
			quit = true;
			Console.WriteLine ("Application.Quit");
		}

		public static void OpenURL (string url) {
			Console.WriteLine ("Application.OpenURL " + url);
		}
	}

	public static class AudioListener {
		public static bool pause;
	}

	public class AudioSource : Behaviour {
		public bool ignoreListenerPause;

		public bool isPlaying { get; private set; }

		public void Play () {
			isPlaying = true;
		}
	}

	public class AudioClip : Object {
	}

	public enum ForceMode { Acceleration, VelocityChange }

	public class Rigidbody : Component {
		public Vector3 velocity;

		public void AddForce (Vector3 force, ForceMode mode) {
			velocity = velocity + (mode == ForceMode.Acceleration ? force * SceneManager.frameTime : force);
		}

		// The body has no rotation, so its own directions are the world's.
		public void AddRelativeForce (Vector3 force, ForceMode mode) {
			AddForce (force, mode);
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero { get { return new Vector3 (0, 0, 0); } }
		public static Vector3 up { get { return new Vector3 (0, 1, 0); } }
		public static Vector3 forward { get { return new Vector3 (0, 0, 1); } }

		public float magnitude {
			get { return (float)Math.Sqrt (x * x + y * y + z * z); }
		}

		// Too short a vector has no direction, and gives zero.
		public Vector3 normalized {
			get { return magnitude > 1E-05f ? this * (1 / magnitude) : zero; }
		}

		public static Vector3 operator * (Vector3 v, float d) {
			return new Vector3 (v.x * d, v.y * d, v.z * d);
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public override string ToString () {
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public struct Vector4 {
		public static Vector4 zero { get { return new Vector4 (); } }
	}

	public static class Mathf {
		public static float Round (float f) {
			return (float)Math.Round (f);
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}

	public class Collision {
		public GameObject gameObject { get; internal set; }
	}

	public class PhysicMaterial : Object {
	}

	[AttributeUsage (AttributeTargets.Class)]
	public class RequireComponentAttribute : Attribute {
		public RequireComponentAttribute (Type requiredComponent) {
		}
	}

	[AttributeUsage (AttributeTargets.Field)]
	public class SpaceAttribute : Attribute {
		public SpaceAttribute (float height) {
		}
	}
}

namespace UnityEngine.UI {

	public class Text : Component {
		public string text;
	}
}
