using UnityEngine;

public static partial class Util
{
    /// <summary>Distance on the ground plane from the transform to the point (x, z).</summary>
    public static float GetDistanceXZ(Transform tr, float x, float z)
    {
        Vector3 pos = tr.position;
        float dx = pos.x - x;
        float dz = pos.z - z;
        return Mathf.Sqrt(dx * dx + dz * dz);
    }
}
