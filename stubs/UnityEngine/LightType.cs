// Stand-in for UnityEngine.LightType (Unity engine).
namespace UnityEngine
{
    public enum LightType { Spot, Directional, Point, Area, Rectangle = 3, Disc }
}
