using UnityEngine;

namespace BRIDAVEX {
/**
 * Draws the marks that the tires leave on a ground material.
 */
public class TireMarksRenderer : MonoBehaviour {
}

}
