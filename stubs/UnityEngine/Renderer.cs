// Stand-in for UnityEngine.Renderer (Unity engine): draws nothing; keeps its materials.
namespace UnityEngine
{
    public class Renderer : Component
    {
        public Material[] sharedMaterials { get; set; } = new Material[0];
    }
}
