// Stand-in for UnityEngine.ParticleSystemRenderer (Unity engine): draws a particle system; nothing is drawn here.
namespace UnityEngine
{
    public class ParticleSystemRenderer : Renderer
    {
    }
}
