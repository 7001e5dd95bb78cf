// Stand-in for NGUI's UIBasicSprite: the base of sprites and textures (draw type, fill amount,
// fill direction, flip).
using UnityEngine;

public abstract class UIBasicSprite : UIWidget
{
    public enum Type { Simple, Sliced, Tiled, Filled, Advanced }
    public enum FillDirection { Horizontal, Vertical, Radial90, Radial180, Radial360 }
    public enum Flip { Nothing, Horizontally, Vertically, Both }

    protected Type mType = Type.Simple;
    protected float mFillAmount = 1f;

    public FillDirection fillDirection = FillDirection.Radial360;
    public bool invert;
    public Flip flip = Flip.Nothing;

    public virtual Type type { get { return mType; } set { mType = value; } }

    public float fillAmount { get { return mFillAmount; } set { mFillAmount = Mathf.Clamp01(value); } }

    public virtual Vector4 border { get { return Vector4.zero; } set { } }
}
