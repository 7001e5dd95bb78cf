// Stand-in for UnityEngine.Rendering.RenderTargetIdentifier (Unity engine): names a render target
// by id, texture or built-in target.
namespace UnityEngine.Rendering
{
    public struct RenderTargetIdentifier
    {
        readonly int m_NameID;
        readonly Texture m_Texture;
        readonly BuiltinRenderTextureType m_Type;

        public RenderTargetIdentifier(int nameID) { m_NameID = nameID; m_Texture = null; m_Type = BuiltinRenderTextureType.PropertyName; }
        public RenderTargetIdentifier(string name) : this(Shader.PropertyToID(name)) { }
        public RenderTargetIdentifier(Texture tex) { m_NameID = -1; m_Texture = tex; m_Type = BuiltinRenderTextureType.None; }
        public RenderTargetIdentifier(BuiltinRenderTextureType type) { m_NameID = -1; m_Texture = null; m_Type = type; }

        public static implicit operator RenderTargetIdentifier(int nameID) { return new RenderTargetIdentifier(nameID); }
        public static implicit operator RenderTargetIdentifier(string name) { return new RenderTargetIdentifier(name); }
        public static implicit operator RenderTargetIdentifier(Texture tex) { return new RenderTargetIdentifier(tex); }
        /// <summary>
        /// Color and depth buffers of one texture map to the same identifier here; Unity keeps them
        /// apart.
        /// </summary>
        public static implicit operator RenderTargetIdentifier(RenderBuffer buf) { return new RenderTargetIdentifier(buf.texture); }
        public static implicit operator RenderTargetIdentifier(BuiltinRenderTextureType type) { return new RenderTargetIdentifier(type); }
    }
}
