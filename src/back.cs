using UnityEngine;

/// <summary>
/// Scene navigation buttons; scenes are loaded by name, so these strings must match scene names in
/// the build settings.
/// </summary>
public class back : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void backbutton()
	{
		Application.LoadLevel ("mainMenu");
	}
	public void nextbutton()
	{
		Application.LoadLevel ("stage selection");
	}

}
