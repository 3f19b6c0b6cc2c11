using UnityEngine;
using UnityEngine.UI;

public class helpbutton : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // Start runs only once, so later activation isn't undone here.
        gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void helpButton()
    {
        gameObject.SetActive(true);
    }
}
