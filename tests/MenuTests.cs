/*
 * Checks the menu scene by clicking its scripts' public methods and pressing Escape. It then reads
 * which objects are active, what PlayerPrefs holds, the audio flags and which scene loaded. Panel
 * checks compare the full list of shown panels, so each step is expected to leave exactly one of
 * them visible.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : PlayerTest {
	/// <summary>
	/// Stages 1 to 3 outer and levels 2 to 10 inner give 27 names, stg1lock2 up to stg3lock10; the
	/// order matters, because Shown keeps it and Assert.Equal compares in order.
	/// </summary>
	static readonly string[] locks = (from stage in Enumerable.Range (1, 3) from level in Enumerable.Range (2, 9) select "stg" + stage + "lock" + level).ToArray ();
	static readonly string[] panels = { "mainMainmenuPanal", "stageSelectionPanal", "levelSelectionPanal", "levelSelectionStage2", "levelSelectionStage3" };

	/// <summary>
	/// This keeps the given order; Active throws if no object has the name.
	/// </summary>
	static string[] Shown (string[] names) {
		return names.Where (Active).ToArray ();
	}

	[Fact]
	public void FirstStartShowsPrivacyAndEveryLock () {
		Assert.True (Active ("privacy"));
		Assert.Equal (locks, Shown (locks));
		Assert.False (Active ("loadingPanal"));
		Assert.Equal (new[] { "mainMainmenuPanal" }, Shown (panels));
		// A first start writes these keys as 0, stg3lock10 included.
		Assert.All (new[] { "privacy", "musicCheck", "soundCheck", "stg3lock10" }, key => Assert.True (PlayerPrefs.HasKey (key)));
		Assert.All (locks.Concat (new[] { "privacy", "musicCheck", "soundCheck" }), key => Assert.Equal (0, PlayerPrefs.GetInt (key)));
	}

	[Fact]
	public void AcceptedPrivacyStaysHidden () {
		Run ("click play.privacy_accept");
		Assert.False (Active ("privacy"));
		// Reloading checks that the acceptance survives a new scene.
		Player.Load (0);
		Assert.False (Active ("privacy"));
		Assert.Contains ("Application.OpenURL https://studio.example/privacy-policy", Run ("click play.read_more"));
	}

	[Fact]
	public void MoreGamesPanelOpensAndCloses () {
		Run ("click play.more_pan");
		Assert.True (Active ("more_panal"));
		Run ("click play.no");
		Assert.False (Active ("more_panal"));
		Assert.Contains ("Application.OpenURL https://play.google.com/store/apps/developer?id=Sample+Studio", Run ("click play.more"));
	}

	[Fact]
	public void SoundToggleIsStoredAndMutesLevels () {
		Run ("click play.soundoff");
		// soundoff stores 1 and leaves audio running; sound stores 0 and pauses the listener,
		// which stays paused in level 1.
		Assert.Equal (1, PlayerPrefs.GetInt ("soundCheck"));
		Assert.False (AudioListener.pause);
		Run ("click play.sound");
		Assert.Equal (0, PlayerPrefs.GetInt ("soundCheck"));
		Assert.True (AudioListener.pause);
		Run ("click play.load");
		Assert.Equal (1, Application.loadedLevel);
		Assert.True (AudioListener.pause);
	}

	[Fact]
	public void MusicToggleIsStoredAndRestored () {
		Run ("click play.musicOff");
		// musicOff stores 1 and keeps the menu music enabled, before and after a reload; music
		// stores 0 and disables it.
		Assert.Equal (1, PlayerPrefs.GetInt ("musicCheck"));
		Assert.True (Player.Find ("menu").GetComponent<AudioSource> ().enabled);
		Player.Load (0);
		Assert.True (Player.Find ("menu").GetComponent<AudioSource> ().enabled);
		Run ("click play.music");
		Assert.Equal (0, PlayerPrefs.GetInt ("musicCheck"));
		Assert.False (Player.Find ("menu").GetComponent<AudioSource> ().enabled);
	}

	[Fact]
	public void ListsShowOneStageAndStepBack () {
		// Run takes several commands. city, desert and snow each open one stage's list, and Escape
		// steps from a list to stage selection and from there to the main menu.
		Run ("click play.playapplication", "click backscripts.city");
		Assert.Equal (new[] { "levelSelectionPanal" }, Shown (panels));
		Run ("click backscripts.levelselectionBack", "click backscripts.desert");
		Assert.Equal (new[] { "levelSelectionStage2" }, Shown (panels));
		Run ("key Escape", "click backscripts.snow");
		Assert.Equal (new[] { "levelSelectionStage3" }, Shown (panels));
		Run ("key Escape");
		Assert.Equal (new[] { "stageSelectionPanal" }, Shown (panels));
		Run ("key Escape");
		Assert.Equal (new[] { "mainMainmenuPanal" }, Shown (panels));
		Run ("click play.playapplication", "click backscripts.back");
		Assert.Equal (new[] { "mainMainmenuPanal" }, Shown (panels));
	}

	[Fact]
	public void EscapeOnMainMenuAsksToQuit () {
		Run ("key Escape");
		Assert.True (Active ("quitPanal"));
		Assert.False (Active ("mainMainmenuPanal"));
		Run ("click escape.no");
		Assert.False (Active ("quitPanal"));
		Assert.True (Active ("mainMainmenuPanal"));
		// Yes sets the quit flag that ends the console loop.
		Run ("click escape.Yes");
		Assert.True (Application.quit);
	}

	[Fact]
	public void LoadShowsLoadingPanelAndLoadsItsScene () {
		// The object is taken before the click, as the load clears the scene and Find would then
		// return the new scene's object.
		GameObject loading = Player.Find ("loadingPanal");
		Run ("click play.load14");
		Assert.True (loading.activeSelf);
		Assert.Equal (14, Application.loadedLevel);
	}

	[Fact]
	public void StoredUnlockHidesOnlyThatLock () {
		foreach (string name in locks)
			PlayerPrefs.SetInt (name, 1);
		// A value other than 1, here 2, is expected to keep the lock shown.
		PlayerPrefs.SetInt ("stg2lock6", 2);
		Player.Load (0);
		Assert.Equal (new[] { "stg2lock6" }, Shown (locks));
	}

	[Fact]
	public void HelpShowsItsImagesAndGoesBack () {
		// The object is placed active, so it must be hidden by the time the scene has loaded.
		Assert.False (Active ("helpbutton"));
		Run ("click helpbutton.helpButton");
		Assert.True (Active ("helpbutton"));
		Assert.False (Active ("helpImage"));
		Run ("click help.helpImageDisplay");
		Assert.True (Active ("helpImage"));
		Assert.Contains ("Loaded scene 0.", Run ("click help.back"));
		Run ("click helpimage.helpshow");
		Assert.True (Active ("helpImage"));
		Assert.Contains ("Loaded scene 0.", Run ("click helpimage.backButton"));
	}

	[Fact]
	public void SceneButtonsLoadTheirScenes () {
		// The menu is reloaded for each pair, because every click loads another scene.
		foreach (var (click, scene) in new[] { ("back.backbutton", 0), ("stageSelectionBackButton.back", 0), ("stageSelectionBackButton.loadNext", 2), ("loadlevel.load", 3), ("loadlevel.back", 1) }) {
			Player.Load (0);
			Assert.Contains ("Loaded scene " + scene + ".", Run ("click " + click));
		}
	}
}
