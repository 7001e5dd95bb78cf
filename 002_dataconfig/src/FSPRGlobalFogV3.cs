using UnityEngine;

/// <summary>
/// A scene's global fog settings (distance or height fog with scattering and sky tint), loaded
/// with the scene and handed to FogController.LoadScriptEditor, which writes the quality-dependent
/// distances and the current colours into it.
/// </summary>
public class FSPRGlobalFogV3 : MonoBehaviour
{
    public FSP_RANDERTYPE m_thisRanderType = FSP_RANDERTYPE.DEFAULT;
    public bool fogIsOn = true;

    public float fogStart;
    public float fogMax;
    public Color fogColor = Color.white;
    public Color scatterColor = Color.white;
    public Vector3 scatterDir;
    public float scatter;
    public Color skyColor = Color.white;
    public float sky;
    public float lit = 1f;
    public float attention;
}
