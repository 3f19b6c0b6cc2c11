using UnityEngine;

/// <summary>
/// Holds pause-menu button references; no behaviour is attached here.
/// </summary>
public class buttonScripts : MonoBehaviour {
	public  GameObject restart;
	public  GameObject resume;
	public GameObject mainMenu;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
