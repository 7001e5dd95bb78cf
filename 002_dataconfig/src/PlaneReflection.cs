using UnityEngine;

/// <summary>
/// A reflecting plane (water, polished floor). Cameras set refreshReflection after they change,
/// so that the plane renders its reflection again from the new view.
/// </summary>
public class PlaneReflection : MonoBehaviour
{
    public bool refreshReflection;
}
