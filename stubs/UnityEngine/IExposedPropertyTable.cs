// Stand-in for UnityEngine.IExposedPropertyTable (Unity engine): what resolves an asset's exposed
// references to scene objects.
namespace UnityEngine
{
    public interface IExposedPropertyTable
    {
    }
}
