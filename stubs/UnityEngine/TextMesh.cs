// Stand-in for UnityEngine.TextMesh (Unity engine): 3D text; keeps the text it shows.
namespace UnityEngine
{
    public class TextMesh : Component
    {
        public string text { get; set; }
    }
}
