/*
 * Holds the time scale at zero each frame while the private puase flag is set.
 */
using UnityEngine;

public class pauseDilouge : MonoBehaviour {

	private bool puase;
	// Use this for initialization
	void Start () {
		puase = false;
	}

	public void Update()
	{
		if (puase) {
			Time.timeScale = 0;
		}
	}
}
