// Stand-in for UnityEngine.GL (Unity engine): immediate-mode drawing. Nothing is drawn; the matrix
// stack depth, the primitive being drawn and the culling flag are kept.
namespace UnityEngine
{
    public static class GL
    {
        public const int LINES = 1;
        public const int QUADS = 7;

        public static bool invertCulling { get; set; }
        /// <summary>The primitive mode between Begin and End, -1 outside.</summary>
        public static int currentMode { get; private set; } = -1;
        public static int matrixDepth { get; private set; }

        public static void PushMatrix() { matrixDepth++; }
        public static void PopMatrix() { if (matrixDepth > 0) matrixDepth--; }
        public static void LoadOrtho() { }
        public static void Begin(int mode) { currentMode = mode; }
        public static void End() { currentMode = -1; }
        public static void TexCoord2(float x, float y) { }
        public static void Vertex3(float x, float y, float z) { }
        public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor) { }
    }
}
