using UnityEngine;

public class loadlevel : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Loads by build index, so reordering scenes in the build settings changes the targets.
	/// </summary>
	public void load()
	{
		Application.LoadLevel (3);
	}
	public void back()
	{
		Application.LoadLevel (1);
	}
}
