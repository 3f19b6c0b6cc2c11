using UnityEngine;

namespace BRIDAVEX {
/**
 * Holds marks renderer, particle emitter and more informations
 * associated to a physic material, to allow the vehicle to know
 * the properties of the ground.
 */
[System.Serializable]
public class GroundMaterial {

	// Surface types
	public enum SurfaceType { Hard, Soft };

	// Ground properties
	public PhysicMaterial physicMaterial;
	public TireMarksRenderer marksRenderer;
	public TireParticleEmitter particleEmitter;
	public SurfaceType surfaceType = SurfaceType.Hard;
	public float grip = 1.0f;
	public float drag = 0.1f;
}

/**
 * Provides an easy way to locate other components needed by a tire controller.
 * GroundMaterial stores the relation between physic materials and
 * TireMarksRenderer, TireParticleEmitter & more.
 */
public class GroundMaterialManager : MonoBehaviour {

	// Referenced ground materials
	public GroundMaterial[] groundMaterials = new GroundMaterial[0];

	/**
	 * Returns the GroundMaterial instance associated to the physic material.
	 */
	public GroundMaterial GetGroundMaterial(PhysicMaterial physicMaterial) {
		// Linear search that returns the first entry whose physicMaterial matches, so later
		// duplicates are never reached. Returns null when nothing matches, including for an empty
		// array. A null argument matches an entry with no material assigned.
		for (int i = 0, c = groundMaterials.Length; i < c; i++) {
			if (groundMaterials [i].physicMaterial == physicMaterial)
				return groundMaterials [i];
		}
		return null;
	}
}

/**
 * GroundMaterial class, end of namespace.
 */
}
