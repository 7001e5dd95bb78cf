using UnityEngine;

/// <summary>
/// The baked lightmap placement of one renderer: which scene lightmap it reads and where in it.
/// </summary>
[System.Serializable]
public struct RendererInfo
{
    public Renderer renderer;
    public int lightmapIndex;
    public Vector4 lightmapOffsetScale;
}
