/*
 * Full-screen color filter for a camera. While enabled, it turns on the global
 * _OPEN_PLAYER_FRESNEL shader keyword and makes sure a shader is set. Each frame it copies the
 * public flags, channel ratios, brightness, contrast, saturation and mask texture into the
 * material inherited from EffectBase, then blits the image through it. SetFilterValue sets most of
 * those fields from one comma-separated string, and the change shows on the next rendered frame.
 */
using UnityEngine;
public class CameraKenko : EffectBase
{
    public bool isGrey = false;
    public bool isColorful = true;
    public bool isTexture = false;
    [Range(0, 1)]
    public float R_RATIO = 1;
    [Range(0, 1)]
    public float G_RATIO = 1;
    [Range(0, 1)]
    public float B_RATIO = 1;
    [Range(0, 3)]
    public float brightness = 1f, contrast = 1f, saturation = 1f;
    [Range(0, 1)]
    public float masktex_a = 1f;
    public Texture2D texture2D;
    const string P_R_RATIO = "R_RATIO";
    const string P_G_RATIO = "G_RATIO";
    const string P_B_RATIO = "B_RATIO";
    const string P_BRIGHTNESS = "_BRIGHTNESS";
    const string P_CONTRAST = "_CONTRAST";
    const string P_SATURATION = "_SATURATION";
    const string P_Flag1 = "_IsColorful";
    const string P_Flag2 = "_IsGrey";
    const string P_Flag3 = "_IsTexture";
    const string P_MASKTEX = "_MaskTex";
    const string P_MASKTEX_A = "_MaskTex_A";

    void OnDisable()
    {
        Shader.DisableKeyword("_OPEN_PLAYER_FRESNEL");
    }
    void OnEnable()
    {
        Shader.EnableKeyword("_OPEN_PLAYER_FRESNEL");
        // A shader assigned in the inspector is kept; the lookup only fills an empty slot, and
        // EffectBase builds the material from this field on first use.
        if (shader == null)
        {
            shader = ShaderLibs.Find("Hidden/Custom/Camera Kenko");
        }
    }
    /// <summary>
    /// Runs after opaque geometry and before transparent geometry. Nothing is blitted while
    /// _Material is null, which happens when no shader is set or the shader is unsupported.
    /// </summary>
    [ImageEffectOpaque]
    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        if (_Material)
        {
            // Booleans reach the shader as floats: 1 for true, 0 for false.
            _Material.SetFloat(P_Flag1, isColorful ? 1 : 0);
            _Material.SetFloat(P_Flag2, isGrey ? 1 : 0);
            _Material.SetFloat(P_Flag3, isTexture ? 1 : 0);
            _Material.SetFloat(P_R_RATIO, R_RATIO);
            _Material.SetFloat(P_G_RATIO, G_RATIO);
            _Material.SetFloat(P_B_RATIO, B_RATIO);
            _Material.SetFloat(P_BRIGHTNESS, brightness);
            _Material.SetFloat(P_CONTRAST, contrast);
            _Material.SetFloat(P_SATURATION, saturation);
            _Material.SetTexture(P_MASKTEX, texture2D);
            _Material.SetFloat(P_MASKTEX_A, masktex_a);
            Graphics.Blit(source, destination, _Material);
        }
    }

    /// <summary>
    /// Expects up to nine comma-separated numbers: three flags, then the R, G and B ratios,
    /// brightness, contrast and saturation, all in thousandths. Missing entries stay 0, and more
    /// than nine entries throw IndexOutOfRangeException. The mask texture and mask alpha are not
    /// changed here.
    /// </summary>
    public void SetFilterValue(string str)
    {
        float[] val = new float[9];
        string[] arr = str.Split(',');
        for (int i = 0; i < arr.Length; i++)
        {
            val[i] = float.Parse(arr[i]);
        }
        // A flag is on only when its value parses to exactly 1.
        if (val[0] == 1f)
        {
            isColorful = true;
        }
        else
        {
            isColorful = false;
        }
        if (val[1] == 1f)
        {
            isGrey = true;
        }
        else
        {
            isGrey = false;
        }
        if (val[2] == 1f)
        {
            isTexture = true;
        }
        else isTexture = false;
        // Scaled by 0.001, so 1000 gives 1 and 500 gives 0.5. Range attributes only limit
        // inspector edits, so values set here are not clamped.
        R_RATIO = val[3] * 0.001f;
        G_RATIO = val[4] * 0.001f;
        B_RATIO = val[5] * 0.001f;
        brightness = val[6] * 0.001f;
        contrast = val[7] * 0.001f;
        saturation = val[8] * 0.001f;
    }

}
