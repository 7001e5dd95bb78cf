// Stand-in for UnityEngine.LightmapSettings (Unity engine): the scene's lightmaps, as set.
namespace UnityEngine
{
    public sealed class LightmapSettings : Object
    {
        public static LightmapData[] lightmaps { get; set; } = new LightmapData[0];
        public static LightmapsMode lightmapsMode { get; set; } = LightmapsMode.CombinedDirectional;
    }
}
