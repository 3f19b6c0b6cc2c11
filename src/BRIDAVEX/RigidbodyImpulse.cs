using UnityEngine;

namespace BRIDAVEX {
/**
 * Adds an impulse to a rigidbody every time an specific key is pressed.
 */
[RequireComponent(typeof(Rigidbody))]
public class RigidbodyImpulse : MonoBehaviour {

	// Private members
	private Rigidbody m_rigidbody;

	// Public members
	public float velocity = 6f;
	public Vector3 direction = Vector3.up;
	public KeyCode key = KeyCode.E;

	/**
	 * Setups default values.
	 */
	void OnEnable() {
		m_rigidbody = GetComponent<Rigidbody>();
	}

	/**
	 * Adds the impulse when key is pressed.
	 */
	void Update () {
		// VelocityChange ignores mass, so each press adds exactly velocity m/s along the
		// normalized direction. A zero direction adds nothing.
		if (Input.GetKeyDown(key))
			m_rigidbody.AddForce(direction.normalized * velocity, ForceMode.VelocityChange);
	}
}

/**
 * RigidbodyImpulse class, end of namespace.
 */
}
