// Stand-in for UnityEngine.Time (Unity engine): game time advanced by StandIn.EngineLoop, one
// fixed step per frame.
namespace UnityEngine
{
    public static class Time
    {
        static float s_Time, s_Unscaled, s_Delta, s_UnscaledDelta;
        static readonly System.Diagnostics.Stopwatch s_Clock = System.Diagnostics.Stopwatch.StartNew();

        public static float time { get { return s_Time; } }
        /// <summary>
        /// Never reset when a scene loads, so it always equals time, unlike Unity's.
        /// </summary>
        public static float timeSinceLevelLoad { get { return s_Time; } }
        public static float unscaledTime { get { return s_Unscaled; } }
        public static float deltaTime { get { return s_Delta; } }
        public static float unscaledDeltaTime { get { return s_UnscaledDelta; } }
        public static float smoothDeltaTime { get { return s_Delta; } }
        public static float fixedTime { get { return s_Time; } }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float fixedUnscaledDeltaTime { get { return fixedDeltaTime; } }
        /// <summary>
        /// Advance does not cap a frame's delta at this, as Unity does.
        /// </summary>
        public static float maximumDeltaTime { get; set; } = 0.3333333f;
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; private set; }
        public static int renderedFrameCount { get { return frameCount; } }
        public static float realtimeSinceStartup { get { return (float)s_Clock.Elapsed.TotalSeconds; } }
        public static double realtimeSinceStartupAsDouble { get { return s_Clock.Elapsed.TotalSeconds; } }
        public static int captureFramerate { get; set; }

        internal static void Advance(float seconds)
        {
            frameCount++;
            s_UnscaledDelta = seconds;
            s_Unscaled += seconds;
            s_Delta = seconds * timeScale;
            s_Time += s_Delta;
        }
    }
}
