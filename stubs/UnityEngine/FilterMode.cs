// Stand-in for UnityEngine.FilterMode (Unity engine).
namespace UnityEngine
{
    public enum FilterMode { Point, Bilinear, Trilinear }
}
