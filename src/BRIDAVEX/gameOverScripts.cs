/*
 * Each frame, reads the gameFinishedScripts component on the same GameObject. Once that component
 * reports a win, this script shows the win dialogs, hides the in-game UI, freezes time and audio,
 * and stores an unlock key in PlayerPrefs chosen from the current scene index. Update keeps
 * running at a time scale of zero, so the whole win block runs again on every frame while levelWin
 * stays true.
 */
using UnityEngine;


namespace BRIDAVEX{
	public class gameOverScripts : MonoBehaviour {

		public GameObject gameOverDialouge;
		public GameObject restart;
		public GameObject mainMenu;
		public GameObject winDialougePanal;
		public bool onlyOnce;
	public int levelOne=1;
		// Use this for initialization
		void Start () {
			AudioListener.pause = false;
			gameOverDialouge.SetActive (false);
		}
		public void  Update()
		{
			gameFinishedScripts gameFinished = GetComponent<gameFinishedScripts> ();
			if (gameFinished.levelWin) {
				
				gameFinished.gameWinDialouge.SetActive(true);
				gameFinished.uipanal.SetActive(false);
				winDialougePanal.SetActive (true);
				Time.timeScale = 0;
				AudioListener.pause = true;
				// onlyOnce only limits the debug log to the first winning frame; the unlock write
				// below is not guarded by it.
				if(onlyOnce==false){
					Debug.Log("asdqq ");
					onlyOnce=true;
				}
				// Scene index n in 1–9 writes stg1lock(n+1), 11–19 writes stg2lock(n-9) and 21–29
				// writes stg3lock(n-19); for example scene 14 writes stg2lock5. Any other index,
				// such as 10 or 20, writes nothing.
				switch(Application.loadedLevel)
				{
				case 1:
					// +1 is just the value 1, so the key is set to 1 rather than incremented.
					PlayerPrefs.SetInt("stg1lock2",+1);
					break;
				case 2:
					PlayerPrefs.SetInt("stg1lock3",+1);
					break;
				case 3:
					PlayerPrefs.SetInt("stg1lock4",+1);
					break;
				case 4:
					PlayerPrefs.SetInt("stg1lock5",+1);
					break;
				case 5:
					PlayerPrefs.SetInt("stg1lock6",+1);
					break;
				case 6:
					PlayerPrefs.SetInt("stg1lock7",+1);
					break;
				case 7:
					PlayerPrefs.SetInt("stg1lock8",+1);
					break;
				case 8:
					PlayerPrefs.SetInt("stg1lock9",+1);
					break;
				case 9:
					PlayerPrefs.SetInt("stg1lock10",+1);
					break;
					//stage2
				case 11:
					PlayerPrefs.SetInt("stg2lock2",+1);
					break;
				case 12:
					PlayerPrefs.SetInt("stg2lock3",+1);
					break;
				case 13:
					PlayerPrefs.SetInt("stg2lock4",+1);
					break;
				case 14:
					PlayerPrefs.SetInt("stg2lock5",+1);
					break;
				case 15:
					PlayerPrefs.SetInt("stg2lock6",+1);
					break;
				case 16:
					PlayerPrefs.SetInt("stg2lock7",+1);
					break;
				case 17:
					PlayerPrefs.SetInt("stg2lock8",+1);
					break;
				case 18:
					PlayerPrefs.SetInt("stg2lock9",+1);
					break;
				case 19:
					PlayerPrefs.SetInt("stg2lock10",+1);
					break;
					//stage3
				case 21:
					PlayerPrefs.SetInt("stg3lock2",+1);
					break;
				case 22:
					PlayerPrefs.SetInt("stg3lock3",+1);
					break;
				case 23:
					PlayerPrefs.SetInt("stg3lock4",+1);
					break;
				case 24:
					PlayerPrefs.SetInt("stg3lock5",+1);
					break;
				case 25:
					PlayerPrefs.SetInt("stg3lock6",+1);
					break;
				case 26:
					PlayerPrefs.SetInt("stg3lock7",+1);
					break;
				case 27:
					PlayerPrefs.SetInt("stg3lock8",+1);
					break;
				case 28:
					PlayerPrefs.SetInt("stg3lock9",+1);
					break;
				case 29:
					PlayerPrefs.SetInt("stg3lock10",+1);
					break;

					
				}
			}
		}
	}
}
