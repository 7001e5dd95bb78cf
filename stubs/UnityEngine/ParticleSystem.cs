// Stand-in for UnityEngine.ParticleSystem (Unity engine): plays particles; keeps its play state only (nothing is drawn).
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        /// <summary>Seconds the system has run (advanced by Simulate).</summary>
        public float time { get; set; }

        public void Play() { isPlaying = true; }
        /// <summary>Plays this system and, with withChildren, the systems below it.</summary>
        public void Play(bool withChildren) { isPlaying = true; if (withChildren) foreach (ParticleSystem ps in GetComponentsInChildren<ParticleSystem>(true)) ps.isPlaying = true; }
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

        // The start values the main module and the older direct properties share.
        internal MinMaxCurve m_StartSize = new MinMaxCurve(1f);
        internal MinMaxCurve m_StartSpeed = new MinMaxCurve(5f);
        internal ParticleSystemScalingMode m_ScalingMode = ParticleSystemScalingMode.Local;
        public float startSize { get { return m_StartSize.constant; } set { m_StartSize = new MinMaxCurve(value); } }
        public float startSpeed { get { return m_StartSpeed.constant; } set { m_StartSpeed = new MinMaxCurve(value); } }
        public float startRotation { get; set; }
        public float gravityModifier { get; set; }
        public MainModule main { get { return new MainModule(this); } }
        /// <summary>The main module: a handle onto its system, as the engine's module is.</summary>
        public struct MainModule
        {
            private readonly ParticleSystem m_System;
            internal MainModule(ParticleSystem system) { m_System = system; }
            public MinMaxCurve startSize { get { return m_System.m_StartSize; } set { m_System.m_StartSize = value; } }
            public MinMaxCurve startSpeed { get { return m_System.m_StartSpeed; } set { m_System.m_StartSpeed = value; } }
            public ParticleSystemScalingMode scalingMode { get { return m_System.m_ScalingMode; } set { m_System.m_ScalingMode = value; } }
        }
        /// <summary>A value given as one constant or a range of two (curves are not kept).</summary>
        public struct MinMaxCurve
        {
            public MinMaxCurve(float constant) { mode = ParticleSystemCurveMode.Constant; constantMin = 0f; constantMax = constant; }
            public MinMaxCurve(float min, float max) { mode = ParticleSystemCurveMode.TwoConstants; constantMin = min; constantMax = max; }
            public ParticleSystemCurveMode mode { get; set; }
            public float constantMin { get; set; }
            public float constantMax { get; set; }
            public float constant { get { return constantMax; } set { constantMax = value; } }
            public static implicit operator MinMaxCurve(float constant) { return new MinMaxCurve(constant); }
        }
        public void Simulate(float t, bool withChildren, bool restart) { if (restart) time = 0f; time += t; }
    }
}
