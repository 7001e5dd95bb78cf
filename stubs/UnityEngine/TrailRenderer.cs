// Stand-in for UnityEngine.TrailRenderer (Unity engine): draws a trail; keeps its state only.
namespace UnityEngine
{
    public class TrailRenderer : Renderer
    {
    }
}
