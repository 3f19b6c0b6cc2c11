using UnityEngine;

/// <summary>
/// Holds audio references; nothing is played from here.
/// </summary>
public class mainaudio : MonoBehaviour {

	public AudioClip audio;
	public AudioSource source;	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
