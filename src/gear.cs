/*
 * Keeps two opposite flags for the selected gear and shows one matching button: drive() sets
 * rSelected and shows reverseGear, and reverse() sets dSelected and shows driving.
 */
using UnityEngine;

public class gear : MonoBehaviour {
	public GameObject driving;
	public GameObject reverseGear;
	public bool rSelected=false;
	public bool dSelected=true;
	// Use this for initialization
	void Start () {
		reverseGear.SetActive (false);
		driving.SetActive(true);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void drive()
	{
		reverseGear.SetActive (true);
		driving.SetActive(false);
		rSelected = true;
		dSelected = false;

	}
	public void reverse()
	{
		driving.SetActive(true);
		reverseGear.SetActive (false);
		dSelected = true;
		rSelected = false;
	}
}
