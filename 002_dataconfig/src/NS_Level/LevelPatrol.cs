using UnityEngine;
using Utility;

namespace NS_Level
{
    /// <summary>
    /// Turns a patrol route given as vectors into the serializable form the level data keeps.
    /// </summary>
    public static class LevelPatrol
    {
        public static Vector3Serializer[] ToSerializer(Vector3[] points)
        {
            if (points == null)
            {
                return null;
            }
            Vector3Serializer[] result = new Vector3Serializer[points.Length];
            for (int i = 0; i < points.Length; ++i)
            {
                result[i].V3 = points[i];
            }
            return result;
        }
    }
}
