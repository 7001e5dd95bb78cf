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
        /// <summary>Whether new particles are emitted (switched through the emission module).</summary>
        public bool emissionEnabled { get; set; } = true;
        public EmissionModule emission { get { return new EmissionModule(this); } }

        /// <summary>The emission module: a handle onto its system, as the engine's module is.</summary>
        public struct EmissionModule
        {
            private readonly ParticleSystem m_System;
            internal EmissionModule(ParticleSystem system) { m_System = system; }
            public bool enabled { get { return m_System.emissionEnabled; } set { m_System.emissionEnabled = value; } }
        }

        public void Simulate(float t, bool withChildren, bool restart) { if (restart) time = 0f; time += t; }
    }
}
