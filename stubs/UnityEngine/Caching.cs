// Stand-in for UnityEngine.Caching (Unity engine): the asset bundle download cache; here nothing
// is cached, so clearing always succeeds.
namespace UnityEngine
{
    public sealed class Caching
    {
        public static bool ClearCache() { return true; }
    }
}
