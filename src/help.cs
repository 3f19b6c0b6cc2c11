using UnityEngine;

public class help : MonoBehaviour {

	public GameObject helpImage;
	// Use this for initialization
	void Start () {
		helpImage.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void helpImageDisplay()
	{
		helpImage.SetActive (true);
	}
	/// <summary>
	/// Hides the image, then loads scene 0, which replaces the whole scene anyway.
	/// </summary>
	public void back()
	{
		helpImage.SetActive (false);
		Application.LoadLevel(0);
	}
}
