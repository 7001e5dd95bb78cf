using UnityEngine;
using Utility;

namespace NS_Level
{
    /// <summary>
    /// Placement of a level object (birth point, monster, block, spare point): position, rotation
    /// and scale.
    /// </summary>
    [System.Serializable]
    public struct NormalAttr
    {
        public Vector3Serializer Position;
        public Vector3Serializer Rotate;
        public Vector3Serializer Scale;

        public void Set(Vector3 position, Vector3 rotate, Vector3 scale)
        {
            Position.V3 = position;
            Rotate.V3 = rotate;
            Scale.V3 = scale;
        }
    }
}
