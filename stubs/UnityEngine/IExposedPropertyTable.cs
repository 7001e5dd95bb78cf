// Stand-in for UnityEngine.IExposedPropertyTable (Unity engine): what resolves an asset's exposed
// references to scene objects (the director of a graph).
namespace UnityEngine
{
    public interface IExposedPropertyTable
    {
        Object GetReferenceValue(string id, out bool idValid);
    }
}
