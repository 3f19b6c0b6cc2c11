/*
 * Runs the in-game pause menu: Escape toggles puase and calls paused or reSume, which freeze or
 * restore time, swap the pause dialog with the game UI and set audio. A saved soundCheck of 0
 * keeps audio muted on start, resume and restart. Other buttons reload the current scene, load
 * scene 0 or load the next scene by index.
 */
using UnityEngine;

public class pause : MonoBehaviour
{
	public GameObject Image;
	public GameObject restart;
	public GameObject resume;
	public GameObject mainManu;
	public GameObject next;
	public GameObject pauseDialougePanal;
	public GameObject uipanal;
	bool callOnce;
	public bool puase=false;
	// Use this for initialization
	void Start ()
	{
		AudioListener.pause = false;
		// Time.timeScale is global and survives scene loads, so it is reset here after a pause or
		// game over has frozen it.
		Time.timeScale = 1;
		Image.SetActive (false);
		if(PlayerPrefs.GetInt("soundCheck")==0) 
		{ 
			AudioListener.pause = true; 
		} 
	}
	
	// Update is called once per frame
	void  Update ()
	{
		if (Input.GetKeyDown (KeyCode.Escape)) {
			puase=!puase;
			if(puase==true)
			{
				paused();
			}
			else{
				reSume();
			}
		}
	}

	public void paused()
	{
		Image.SetActive (true);
		Time.timeScale = 0;
		puase = true;
		pauseDialougePanal.SetActive (true);
		Time.timeScale = 0;
		AudioListener.pause = true;
		uipanal.SetActive (false);
		if(!callOnce)
		{
			callOnce=true;
			
		}
	}

	public void reStart ()
	{
		Application.LoadLevel (Application.loadedLevel);
		print ("printed once");
		Time.timeScale = 1;
		if (PlayerPrefs.GetInt ("soundCheck") == 0) {
			AudioListener.pause = true;
		} else {
			AudioListener.pause = false;
		}
		
	}


	
	public void reSume ()
	{
		Image.SetActive (false);
		Time.timeScale = 1;
		pauseDialougePanal.SetActive (false);
		uipanal.SetActive (true);
		puase = false;
		if (PlayerPrefs.GetInt ("soundCheck") == 0) {
			AudioListener.pause = true;
		} else {
			AudioListener.pause = false;
		}
	}

	public void mainmenu ()
	{


		Application.LoadLevel (0);
	}
	public void nextLevel ()
	{
		Application.LoadLevel (Application.loadedLevel + 1);
		print ("ADS SHOWING");
	}
}
