/*
 * Handles Escape on the menu screens. It steps back from stage selection to the main menu, or
 * opens the quit prompt from the main menu; Yes quits and no returns to the main menu.
 */
using UnityEngine;


public class escape : MonoBehaviour {

	public GameObject quitPanal;
	public GameObject mainMenuePanal;
	public GameObject nextMainMenuPanal;
	public GameObject selectStagePanal;

	// Use this for initialization
	void Start () {
		mainMenuePanal.SetActive (true);
		quitPanal.SetActive (false);
		nextMainMenuPanal.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.Escape)) {
			// Checked first, so Escape on stage selection goes back instead of asking to quit.
			if(selectStagePanal.activeSelf==true)
			{
				selectStagePanal.SetActive(false);
				mainMenuePanal.SetActive(true);
				nextMainMenuPanal.SetActive (false);
			}
			else if(mainMenuePanal.activeSelf==true)
			{
				nextMainMenuPanal.SetActive (true);
				quitPanal.SetActive (true);
				mainMenuePanal.SetActive (false);
			}
		
		}//if 1 (keycode escape)
	}
	public void Yes()
	{
		Application.Quit ();
	}
	public void no()
	{
		quitPanal.SetActive (false);
		mainMenuePanal.SetActive (true);
		nextMainMenuPanal.SetActive (false);
	}

}
