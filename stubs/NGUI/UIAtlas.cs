// Stand-in for NGUI's UIAtlas: a material and the list of sprites cut from its texture.
using System.Collections.Generic;
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
    List<UISpriteData> mSprites = new List<UISpriteData>();

    public Material spriteMaterial;

    public List<UISpriteData> spriteList { get { return mSprites; } set { mSprites = value ?? new List<UISpriteData>(); } }

    public Texture texture { get { return spriteMaterial != null ? spriteMaterial.mainTexture : null; } }

    public UISpriteData GetSprite(string name)
    {
        if (string.IsNullOrEmpty(name)) return null;
        foreach (UISpriteData s in mSprites) if (s.name == name) return s;
        return null;
    }
}
