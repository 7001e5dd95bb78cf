using UnityEngine;

namespace NOcean
{
    /// <summary>The ocean's reflection pass; its quality setting applies to all water.</summary>
    public class NeoReflection : MonoBehaviour
    {
        public static NeoClearQuality clearQuality = NeoClearQuality.high;
    }
}
