using UnityEngine;

/**
 * Gives nitro / boost feature to the vehicle.
 */
public class VehicleNitro : MonoBehaviour {

	// Operation mode
	public enum Mode { Acceleration, Impulse }
	public Mode mode;

	// Private members
	private Rigidbody m_rigidbody;

	// Inspector members
	public float value = 10f;
	public float maxVelocity = 50f;
	public KeyCode key = KeyCode.N;

	/**
	 * Setups default values
     */
	void OnEnable () {
		m_rigidbody = GetComponent<Rigidbody>();
	}

	/**
	 * Adds an instant force to the back of the vehicle.
	 */
	void Update() {
		// Impulse mode fires once per press, so it reads input in Update. Acceleration is
		// continuous and runs in FixedUpdate. Speed is checked before each push, so it can exceed
		// maxVelocity: 45 + 10 gives 55.
		if (mode == Mode.Impulse)
			if (Input.GetKeyDown (key))
				if (m_rigidbody.velocity.magnitude < maxVelocity)
					m_rigidbody.AddRelativeForce(Vector3.forward * value, ForceMode.VelocityChange);
	}

	/**
	 * Adds a progressive force to the back of the vehicle.
     */
	void FixedUpdate () {
		if (mode == Mode.Acceleration)
			if (Input.GetKey (key))
				if (m_rigidbody.velocity.magnitude < maxVelocity)
					m_rigidbody.AddRelativeForce (Vector3.forward * value, ForceMode.Acceleration);
	}
}
