// Stand-in for UnityEngine.ParticleSystem (Unity engine): plays particles; keeps its play state only (nothing is drawn).
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        /// <summary>Seconds the system has run (advanced by Simulate).</summary>
        public float time { get; set; }

        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
        public void Simulate(float t, bool withChildren, bool restart) { if (restart) time = 0f; time += t; }
    }
}
