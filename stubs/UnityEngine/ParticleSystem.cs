// Stand-in for UnityEngine.ParticleSystem (Unity engine): plays particles; keeps its play state only (nothing is drawn).
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
    }
}
