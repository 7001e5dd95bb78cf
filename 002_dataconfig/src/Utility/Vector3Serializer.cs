using UnityEngine;

namespace Utility
{
    /// <summary>
    /// A vector kept as three plain floats so that level data can be serialized; V3 reads and
    /// writes it as a Vector3.
    /// </summary>
    [System.Serializable]
    public struct Vector3Serializer
    {
        public float x;
        public float y;
        public float z;

        public Vector3 V3
        {
            get { return new Vector3(x, y, z); }
            set { x = value.x; y = value.y; z = value.z; }
        }
    }
}
