using UnityEngine;

/// <summary>
/// One fog and lighting preset handed to FogController.DynamicRun: fog range and colours, light
/// scatter, sky colour, brightness, close shadow distance, and the character and camera lights
/// (colour channels as offsets from 127, rotations in degrees).
/// </summary>
public class FogSetting
{
    /// <summary>
    /// A viewer (fog quality grade) that ChangeFogDiatanceSetting leaves alone; -1 when none is.
    /// </summary>
    public static int SpecialFogDiatanceSetting = -1;

    public float fogStart;
    public float fogMax;
    public Color fogColor;
    public Color scatterColor;
    public Vector3 scatterDir;
    public float scatter;
    public Color skyColor;
    public float litValue;
    public float shadowDistance;

    public float characterLightR;
    public float characterLightG;
    public float characterLightB;
    public float characterLightXRotation;
    public float characterLightYRotation;
    public float characterLightZRotation;

    public float cameraLightR;
    public float cameraLightG;
    public float cameraLightB;
    public float cameraLightXRotation;
    public float cameraLightYRotation;
    public float cameraLightZRotation;
}
