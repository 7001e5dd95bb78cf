using UnityEngine;

/// <summary>
/// Members the Lua wrap (XCharacterWrap) calls that this version of the class lacks: the light
/// the characters are lit by and the settings of their shadow. The settings are kept for the
/// renderer; no light or shadow is drawn here.
/// </summary>
public partial class XCharacter
{
    /// <summary>Side of the shadow map at resolution ratio 1.</summary>
    public const float shadowResolution = 4096f;

    public static XCharacter instance;
    public static Light firstLight;
    public static Material shadowMat;

    public LayerMask lightMask;
    public Transform lightTrans;
    public Shader shadowShader;
    /// <summary>The object that carries the characters' shadow.</summary>
    public Transform shadowTrailer;
    public float shadowDistance;
    public float shadowSizeFactor = 1f;
    public float shadowSoftness;
    public float shadowFade;
    public XCharacterParams[] litParams;

    private float m_ShadowMapSize = shadowResolution;

    /// <summary>The light's colour times its intensity, in linear space when the project renders linear.</summary>
    public static Color LitGammaToLinearSpace(Light light)
    {
        return LitGammaToLinearSpaceIntensity(light, light.intensity);
    }

    public static Color LitGammaToLinearSpaceIntensity(Light light, float intensity)
    {
        return LitGammaToLinearSpace(light.color, intensity);
    }

    /// <summary>color (taken to linear space when the project renders linear) times intensity; alpha kept.</summary>
    public static Vector4 LitGammaToLinearSpace(Color color, float intensity)
    {
        Color c = QualitySettings.activeColorSpace == ColorSpace.Linear ? color.linear : color;
        return new Vector4(c.r * intensity, c.g * intensity, c.b * intensity, c.a);
    }

    /// <summary>Shows the shadow trailer while any character is lit for the camera, or always when force.</summary>
    public void CheckShadow(bool force)
    {
        if (shadowTrailer == null)
        {
            return;
        }
        bool on = force;
        foreach (System.Collections.Generic.List<GameObject> list in s_Shown.Values)
        {
            on |= list.Count > 0;
        }
        shadowTrailer.gameObject.SetActive(on);
    }

    /// <summary>Sets the shadow map's side to shadowResolution times ratio.</summary>
    public void SetShadowResolutionRatio(float ratio)
    {
        m_ShadowMapSize = shadowResolution * ratio;
    }
}
