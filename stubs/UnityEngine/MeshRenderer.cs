// Stand-in for UnityEngine.MeshRenderer (Unity engine): draws a mesh; keeps its state only.
namespace UnityEngine
{
    public class MeshRenderer : Renderer
    {
    }
}
