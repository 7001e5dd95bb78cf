// Stand-in for TargetUvMapper (Shatter Toolkit plugin): maps the cut faces of the pieces onto a
// region of the texture. Keeps its settings.
using UnityEngine;

public class TargetUvMapper : MonoBehaviour
{
    public Vector2 targetStart;
    public Vector2 targetSize;
    public bool square;
    public bool centerMeshOrigo;
}
