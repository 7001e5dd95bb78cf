// Stand-in for NGUI's UIDrawCall: the batch a panel draws; here only its clipping modes and the
// render callback type.
using UnityEngine;

public class UIDrawCall : MonoBehaviour
{
    public enum Clipping { None = 0, TextureMask = 1, SoftClip = 3, ConstrainButDontClip = 4 }

    public delegate void OnRenderCallback(Material mat);
    public int renderQueue { get; set; } = 3000;
}
