using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Navigates by fixed build indices. Reordering scenes in the build changes both targets.
/// </summary>
public class stageSelectionBackButton : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void back()
	{
		Application.LoadLevel(0);
	}

	public void loadNext()
	{
		Application.LoadLevel(2);
	}
}
