// Stand-in for UnityEngine.RenderSettings (Unity engine): the scene fog, ambient and reflection
// settings; keeps the values the code sets and reads.
using UnityEngine.Rendering;

namespace UnityEngine
{
    public sealed class RenderSettings : Object
    {
        /// <summary>
        /// These only store values; in Unity they change how the scene is lit and fogged.
        /// </summary>
        public static bool fog { get; set; }
        public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
        public static Color fogColor { get; set; } = new Color(0.5f, 0.5f, 0.5f, 1f);
        public static float fogDensity { get; set; } = 0.01f;
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; } = 300f;
        public static AmbientMode ambientMode { get; set; }
        public static Color ambientLight { get { return ambientSkyColor; } set { ambientSkyColor = value; } }
        public static Color ambientSkyColor { get; set; } = new Color(0.212f, 0.227f, 0.259f, 1f);
        public static Color ambientEquatorColor { get; set; } = new Color(0.114f, 0.125f, 0.133f, 1f);
        public static Color ambientGroundColor { get; set; } = new Color(0.047f, 0.043f, 0.035f, 1f);
        public static float ambientIntensity { get; set; } = 1f;
        public static SphericalHarmonicsL2 ambientProbe { get; set; }
        public static Cubemap customReflection { get; set; }
        public static DefaultReflectionMode defaultReflectionMode { get; set; }
        public static float reflectionIntensity { get; set; } = 1f;
        public static Material skybox { get; set; }
        public static Light sun { get; set; }
    }
}
