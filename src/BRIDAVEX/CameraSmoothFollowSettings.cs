using UnityEngine;

namespace BRIDAVEX
{
    /// <summary>
    /// Serializable lets Unity save these values and show them in the inspector of any component
    /// holding this class as a field.
    /// </summary>
    [System.Serializable]
    public class CameraSmoothFollowSettings
    {
        public float distance = 10f;

        //Follow camera attach height from target transform
        public float height = 5f;

        //How high off the terrain in % of distance
        public float viewHeightRatio = 1f;

        //Heightdamping the lower the smoother
        [Space(5)]
        public float heightDamping = 2f;

        //Angle damping. Lower number is smoother turns.
        public float rotationDamping = 3f;

        //Follow velocity
        [Space(5)]
        //Imitates movement of the followed car
        public bool followVelocity = true;
        //Velocity is damped
        public float velocityDamping = 5f;
    }
}
