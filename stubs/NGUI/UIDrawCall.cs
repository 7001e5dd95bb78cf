// Stand-in for NGUI's UIDrawCall: the batch a panel draws; here only its clipping modes and the
// render callback type.
using UnityEngine;

public class UIDrawCall : MonoBehaviour
{
    public enum Clipping { None = 0, TextureMask = 1, SoftClip = 3, ConstrainButDontClip = 4 }

    public delegate void OnRenderCallback(Material mat);

    /// <summary>Render queue the batch is drawn in.</summary>
    public int renderQueue { get; set; } = 3000;

    /// <summary>The renderer that draws the batch.</summary>
    public Renderer Renderer { get { return GetComponent<Renderer>(); } }

    /// <summary>Whether the batch was last refreshed for the 3D HUD buffer.</summary>
    public bool isFor3DHUD { get; private set; }

    /// <summary>Refreshes the batch so the 3D HUD buffer draws it.</summary>
    public void RefreshFor3DHUD() { isFor3DHUD = true; }
}
