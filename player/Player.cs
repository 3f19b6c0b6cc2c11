// The console player: stands in for the Unity player. It builds the scenes of the build (0, mainMenu:
// the menu; 1 to 30: the levels, one layout for all), wires each script's fields as the scene holds
// them, and runs frames of the engine stand-in in stubs/UnityEngine from commands on standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using BRIDAVEX;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Every lookup here searches SceneManager.objects, the objects of the one loaded scene.
/// </summary>
public static class Player {

	// Where scripts name one panel differently, one object serves them all.
	static readonly Dictionary<string, string> sameAs = new Dictionary<string, string> {
		{ "mainmenuPanal", "mainMainmenuPanal" },
		{ "mainMenuePanal", "mainMainmenuPanal" },
		{ "selectStagePanal", "stageSelectionPanal" }
	};
	// The scripts show these and never hide them first, so the scenes place them inactive.
	static readonly string[] inactive = { "more_panal", "pauseDialougePanal", "gameOverPanal", "winDialougePanal" };

	static void Main () {
		Load (0);
		// The quit flag is checked before each read, so after Application.Quit no further line is
		// read.
		for (string line; !Application.quit && (line = Console.ReadLine ()) != null && line != "quit";)
			Command (line);
	}

	public static GameObject Find (string name) {
		return SceneManager.objects.FirstOrDefault (o => o.name == name);
	}

	static IEnumerable<Component> Components {
		// This is a copy, so the wiring in Load can add objects and components while walking it;
		// anything added that way is not in the copy and gets no wiring of its own.
		get { return SceneManager.objects.SelectMany (o => o.components).ToList (); }
	}

	public static void Load (object scene) {
		// "mainMenu" gives 0, a boxed int gives itself and anything else gives -1, so Load(2.0) is
		// reported as not in the build.
		int index = (scene as string) == "mainMenu" ? 0 : scene as int? ?? -1;
		if (index < 0 || index > 30) {
			Console.WriteLine ("Scene " + scene + " is not in the build.");
			return;
		}
		// Only objects and pending Invoke calls are dropped; Time.timeScale, AudioListener.pause,
		// PlayerPrefs and the scaled clock carry over into the new scene.
		SceneManager.Clear ();
		Application.loadedLevel = index;
		if (index == 0) {
			// AddComponent sends OnEnable at once, so these scripts run it before their fields are
			// wired below.
			Place ("menu", typeof(escape), typeof(play), typeof(AudioSource), typeof(backscripts), typeof(help), typeof(helpimage), typeof(back), typeof(stageSelectionBackButton), typeof(loadlevel));
			Place ("helpbutton", typeof(helpbutton));
		} else {
			Place ("truck", typeof(Rigidbody), typeof(gameFinishedScripts), typeof(gameOverScripts), typeof(VehicleNitro), typeof(RigidbodyImpulse));
			Place ("pause", typeof(pause), typeof(gear));
		}
		// Public GameObject fields get the object of their name. Component fields get that type
		// from the script's own object, or else from the object of their name, so a Text field
		// named text creates an object text holding a Text.
		foreach (Component script in Components)
			foreach (FieldInfo field in script.GetType ().GetFields ())
				if (field.FieldType == typeof(GameObject))
					field.SetValue (script, Placed (field.Name));
				else if (field.FieldType.IsSubclassOf (typeof(Component)))
					field.SetValue (script, script.gameObject.GetComponent (field.FieldType) ?? Placed (field.Name).AddComponent (field.FieldType));
		Console.WriteLine ("Loaded scene " + index + ".");
		Frame ();
	}

	static void Place (string name, params Type[] components) {
		GameObject placed = new GameObject (name);
		foreach (Type component in components)
			placed.AddComponent (component);
	}

	static GameObject Placed (string name) {
		// Aliases map first, and the inactive check uses the mapped name: mainMenuePanal finds or
		// creates an active mainMainmenuPanal.
		if (sameAs.ContainsKey (name))
			name = sameAs [name];
		GameObject placed = Find (name);
		if (placed == null) {
			placed = new GameObject (name);
			placed.SetActive (!inactive.Contains (name));
		}
		return placed;
	}

	// Runs one frame, then loads the scene that it asked for.
	static void Frame () {
		SceneManager.Frame ();
		object asked = Application.requested;
		// The request is cleared before loading, as the frame that Load runs would otherwise see
		// it and load again without end.
		Application.requested = null;
		if (asked != null)
			Load (asked);
	}

	public static void Command (string line) {
		string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		string command = words.Length > 0 ? words [0] : "";
		string argument = words.Length > 1 ? words [1] : "";
		int frames = 1;
		float seconds;
		// The menu has no truck, so hit there is an unknown command.
		GameObject truck = Find ("truck");
		if (command == "click") {
			Click (argument);
		} else if (command == "key" && Enum.TryParse (argument, out KeyCode key) && Enum.IsDefined (key) && (words.Length < 3 || int.TryParse (words [2], out frames))) {
			for (int i = 0; i < frames; i++) {
				Input.held = key;
				// Only the first frame is a key-down; if a frame loads a scene, the remaining
				// frames run there.
				Input.down = i == 0;
				Frame ();
			}
			Input.held = null;
		} else if (command == "hit" && argument != "" && truck != null) {
			// The argument is both its name and its tag, and the object stays in the scene until
			// the next load.
			GameObject other = new GameObject (argument);
			other.tag = argument;
			SceneManager.Collide (truck, other);
			Frame ();
		} else if (command == "wait" && float.TryParse (argument, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) {
			// The frame count is round(seconds / 0.02), so wait 0.5 runs 25 frames; at timeScale 0
			// the frames still run, but scaled time and Invoke calls stand still.
			for (int i = 0; i < Math.Round (seconds / SceneManager.frameTime); i++)
				Frame ();
		} else if (command == "show") {
			Console.WriteLine ("Scene " + Application.loadedLevel + ", timeScale " + Time.timeScale + ", AudioListener.pause " + AudioListener.pause);
			Console.WriteLine ("Active: " + string.Join (", ", SceneManager.objects.Where (o => o.activeSelf).Select (o => o.name)));
			foreach (Component component in Components)
				if (component is Text text)
					Console.WriteLine ("Text " + component.gameObject.name + ": " + text.text);
				else if (component is AudioSource audio)
					Console.WriteLine ("AudioSource " + component.gameObject.name + ": enabled " + audio.enabled + ", playing " + audio.isPlaying);
				else if (component is Rigidbody body)
					Console.WriteLine ("Velocity " + body.velocity);
			Console.WriteLine ("PlayerPrefs: " + string.Join (", ", PlayerPrefs.values.Select (p => p.Key + " " + p.Value)));
		} else {
			Console.WriteLine ("Unknown command: " + line);
		}
	}

	// Calls a public method of the scene's script of that class name, as a UI button does.
	static void Click (string scriptMethod) {
		string[] names = scriptMethod.Split ('.');
		Component script = Components.OfType<MonoBehaviour> ().FirstOrDefault (s => s.GetType ().Name == names [0]);
		// This takes the first script of that class name and a public method with no parameters:
		// pause.mainmenu works, a.b.c does not.
		MethodInfo method = script != null && names.Length == 2 ? script.GetType ().GetMethod (names [1], Type.EmptyTypes) : null;
		if (method == null) {
			Console.WriteLine ("No script method " + scriptMethod + " in this scene.");
			return;
		}
		method.Invoke (script, null);
		// This frame carries out any load the method asked for.
		Frame ();
	}
}
