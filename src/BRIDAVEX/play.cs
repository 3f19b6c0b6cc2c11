 /*
  * Drives the main menu. At start it seeds saved flags in PlayerPrefs, hides each level's lock
  * overlay whose flag is 1, and restores the sound and music toggles. After that it answers UI
  * button callbacks, switching panels with SetActive, so the visible screen is whichever panel the
  * last callback enabled. Escape in Update steps back from a level-selection panel to the stage
  * panel. Sound is muted by pausing AudioListener, while the music source ignores that pause and
  * is turned on and off by enabling or disabling it instead.
  */
 using UnityEngine;
 using UnityEngine.SceneManagement; 
 namespace BRIDAVEX
 {
     public class play : MonoBehaviour
     {
         /// <summary>
         /// The sound and music callbacks below switch these objects on and off to reflect the
         /// current state of each setting.
         /// </summary>
         public GameObject soundOffButton, soundOn;
         public GameObject musicOffButton, musicOn;
         /// <summary>
         /// Menu screens; Update checks the three level-selection panels in the order level, stage
         /// 2, stage 3 and closes only the first one found active.
         /// </summary>
         public GameObject stageSelectionPanal, mainMainmenuPanal, loadingPanal, levelSelectionPanal, levelSelectionStage2, levelSelectionStage3;
 
         /// <summary>
         /// Music source; music() disables it and musicOff() enables it, and ignoreListenerPause
         /// keeps it out of the global listener pause used for sound.
         /// </summary>
         public AudioSource audio;
         public int musicCheck, soundCheck;
         /// <summary>
         /// Lock overlays for levels 2 to 10 of stage 1. Each field name equals its PlayerPrefs
         /// key, and the overlay is hidden when that key holds 1. Level 1 has no lock field.
         /// </summary>
         public GameObject stg1lock2;
         public GameObject stg1lock3;
         public GameObject stg1lock4;
         public GameObject stg1lock5;
         public GameObject stg1lock6;
         public GameObject stg1lock7;
         public GameObject stg1lock8;
         public GameObject stg1lock9;
         public GameObject stg1lock10;
 
         /// <summary>
         /// Same scheme for stage 2, keyed by the matching stg2 names.
         /// </summary>
         public GameObject stg2lock2;
         public GameObject stg2lock3;
         public GameObject stg2lock4;
         public GameObject stg2lock5;
         public GameObject stg2lock6;
         public GameObject stg2lock7;
         public GameObject stg2lock8;
         public GameObject stg2lock9;
         public GameObject stg2lock10;
 
         public GameObject stg3lock2;
         public GameObject stg3lock3;
         public GameObject stg3lock4;
         public GameObject stg3lock5;
         public GameObject stg3lock6;
         public GameObject stg3lock7;
         public GameObject stg3lock8;
         public GameObject stg3lock9;
         public GameObject stg3lock10;
         /// <summary>
         /// Consent panel, hidden once privacy_accept has stored 1, and the extra panel opened by
         /// more_pan and closed by no.
         /// </summary>
         public GameObject privacy,more_panal;

         


         // Use this for initialization
         void Start()
         {
            // On first run the consent flag is seeded with 0, so the panel stays visible until
            // accepted.
            if (!PlayerPrefs.HasKey("privacy"))
             {
                 PlayerPrefs.SetInt("privacy", 0);
             }
             if (PlayerPrefs.GetInt("privacy") == 1)
             {
                 privacy.SetActive(false);
             }
 
			// Writes 0 for every missing key before LockOrUnlockCheck reads them. GetInt would
			// also return 0 for a missing key, so this mainly makes the defaults persist.
			InitializePlayerPrefs();
            LockOrUnlockCheck ();
			loadingPanal.SetActive (false);
			// Lets the music keep playing while AudioListener.pause mutes everything else.
			audio.ignoreListenerPause = true;
			stageSelectionPanal.SetActive (false);
			// The listener starts unpaused on every launch whatever was stored. Only a stored
			// soundCheck of 1 also shows the soundOn object.
			AudioListener.pause = false;
			soundOffButton.SetActive (false);
			if (PlayerPrefs.GetInt("soundCheck") == 1) {
				AudioListener.pause = false;
				soundOn.SetActive (true);
				soundOffButton.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("soundCheck") == 0) {
			}
		}

		void InitializePlayerPrefs ()
		{
			// Only absent keys are written, so a level already stored as 1 (unlocked) is never
			// reset to 0 here.
			if (!PlayerPrefs.HasKey ("stg1lock2")) {
				PlayerPrefs.SetInt ("stg1lock2", 0);
			}
			if (!PlayerPrefs.HasKey ("stg1lock3")) {
				PlayerPrefs.SetInt ("stg1lock3", 0);
			}
			if (!PlayerPrefs.HasKey ("stg1lock4")) {
				PlayerPrefs.SetInt ("stg1lock4", 0);
			}
			if (!PlayerPrefs.HasKey ("stg1lock5")) {
				PlayerPrefs.SetInt ("stg1lock5", 0);
			}
			if (!PlayerPrefs.HasKey ("stg1lock6")) {
				PlayerPrefs.SetInt ("stg1lock6", 0);
			}
			if (!PlayerPrefs.HasKey ("stg1lock8")) {
				PlayerPrefs.SetInt ("stg1lock8", 0);
			}
			if (!PlayerPrefs.HasKey ("stg1lock7")) {
				PlayerPrefs.SetInt ("stg1lock7", 0);
			}
			if (!PlayerPrefs.HasKey ("stg1lock9")) {
				PlayerPrefs.SetInt ("stg1lock9", 0);
			}
			if (!PlayerPrefs.HasKey ("stg1lock10")) {
				PlayerPrefs.SetInt ("stg1lock10", 0);
			}
			if (!PlayerPrefs.HasKey ("stg2lock2")) {
				PlayerPrefs.SetInt ("stg2lock2", 0);
			}
			if (!PlayerPrefs.HasKey ("stg2lock3")) {
				PlayerPrefs.SetInt ("stg2lock3", 0);
			}
			if (!PlayerPrefs.HasKey ("stg2lock4")) {
				PlayerPrefs.SetInt ("stg2lock4", 0);
			}
			if (!PlayerPrefs.HasKey ("stg2lock5")) {
				PlayerPrefs.SetInt ("stg2lock5", 0);
			}
			if (!PlayerPrefs.HasKey ("stg2lock6")) {
				PlayerPrefs.SetInt ("stg2lock6", 0);
			}
			if (!PlayerPrefs.HasKey ("stg2lock7")) {
				PlayerPrefs.SetInt ("stg2lock7", 0);
			}
			if (!PlayerPrefs.HasKey ("stg2lock8")) {
				PlayerPrefs.SetInt ("stg2lock8", 0);
			}
			if (!PlayerPrefs.HasKey ("stg2lock9")) {
				PlayerPrefs.SetInt ("stg2lock9", 0);
			}
			if (!PlayerPrefs.HasKey ("stg2lock10")) {
				PlayerPrefs.SetInt ("stg2lock10", 0);
			}
			if (!PlayerPrefs.HasKey ("stg3lock2")) {
				PlayerPrefs.SetInt ("stg3lock2", 0);
			}
			if (!PlayerPrefs.HasKey ("stg3lock3")) {
				PlayerPrefs.SetInt ("stg3lock3", 0);
			}
			if (!PlayerPrefs.HasKey ("stg3lock4")) {
				PlayerPrefs.SetInt ("stg3lock4", 0);
			}
			if (!PlayerPrefs.HasKey ("stg3lock5")) {
				PlayerPrefs.SetInt ("stg3lock5", 0);
			}
			if (!PlayerPrefs.HasKey ("stg3lock6")) {
				PlayerPrefs.SetInt ("stg3lock6", 0);
			}
			if (!PlayerPrefs.HasKey ("stg3lock7")) {
				PlayerPrefs.SetInt ("stg3lock7", 0);
			}
			if (!PlayerPrefs.HasKey ("stg3lock8")) {
				PlayerPrefs.SetInt ("stg3lock8", 0);
			}
			if (!PlayerPrefs.HasKey ("stg3lock9")) {
				PlayerPrefs.SetInt ("stg3lock9", 0);
			}
			if (!PlayerPrefs.HasKey ("stg3lock10")) {
				PlayerPrefs.SetInt ("stg3lock10", 0);
			}
		
			// Both audio flags also default to 0 on first run.
			if (!PlayerPrefs.HasKey ("musicCheck")) {
				PlayerPrefs.SetInt ("musicCheck", 0);
			}
			if (!PlayerPrefs.HasKey ("soundCheck")) {
				PlayerPrefs.SetInt ("soundCheck", 0);
			}
		}
		//To Check Which Level to Lock
		void LockOrUnlockCheck ()
		{
			// A key of 1 hides that level's lock overlay. A value of 0, or any other value, leaves
			// the overlay as it was placed in the scene.
			if (PlayerPrefs.GetInt ("stg1lock2") == 1) {
				stg1lock2.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stg1lock3") == 1) {
				stg1lock3.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stg1lock4") == 1) {
				stg1lock4.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stg1lock5") == 1) {
				stg1lock5.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stg1lock6") == 1) {
				stg1lock6.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stg1lock7") == 1) {
				stg1lock7.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stg1lock8") == 1) {
				stg1lock8.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stg1lock9") == 1) {
				stg1lock9.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stg1lock10") == 1) {
				stg1lock10.SetActive (false);
			}


			if (PlayerPrefs.GetInt ("stg2lock2") == 1) {
				stg2lock2.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stg2lock3") == 1) {
				stg2lock3.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stg2lock4") == 1) {
				stg2lock4.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stg2lock5") == 1) {
				stg2lock5.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stg2lock6") == 1) {
				stg2lock6.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stg2lock7") == 1) {
				stg2lock7.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stg2lock8") == 1) {
				stg2lock8.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stg2lock9") == 1) {
				stg2lock9.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stg2lock10") == 1) {
				stg2lock10.SetActive (false);
			}

			if (PlayerPrefs.GetInt ("stg3lock2") == 1) {
				stg3lock2.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stg3lock3") == 1) {
				stg3lock3.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stg3lock4") == 1) {
				stg3lock4.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stg3lock5") == 1) {
				stg3lock5.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stg3lock6") == 1) {
				stg3lock6.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stg3lock7") == 1) {
				stg3lock7.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stg3lock8") == 1) {
				stg3lock8.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stg3lock9") == 1) {
				stg3lock9.SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stg3lock10") == 1) {
				stg3lock10.SetActive (false);
			}

			// A musicCheck of 1 calls musicOff(), which enables the music source, and 0 calls
			// music(), which disables it. Each call also writes the same value back. A value other
			// than 0 or 1 runs neither call.
			if (PlayerPrefs.GetInt ("musicCheck") == 1) {
				musicOff ();
			}
			if (PlayerPrefs.GetInt ("musicCheck") == 0) {
				music ();
			}
		}
		void Update ()
		{
			// Escape closes only the first active panel in this order and reopens stage selection.
			// If none of the three is active, for example on the main menu, nothing happens.
			if(Input.GetKeyDown(KeyCode.Escape)){
				if (levelSelectionPanal.activeSelf == true) {
					levelSelectionPanal.SetActive (false);
					stageSelectionPanal.SetActive (true);
				} else if (levelSelectionStage2.activeSelf == true) {
					levelSelectionStage2.SetActive (false);
					stageSelectionPanal.SetActive (true);
				}
				else if (levelSelectionStage3.activeSelf == true) {
					levelSelectionStage3.SetActive (false);
					stageSelectionPanal.SetActive (true);
				}
			}
		}

		/// <summary>
		/// Moves from the main menu to stage selection.
		/// </summary>
		public void playapplication()
		{
			stageSelectionPanal.SetActive (true);
			mainMainmenuPanal.SetActive (false);

        }
        public void no()
        {
            more_panal.SetActive(false);
        }
        /// <summary>
        /// Stores consent so that Start hides the panel on later launches.
        /// </summary>
        public void privacy_accept()
        {
            PlayerPrefs.SetInt("privacy", 1);
            privacy.SetActive(false);
        }
        public void more_pan()
        {
            more_panal.SetActive(true);
        }
        /// <summary>
        /// Opens an external store page in the browser.
        /// </summary>
        public void more()
        {
            Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
        }
        /// <summary>
        /// Opens the privacy policy page in the browser.
        /// </summary>
        public void read_more()
        {
            Application.OpenURL("https://studio.example/privacy-policy");
        }

 
 
         /// <summary>
         /// Pauses the listener, muting all audio except the music source, and shows
         /// soundOffButton. It stores 0, so Start will not show soundOn on the next launch.
         /// </summary>
         public void sound()
 
         {
             PlayerPrefs.SetInt("soundCheck", 0);
             AudioListener.pause = true;
             soundOffButton.SetActive(true);
         }
 
         /// <summary>
         /// Reverse of sound(): stores 1, unpauses the listener, shows soundOn and hides the off
         /// button.
         /// </summary>
         public void soundoff()
         {
             PlayerPrefs.SetInt("soundCheck", 1);
             AudioListener.pause = false;
             soundOn.SetActive(true);
             soundOffButton.SetActive(false);
         }
 
         /// <summary>
         /// Stores 0 and disables the music source, so the music stops; ignoreListenerPause stays
         /// true as set in Start.
         /// </summary>
         public void music()
         {
             PlayerPrefs.SetInt("musicCheck", 0);
             musicOffButton.SetActive(true);
             audio.ignoreListenerPause = true;
             audio.enabled = false;
         }
 
         /// <summary>
         /// Stores 1 and enables the music source, showing musicOn and hiding the off button, so
         /// the music is restored on the next launch through LockOrUnlockCheck.
         /// </summary>
         public void musicOff()
         {
             PlayerPrefs.SetInt("musicCheck", 1);
             audio.enabled = true;
             audio.ignoreListenerPause = true;
             musicOffButton.SetActive(false);
             musicOn.SetActive(true);
         }
 
         /// <summary>
         /// Every load callback follows the same steps: show the loading panel, hide
         /// levelSelectionPanal, then load a scene by build index. load() uses index 1, and each
         /// loadN uses index N, so load14 opens the scene at build index 14.
         /// </summary>
         public void load()
         {
             loadingPanal.SetActive(true);
             levelSelectionPanal.SetActive(false);
             // LoadLevel replaces the current scene, so this menu object and its panels are
             // unloaded once the new scene has loaded.
             Application.LoadLevel(1);
             print("SHOWING AD");
             

		}

		/// <summary>
		/// Same steps as load(), with build index 2.
		/// </summary>
		public void load2()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(2);
		}

		public void load3()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(3);
		}

		public void load4()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(4);
		}

		public void load5()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(5);
		}

		public void load6()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(6);
		}

		public void load7()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(7);
		}

		public void load8()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(8);
		}

		public void load9()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(9);
		}

		public void load10()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(10);
		}

		public void load11()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(11);
		}

		public void load12()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(12);
		}

		public void load13()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(13);
		}

		/// <summary>
		/// Same steps, with build index 14.
		/// </summary>
		public void load14()
		{
			loadingPanal.SetActive (true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(14);
		}

		public void load15()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(15);
		}

		public void load16()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(16);
		}

		public void load17()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(17);
		}

		public void load18()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(18);
		}

		public void load19()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(19);
		}

		public void load20()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(20);
		}

		public void load21()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(21);
		}

		public void load22()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(22);
		}

		public void load23()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(23);
		}

		public void load24()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(24);
		}

		public void load25()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(25);
		}
		/// <summary>
		/// Same steps, with build index 26.
		/// </summary>
		public void load26()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(26);
		}

		public void load27()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(27);
		}

		public void load28()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(28);
		}

		public void load29()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(29);
		}

		/// <summary>
		/// Index 30 is the highest build index loaded from this menu.
		/// </summary>
		public void load30()
		{
			loadingPanal.SetActive(true);
			levelSelectionPanal.SetActive(false);
			Application.LoadLevel(30);
		}
	}

}
