using UnityEngine;

namespace BRIDAVEX {
/**
 * Useful structure for TireMarksRenderer, it holds the position
 * intensity and other properties of a tire's mark.
 */
public class MarkPoint {

	/// <summary>
	/// MarkPoint is a class, so stored or passed points are shared references rather than copies.
	/// </summary>
	public Vector3 pos = Vector3.zero;
	public Vector3 normal = Vector3.zero;
	public Vector4 tangent = Vector4.zero;
	public float intensity = 0.0f;
	public int lastIndex = 0;
	public Vector3 posl = Vector3.zero;
	public Vector3 posr = Vector3.zero;
}

}
