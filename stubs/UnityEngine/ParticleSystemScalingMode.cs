// Stand-in for UnityEngine.ParticleSystemScalingMode (Unity engine).
namespace UnityEngine
{
    public enum ParticleSystemScalingMode { Hierarchy = 0, Local = 1, Shape = 2 }
}
