/*
 * Runs a 70-second level timer shown in a Text and turns collisions into outcomes. An obstacle
 * plays a crash and fails the level 0.8 seconds later; a win-tagged object sets levelWin for other
 * scripts. On failure or timeout, Update shows the game-over panels, mutes audio and freezes time.
 */
using UnityEngine;
using UnityEngine.UI;

public class gameFinishedScripts : MonoBehaviour {

	public  GameObject gameOverDialouge;
	public  GameObject gameWinDialouge;
	public  GameObject nextLevel;
	public  GameObject uipanal;
	public  GameObject gameOverPanal;
	public AudioSource crashSound;
	public AudioSource truckStartSound;
	bool callOnce=false;
	public bool levelWin;
	public Text text;
	public bool levelFailed;
	private float timeLeft = 70.0f;

	// Use this for initialization
	void Start () {
		truckStartSound.Play ();
		AudioListener.pause = false;
		gameWinDialouge.SetActive (false);
		gameOverDialouge.SetActive (false);
	}

	void Update ()
	{
		if (levelFailed||timeLeft < 0) {
			
			gameOverPanal.SetActive(true);
			gameOverDialouge.SetActive(true);
			AudioListener.pause = true;
			uipanal.SetActive(false);
			Time.timeScale = 0;
			if(!callOnce)
			{
				callOnce=true;
			}
		}
		// Scaled deltaTime is zero once time is frozen, so the countdown stops; for example, 69.6
		// left displays as 70.
		timeLeft -= Time.deltaTime;
		text.text = string.Empty+Mathf.Round(timeLeft);
		
	}
	void FailAftersecind()
	{
		levelFailed=true;
	}
	void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.tag=="obsticle")
		{
			crashSound.Play();
			Invoke("FailAftersecind",0.8f);
		}
		else if(collision.gameObject.tag=="win")
		{
			Debug.Log("asdasd");
			
			levelWin=true;
		}
	}
}
