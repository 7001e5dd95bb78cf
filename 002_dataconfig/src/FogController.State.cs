using UnityEngine;
using cLog;

/// <summary>
/// The state FogController keeps beside its serialized settings: the loaded fog component, the
/// current far clip plane, and the shadow distances the shadow lerp starts from.
/// </summary>
public partial class FogController
{
    /// <summary>The scene's fog component, set by LoadScriptEditor; null until one is loaded.</summary>
    public FSPRGlobalFogV3 fog;

    /// <summary>The far clip distance set by SetSkyBoxMatrixValue; read when FarClipPlaneChange is raised.</summary>
    public float farClipPlane;

    private float closeNearPlane;
    private float middleNearPlane;

    /// <summary>Gives the character light its colour and the shaders the light strength.</summary>
    private void RefreshLight()
    {
        Shader.SetGlobalFloat("_IntensityOne", lit);
        Shader.SetGlobalFloat("_IntensityAtt", attention);
        if (characterLight != null)
        {
            characterLight.color = cameraLightColor;
        }
    }

    private void printLog(string message)
    {
        Log.l(message);
    }
}
