using UnityEngine;

namespace BRIDAVEX {
/**
 * Emits the particles that the tires throw up from a ground material.
 */
public class TireParticleEmitter : MonoBehaviour {
}

}
