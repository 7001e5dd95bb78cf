// Stand-in for NGUI's UITexture: a widget showing a whole texture (with uv rectangle, material
// and shader), and telling a listener when it is destroyed.
using UnityEngine;

public class UITexture : UIBasicSprite
{
    public delegate void ComponentDestoryDelegate(UITexture tex);

    Texture mTexture;
    Material mMat;
    Shader mShader;

    public ComponentDestoryDelegate onComponentDestory;
    /// <summary>The texture is a loaded asset (not one made at run time), so it is not freed with the widget.</summary>
    public bool isAssetRes;
    public Rect uvRect = new Rect(0f, 0f, 1f, 1f);


    public override Texture mainTexture { get { return mTexture != null ? mTexture : (mMat != null ? mMat.mainTexture : null); } set { mTexture = value; } }

    public override Material material { get { return mMat; } set { mMat = value; } }

    public Shader shader { get { return mShader != null ? mShader : (mMat != null ? mMat.shader : null); } set { mShader = value; } }

    public override void MakePixelPerfect()
    {
        Texture tex = mainTexture;
        if (tex != null) { width = tex.width; height = tex.height; }
    }

    protected virtual void OnDestroy() { if (onComponentDestory != null) onComponentDestory(this); }
}
