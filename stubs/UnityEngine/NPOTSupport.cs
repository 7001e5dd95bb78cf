// Stand-in for UnityEngine.NPOTSupport (Unity engine): support of non-power-of-two textures.
namespace UnityEngine
{
    public enum NPOTSupport
    {
        None = 0,
        Restricted = 1,
        Full = 2,
    }
}
