// Stand-in for UnityEngine.GUI (Unity engine): immediate-mode drawing; keeps the drawing depth,
// draws nothing.
namespace UnityEngine
{
    public static class GUI
    {
        public static int depth { get; set; }

        public static void DrawTexture(Rect position, Texture image) { }
    }
}
