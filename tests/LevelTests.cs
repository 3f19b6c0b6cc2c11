/*
 * Drives level scenes with the same commands the console takes, loading a level over the fresh
 * menu that each test gets. Each test then checks object activity, Time.timeScale,
 * AudioListener.pause, PlayerPrefs and the truck's velocity. Timings rest on the 0.02-second
 * frame, so a wait of s seconds is round(s / 0.02) frames.
 */
using BRIDAVEX;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : PlayerTest {
	static GameObject Truck {
		get { return Player.Find ("truck"); }
	}

	[Fact]
	public void TimerCountsDownThenFails () {
		Player.Load (1);
		Text timer = Player.Find ("text").GetComponent<Text> ();
		Assert.Equal ("70", timer.text);
		// This wait runs 25 frames, and the later checks bracket the failure between about 69.5
		// and 70.5 seconds after the load.
		Run ("wait 0.5");
		Assert.Equal ("69", timer.text);
		Run ("wait 69");
		Assert.False (Active ("gameOverPanal"));
		Run ("wait 1");
		Assert.True (Active ("gameOverPanal"));
		Assert.True (Active ("gameOverDialouge"));
		Assert.False (Active ("uipanal"));
		Assert.Equal (0, Time.timeScale);
		Assert.True (AudioListener.pause);
	}

	[Fact]
	public void CrashFailsAfterItsSound () {
		Player.Load (1);
		Run ("hit obsticle");
		Assert.True (Player.Find ("crashSound").GetComponent<AudioSource> ().isPlaying);
		// With the frame of the hit this makes 0.78 seconds, and 0.84 after the next wait, so the
		// panel is expected in between.
		Run ("wait 0.76");
		Assert.False (Active ("gameOverPanal"));
		Run ("wait 0.06");
		Assert.True (Active ("gameOverPanal"));
	}

	[Fact]
	public void WinUnlocksTheNextLevel () {
		Player.Load (13);
		Run ("hit win");
		Assert.True (Active ("gameWinDialouge"));
		Assert.True (Active ("winDialougePanal"));
		Assert.Equal (0, Time.timeScale);
		Assert.Equal (1, PlayerPrefs.GetInt ("stg2lock4"));
		Run ("click pause.mainmenu");
		Assert.False (Active ("stg2lock4"));
	}

	[Fact]
	public void EachWinUnlocksTheNextLevelOfItsStageOnly () {
		for (int scene = 1; scene <= 30; scene++) {
			PlayerPrefs.DeleteAll ();
			Player.Load (scene);
			Run ("hit win");
			// Scene 13 gives stg2lock4 and scene 9 gives stg1lock10, while scenes 10, 20 and 30
			// unlock nothing; the set of keys must match exactly, since the prefs are cleared
			// first.
			string[] unlocked = scene % 10 == 0 ? new string[0] : new[] { "stg" + (scene / 10 + 1) + "lock" + (scene % 10 + 1) };
			Assert.Equal (unlocked, PlayerPrefs.values.Keys);
		}
	}

	[Fact]
	public void EscapePausesAndResumes () {
		// This is stored before the load; with it set, resuming is expected to unpause audio.
		PlayerPrefs.SetInt ("soundCheck", 1);
		Player.Load (5);
		Run ("key Escape");
		Assert.True (Active ("pauseDialougePanal"));
		Assert.True (Active ("Image"));
		Assert.False (Active ("uipanal"));
		Assert.Equal (0, Time.timeScale);
		Assert.True (AudioListener.pause);
		Run ("key Escape");
		Assert.False (Active ("pauseDialougePanal"));
		Assert.False (Active ("Image"));
		Assert.True (Active ("uipanal"));
		Assert.Equal (1, Time.timeScale);
		Assert.False (AudioListener.pause);
		// Run returns the printed text, so each click is checked by its load message; nextLevel
		// goes from the restarted scene 5 to scene 6.
		Assert.Contains ("Loaded scene 5.", Run ("click pause.reStart"));
		Assert.Contains ("Loaded scene 6.", Run ("click pause.nextLevel"));
		Assert.Contains ("Loaded scene 0.", Run ("click pause.mainmenu"));
	}

	[Fact]
	public void GearButtonsSwap () {
		Player.Load (1);
		gear gear = Player.Find ("pause").GetComponent<gear> ();
		Run ("click gear.drive");
		Assert.True (Active ("reverseGear"));
		Assert.False (Active ("driving"));
		Assert.True (gear.rSelected && !gear.dSelected);
		Run ("click gear.reverse");
		Assert.True (Active ("driving"));
		Assert.False (Active ("reverseGear"));
		Assert.True (gear.dSelected && !gear.rSelected);
	}

	[Fact]
	public void NitroSpeedsUpUntilMaxVelocity () {
		Player.Load (1);
		Rigidbody body = Truck.GetComponent<Rigidbody> ();
		Run ("key N 5");
		// Expected: five held frames reach 1, three frames in impulse mode add 10, and a body
		// already at 50 gains nothing.
		Assert.Equal (1f, body.velocity.z, 3);
		Truck.GetComponent<VehicleNitro> ().mode = VehicleNitro.Mode.Impulse;
		Run ("key N 3");
		Assert.Equal (11f, body.velocity.z, 3);
		body.velocity = Vector3.forward * 50;
		Run ("key N");
		Assert.Equal (50f, body.velocity.z);
	}

	[Fact]
	public void ImpulseKeyPushesAlongDirectionOncePerPress () {
		Player.Load (1);
		Truck.GetComponent<RigidbodyImpulse> ().direction = new Vector3 (0, 3, 4);
		Run ("key E 3");
		Vector3 velocity = Truck.GetComponent<Rigidbody> ().velocity;
		// The direction (0, 3, 4) normalizes to (0, 0.6, 0.8), so the result matches one push of 6
		// along it, though E is held for three frames.
		Assert.Equal (3.6f, velocity.y, 3);
		Assert.Equal (4.8f, velocity.z, 3);
	}

	[Fact]
	public void GroundMaterialIsTheFirstThatMatches () {
		PhysicMaterial mud = new PhysicMaterial ();
		GroundMaterial first = new GroundMaterial { physicMaterial = mud };
		GroundMaterialManager manager = new GameObject ("ground").AddComponent<GroundMaterialManager> ();
		manager.groundMaterials = new[] { new GroundMaterial { physicMaterial = new PhysicMaterial () }, first, new GroundMaterial { physicMaterial = mud } };
		// Assert.Same checks identity: of the two entries that share mud, the earlier one must be
		// returned.
		Assert.Same (first, manager.GetGroundMaterial (mud));
		Assert.Null (manager.GetGroundMaterial (new PhysicMaterial ()));
	}
}
