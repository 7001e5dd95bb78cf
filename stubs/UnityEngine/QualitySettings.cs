// Stand-in for UnityEngine.QualitySettings (Unity engine): keeps the settings the game sets.
namespace UnityEngine
{
    /// <summary>
    /// These static properties only hold the values set; unlike Unity, changing them affects no
    /// rendering.
    /// </summary>
    public sealed class QualitySettings : Object
    {
        public static int asyncUploadTimeSlice { get; set; } = 2;
        public static int asyncUploadBufferSize { get; set; } = 4;
        public static bool asyncUploadPersistentBuffer { get; set; } = true;
        public static ColorSpace activeColorSpace { get; set; } = ColorSpace.Linear;
        public static int shadowCascades { get; set; } = 1;
        public static float shadowDistance { get; set; } = 150f;
        public static float shadowNearPlaneOffset { get; set; } = 3f;
        public static ShadowProjection shadowProjection { get; set; }
        public static ShadowResolution shadowResolution { get; set; } = ShadowResolution.Medium;
        public static ShadowmaskMode shadowmaskMode { get; set; }
        public static ShadowQuality shadows { get; set; } = ShadowQuality.All;
        public static bool streamingMipmapsActive { get; set; }
    }
}
