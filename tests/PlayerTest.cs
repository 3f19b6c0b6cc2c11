using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test starts from cleared PlayerPrefs and a fresh menu scene, loaded as the player loads it.
/// </summary>
public abstract class PlayerTest {
	readonly StringWriter output = new StringWriter ();

	protected PlayerTest () {
		Console.SetOut (output);
		PlayerPrefs.DeleteAll ();
		Time.timeScale = 1;
		AudioListener.pause = false;
		Application.quit = false;
		Player.Load (0);
	}

	/// <summary>
	/// Runs the commands as typed into the player and returns what they printed.
	/// </summary>
	protected string Run (params string[] commands) {
		output.GetStringBuilder ().Clear ();
		foreach (string command in commands)
			Player.Command (command);
		return output.ToString ();
	}

	protected static bool Active (string name) {
		return Player.Find (name).activeSelf;
	}
}
