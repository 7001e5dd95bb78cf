// Stand-in for UnityEngine.Rendering.CommandBuffer (Unity engine): a named list of render
// commands; keeps how many were recorded (nothing is drawn).
namespace UnityEngine.Rendering
{
    public class CommandBuffer : System.IDisposable
    {
        public string name { get; set; } = "";
        public int sizeInBytes { get; private set; }

        /// <summary>
        /// Every recorded command adds a fixed 4 to sizeInBytes; Unity reports the actual size of
        /// the recorded data.
        /// </summary>
        void Add() { sizeInBytes += 4; }
        public void Clear() { sizeInBytes = 0; }
        /// <summary>
        /// Release and Dispose only reset the count here; in Unity they free the buffer's native
        /// memory.
        /// </summary>
        public void Release() { Clear(); }
        public void Dispose() { Clear(); }
        /// <summary>
        /// Commands are counted, not stored, so none can later run.
        /// </summary>
        public void GetTemporaryRT(int nameID, int width, int height, int depthBuffer, FilterMode filter, RenderTextureFormat format) { Add(); }
        public void GetTemporaryRT(int nameID, int width, int height, int depthBuffer, FilterMode filter) { Add(); }
        public void GetTemporaryRT(int nameID, int width, int height) { Add(); }
        public void GetTemporaryRT(int nameID, int width, int height, int depthBuffer, FilterMode filter, RenderTextureFormat format, RenderTextureReadWrite readWrite, int antiAliasing, bool enableRandomWrite, RenderTextureMemoryless memorylessMode, bool useDynamicScale) { Add(); }
        public void ReleaseTemporaryRT(int nameID) { Add(); }
        public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest) { Add(); }
        public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest, Material mat) { Add(); }
        public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest, Material mat, int pass) { Add(); }
        public void Blit(Texture source, RenderTargetIdentifier dest) { Add(); }
        public void Blit(Texture source, RenderTargetIdentifier dest, Material mat) { Add(); }
        public void Blit(Texture source, RenderTargetIdentifier dest, Material mat, int pass) { Add(); }
        public void SetRenderTarget(RenderTargetIdentifier rt) { Add(); }
        public void ClearRenderTarget(bool clearDepth, bool clearColor, Color backgroundColor) { Add(); }
        public void SetGlobalTexture(string name, RenderTargetIdentifier value) { Add(); }
        public void SetGlobalTexture(int nameID, RenderTargetIdentifier value) { Add(); }
        public void SetGlobalFloat(string name, float value) { Add(); }
        public void SetGlobalFloat(int nameID, float value) { Add(); }
        public void SetGlobalVector(string name, Vector4 value) { Add(); }
        public void SetGlobalVector(int nameID, Vector4 value) { Add(); }
        public void SetGlobalColor(int nameID, Color value) { Add(); }
        public void DrawRenderer(Renderer renderer, Material material) { Add(); }
        public void DrawRenderer(Renderer renderer, Material material, int submeshIndex, int shaderPass) { Add(); }
        public void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material) { Add(); }
        public void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int submeshIndex, int shaderPass) { Add(); }
    }
}
