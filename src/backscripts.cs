/*
 * Switches which menu panel is visible in response to button handlers. back returns from stage
 * selection to the main menu; city, desert and snow open the level panel for stage one, two or
 * three; levelselectionBack returns to stage selection. Start hides all three level panels so only
 * the menus enabled in the scene show at first.
 */
using UnityEngine;

public class backscripts : MonoBehaviour {


	public GameObject mainmenuPanal;
	public GameObject stageSelectionPanal;
	public GameObject levelSelectionPanal;
	public GameObject levelSelectionStage2;
	public GameObject levelSelectionStage3;

	// Use this for initialization
	void Start () {
		levelSelectionStage2.SetActive (false);
		levelSelectionStage3.SetActive (false);
		levelSelectionPanal.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {

	
	}
	public void back()
	{
		mainmenuPanal.SetActive (true);
		stageSelectionPanal.SetActive (false);

	}
	public void city()
	{
		levelSelectionPanal.SetActive (true);
		mainmenuPanal.SetActive (false);
		stageSelectionPanal.SetActive (false);
		levelSelectionStage2.SetActive (false);
		levelSelectionStage3.SetActive (false);
	}

	public void desert()
		{
		levelSelectionStage2.SetActive (true);
		levelSelectionPanal.SetActive (false);
		mainmenuPanal.SetActive (false);
		stageSelectionPanal.SetActive (false);
		}

	public void snow()
	{
		levelSelectionStage3.SetActive (true);
		levelSelectionStage2.SetActive (false);
		levelSelectionPanal.SetActive (false);
		mainmenuPanal.SetActive (false);
		stageSelectionPanal.SetActive (false);

	}

	/// <summary>
	/// Hides every level panel, so it works whichever stage's level list was open.
	/// </summary>
	public void levelselectionBack()
	{
		levelSelectionPanal.SetActive (false);
		stageSelectionPanal.SetActive (true);
		levelSelectionStage2.SetActive (false);
		levelSelectionStage3.SetActive (false);

	}

}
