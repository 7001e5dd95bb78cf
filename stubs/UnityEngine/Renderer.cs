// Stand-in for UnityEngine.Renderer (Unity engine): what draws a GameObject; keeps its materials and visibility flags.
namespace UnityEngine
{
    public class Renderer : Component
    {
    }
}
