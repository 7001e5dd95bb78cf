using UnityEngine;
using UnityEngine.Rendering;

/// <summary>
/// Render helpers for materials. SetTransparentPerMat sets a material's opacity (_Alpha) and
/// blend factors (_SrcBlend/_DstBlend), as CharacterBuffController uses it to fade a character
/// (SrcAlpha/OneMinusSrcAlpha) and to draw it opaque again (One/Zero).
/// </summary>
public static class RenderUtilTool
{
    public static void SetTransparentPerMat(Material mat, float alpha, BlendMode srcBlend, BlendMode dstBlend)
    {
        mat.SetFloat(CharacterBuffController.BuffShaderId.alpha, alpha);
        mat.SetInt(CharacterBuffController.BuffShaderId.srcBlend, (int)srcBlend);
        mat.SetInt(CharacterBuffController.BuffShaderId.dstBlend, (int)dstBlend);
    }
}
