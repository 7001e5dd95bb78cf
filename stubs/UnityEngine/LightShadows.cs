// Stand-in for UnityEngine.LightShadows (Unity engine).
namespace UnityEngine
{
    public enum LightShadows { None, Hard, Soft }
}
