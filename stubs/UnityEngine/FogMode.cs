// Stand-in for UnityEngine.FogMode (Unity engine).
namespace UnityEngine
{
    public enum FogMode { Linear = 1, Exponential, ExponentialSquared }
}
