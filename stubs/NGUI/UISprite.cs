// Stand-in for NGUI's UISprite: a widget showing a named sprite of an atlas.
using UnityEngine;

public class UISprite : UIBasicSprite
{
    string mSpriteName;

    public UIAtlas atlas;

    public string spriteName { get { return mSpriteName; } set { mSpriteName = value; } }

    public bool isValid { get { return GetAtlasSprite() != null; } }

    public UISpriteData GetAtlasSprite()
    {
        return atlas != null && !string.IsNullOrEmpty(mSpriteName) ? atlas.GetSprite(mSpriteName) : null;
    }

    public override Material material { get { return atlas != null ? atlas.spriteMaterial : null; } set { } }

    public override Texture mainTexture { get { Material m = material; return m != null ? m.mainTexture : null; } set { } }

    public override void MakePixelPerfect()
    {
        UISpriteData sp = GetAtlasSprite();
        // Unlike NGUI, no padding or pixel-size scaling is added to the atlas size in this stub.
        if (sp != null && type != Type.Sliced && type != Type.Tiled) { width = sp.width; height = sp.height; }
    }
}
