using UnityEngine;

public class helpimage : MonoBehaviour {

	public GameObject helpImage;
	// Use this for initialization
	void Start () {
		helpImage.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void helpshow()
	{
		helpImage.SetActive (true);
	}
	/// <summary>
	/// Loads scene 0 without hiding the image first.
	/// </summary>
	public void backButton()
	{
		Application.LoadLevel(0);
	}
}
