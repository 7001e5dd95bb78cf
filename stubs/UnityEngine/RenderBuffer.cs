// Stand-in for UnityEngine.RenderBuffer (Unity engine): the color or depth surface of a render
// texture; here a handle onto its texture.
namespace UnityEngine
{
    public struct RenderBuffer
    {
        internal RenderBuffer(RenderTexture owner) { texture = owner; }
        internal RenderTexture texture { get; }
    }
}
