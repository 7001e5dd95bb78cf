/*
 * Keeps a render texture written by its own orthographic camera and feeds it to the Projector on
 * the same object, while following one target transform. Create builds the single instance from a
 * prefab. Awake aligns it to the sun light, matches the camera to the projector's volume and
 * builds the texture through ResetQuality. Per-frame work comes from the game kernel's update
 * events, so polling of the quality setting continues even while Low quality has the object
 * deactivated. Separate helpers compute separable blur weights and offsets for a blur material.
 */
using UnityEngine;

[ExecuteInEditMode]
public class ShadowProjector : MonoBehaviour
{
    public enum Quality
    {
        Low,
        Medium,
        High
    }
    public static ShadowProjector s_instance;
    public int textureWidth = 512;
    public int textureHeight = 512;
    public RenderTextureFormat textureFormat = RenderTextureFormat.Default;
    private Quality quality = Quality.High;
    public bool usePCF = false;
    public Material eraseShadow;
    public Shader replaceShader;

    [System.NonSerialized]
    public float blurSize = 3.0f;
    public enum BlurFilter
    {
        Uniform = 0,
        Gaussian = 1
    }

    [System.NonSerialized]
    public BlurFilter blurFilter = BlurFilter.Gaussian;

    private CVar shadowQuality;

    [System.NonSerialized]
    public Material blurMaterial;
    private float[] blurWeights = new float[7];
    private const int MAX_BLUR_TAP_SIZE = 7;
    static int blurOffsetHParamID;
    static int blurOffsetVParamID;
    static int blurWeightHParamID;
    static int blurWeightVParamID;

    static public void Create(Transform player)
    {
        // Only one projector exists at a time; later calls are ignored until OnDestroy clears
        // s_instance.
        if (s_instance != null)
        {
            return;
        }

        GameObject go = GameObject.Instantiate(UnGfx.Load<GameObject>("ShadowProejector")) as GameObject;
        ShadowProjector comp = go.GetComponent<ShadowProjector>();
        comp.follow = player;
        // lastPos starts at the player's position and the projector is placed there; OnUpdate and
        // OnLateUpdate then move it by each change in that position.
        comp.lastPos = player.position;
        go.transform.position = comp.lastPos;
        s_instance = comp;
    }

    void Awake()
    {
        shadowQuality = CVar.GetSafeCvar("ShadowQuality", (int)Quality.High);
        quality = (Quality)shadowQuality.Int;

        GameObject sunlight = GameObject.FindGameObjectWithTag("SunLight");
        // The sun is looked up by tag first and then by scene path; without one, the object
        // removes itself.
        if (sunlight == null)
        {
            sunlight = UnGfx.FindGameObject("/Scene/light/sun light");
            if (sunlight == null)
            {
                Object.Destroy(gameObject);
                return;
            }
        }
        Framework.GameKernel kernal = LuaClient.Instance as Framework.GameKernel;
        // Under ExecuteInEditMode this also runs in the editor, where the object is removed
        // instead of subscribing to the kernel.
        if (!Application.isPlaying)
        {
            Object.Destroy(gameObject);
            return;
        }

        kernal.UpdateEvent += OnUpdate;
        kernal.LateUpdateEvent += OnLateUpdate;
        transform.rotation = sunlight.transform.rotation;

        projector = GetComponent<Projector>();
        _camera = UnGfx.GetSafeComponent<Camera>(gameObject);
        _camera.clearFlags = CameraClearFlags.Color;
        _camera.backgroundColor = new Color(0, 0, 0, 0);
        _camera.useOcclusionCulling = false;
        _camera.renderingPath = RenderingPath.VertexLit;
        _camera.cullingMask = 0;
        // Matching near, far and orthographic size to the projector makes the camera's view cover
        // the volume the projector casts onto.
        _camera.nearClipPlane = projector.nearClipPlane;
        _camera.farClipPlane = projector.farClipPlane;
        _camera.orthographic = true;
        _camera.orthographicSize = projector.orthographicSize;

        _camera.SetReplacementShader(replaceShader, "RenderType");
        Material mat = projector.material;
        if (usePCF)
        {
            mat.EnableKeyword("PROJECTOR_PCF");
        }
        else
        {
            mat.DisableKeyword("PROJECTOR_PCF");
        }
        ResetQuality();
    }
    void ResetQuality()
    {
        // High and Medium both give 1024x1024, and values outside the three leave the size
        // unchanged. Low also forces quality to Low, so the branch below frees the texture.
        switch (shadowQuality.Int)
        {
            case (int)Quality.High:
                textureWidth = 1024;
                textureHeight = 1024;
                break;
            case (int)Quality.Medium:
                textureWidth = 1024;
                textureHeight = 1024;
                break;
            case (int)Quality.Low:
                quality = Quality.Low;
                break;
        }

        if (quality != Quality.Low)
        {
            if (_shadowTexture != null)
            {
                _shadowTexture.Release();

                _shadowTexture = null;
            }
            _shadowTexture = CreateRenderTex(textureWidth, textureHeight);
            _camera.targetTexture = _shadowTexture;

            projector.material.mainTexture = _shadowTexture;
        }
        else
        {
            if (_shadowTexture)
            {
                _shadowTexture.Release();
                _shadowTexture = null;
            }

            gameObject.SetActive(false);
        }
    }

    RenderTexture CreateRenderTex(int w, int h)
    {
        // Retries at half size until Create succeeds, and gives up with null once both sides are
        // 32 or less: a failing 1024 goes to 512, 256, 128 and 64, then 32 returns null.
        // textureWidth and textureHeight record the last size tried, so in that case they stay 64.
        if (w <= 32 && h <= 32)
        {
            return null;
        }
        textureWidth = w;
        textureHeight = h;

        RenderTexture temp = new RenderTexture(w, h, 0, textureFormat, RenderTextureReadWrite.Linear);
        temp.name = "ShadowProjector";
        temp.wrapMode = TextureWrapMode.Clamp;
        temp.filterMode = FilterMode.Bilinear;
        temp.useMipMap = false;
        temp.filterMode = FilterMode.Bilinear;
        if (temp.Create())
        {
            return temp;
        }
        return CreateRenderTex(w / 2, h / 2);
    }

    /// <summary>
    /// The ID fields are static ints and stay 0 until this runs, so it must run before
    /// InitBlurParam sets the vectors.
    /// </summary>
    static void InitializeShaderIDs()
    {
        blurOffsetHParamID = Shader.PropertyToID("_OffsetH");
        blurOffsetVParamID = Shader.PropertyToID("_OffsetV");
        blurWeightHParamID = Shader.PropertyToID("_WeightH");
        blurWeightVParamID = Shader.PropertyToID("_WeightV");
    }

    private struct BlurParam
    {
        public int tap;
        public Vector4 offset;
        public Vector4 weight;
    }

    /// <summary>
    /// Builds seven one-sided weights (the center plus six to one side), normalized so that the
    /// center plus twice the rest sums to 1. Gaussian uses size as sigma; Uniform gives k =
    /// 0.5/(0.5 + size) to taps within size and a fractional share to the next tap.
    /// </summary>
    BlurParam GetBlurParam(float size, BlurFilter filter)
    {
        BlurParam blur = new BlurParam();

        if (size < 0.1f)
        {
            blur.tap = 3;
            blur.offset = Vector4.zero;
            blur.weight = Vector4.zero;
            blur.weight.x = 1.0f;
            return blur;
        }

        if (filter == BlurFilter.Gaussian)
        {
            float invTwoSigmaSqr = 1.0f / (2.0f * size * size);
            float w = 1.0f;
            blurWeights[0] = 1.0f;
            for (int i = 1; i < blurWeights.Length; i++)
            {
                blurWeights[i] = Mathf.Exp(-i * i * invTwoSigmaSqr);
                w += 2.0f * blurWeights[i];
            }

            float invW = 1.0f / w;
            for (int i = 0; i < blurWeights.Length; i++)
            {
                blurWeights[i] *= invW;
            }
        }
        else
        {
            // For size 1.5, k = 0.25: taps 0 and 1 get 0.25, tap 2 gets 0.125 and the rest get 0,
            // so 0.25 + 2 × (0.25 + 0.125) = 1.
            float k = 0.5f / (0.5f + size);
            for (int i = 0; i < blurWeights.Length; i++)
            {
                if (i <= size)
                {
                    blurWeights[i] = k;
                }
                else if (i - 1 < size)
                {
                    blurWeights[i] = k * (size - (i - 1));
                }
                else
                {
                    blurWeights[i] = 0.0f;
                }
            }
        }

        // Each neighbor pair (1,2), (3,4) and (5,6) is merged into one bilinear sample, placed
        // between the two taps by their weight ratio; equal weights give 1.5, 3.5 and 5.5.
        blur.offset.x = 1f + blurWeights[2] / (blurWeights[1] + blurWeights[2]);
        blur.offset.y = 3f + blurWeights[4] / (blurWeights[3] + blurWeights[4]);
        blur.offset.z = 5f + blurWeights[6] / (blurWeights[5] + blurWeights[6]);
        blur.offset.w = 0.0f;

        // The kernel is cut to 3, 5 or 7 taps depending on where the weights drop below 0.02.
        // Weights are rounded to steps of 1/255 and the last one takes the remainder, so center +
        // 2 × sides stays 1. A Gaussian of size 1 normalizes to about 0.399, 0.242, 0.054 and
        // 0.0044, which gives 3 taps with weight.x = 103/255 ≈ 0.404 and weight.y ≈ 0.298.
        if (blurWeights[3] < 0.02f)
        {
            blur.tap = 3;
            float w = 0.5f / (0.5f * blurWeights[0] + blurWeights[1] + blurWeights[2]);
            blur.weight.x = Mathf.Round(255.0f * w * blurWeights[0]) / 255.0f;
            blur.weight.y = 0.5f - 0.5f * blur.weight.x;
            blur.weight.z = 0.0f;
            blur.weight.w = 0.0f;
        }
        else if (blurWeights[5] < 0.02f)
        {
            blur.tap = 5;
            float w = 0.5f / (0.5f * blurWeights[0] + blurWeights[1] + blurWeights[2] + blurWeights[3] + blurWeights[4]);
            blur.weight.x = Mathf.Round(255.0f * w * blurWeights[0]) / 255.0f;
            blur.weight.y = Mathf.Round(255.0f * w * (blurWeights[1] + blurWeights[2])) / 255.0f;
            blur.weight.z = 0.5f - (0.5f * blur.weight.x + blur.weight.y);
            blur.weight.w = 0.0f;
        }
        else
        {
            blur.tap = 7;
            blur.weight.x = Mathf.Round(255.0f * blurWeights[0]) / 255.0f;
            blur.weight.y = Mathf.Round(255.0f * (blurWeights[1] + blurWeights[2])) / 255.0f;
            blur.weight.z = Mathf.Round(255.0f * (blurWeights[3] + blurWeights[4])) / 255.0f;
            blur.weight.w = 0.5f - (0.5f * blur.weight.x + blur.weight.y + blur.weight.z);
        }

        return blur;
    }

    BlurParam blurH;
    BlurParam blurV;
    private RenderTexture _shadowTexture;
    public Camera _camera;
    public Projector projector;
    public Transform follow;

    void InitBlurParam()
    {
        // Only one axis is reduced: a scaleFactor below 1 multiplies the width size by it,
        // otherwise the height size is divided by it. For example, aspect 1 on a 1024x512 texture
        // gives 0.5, which halves blurSizeWidth.
        float scaleFactor = projector.aspectRatio * textureHeight / textureWidth;
        float blurSizeHeight = blurSize;
        float blurSizeWidth = blurSize;
        if (scaleFactor < 1.0f)
        {
            blurSizeWidth *= scaleFactor;
        }
        else
        {
            blurSizeHeight /= scaleFactor;
        }

        blurH = GetBlurParam(blurSizeHeight, blurFilter);
        blurV = GetBlurParam(blurSizeWidth, blurFilter);
        // Turns the 3/5/7 tap counts into 0/2/4 for blurH and 1/3/5 for blurV.
        blurH.tap -= 3;
        blurV.tap -= 3;
        blurV.tap += 1;

        blurMaterial.SetVector(blurOffsetHParamID, blurH.offset);
        blurMaterial.SetVector(blurOffsetVParamID, blurV.offset);
        blurMaterial.SetVector(blurWeightHParamID, blurH.weight);
        blurMaterial.SetVector(blurWeightVParamID, blurV.weight);
    }

    void OnPostRender()
    {
        EraseShadowOnBoarder(textureWidth, textureHeight);
    }

    void EraseShadowOnBoarder(int w, int h)
    {
        float w_border = 1.0f - 1.0f / w;
        float h_border = 1.0f - 1.0f / h;

        eraseShadow.SetPass(0);
        GL.Begin(GL.LINES);
        GL.Vertex3(-w_border, -h_border, 0.0f);
        GL.Vertex3(w_border, -h_border, 0.0f);

        GL.Vertex3(w_border, -h_border, 0.0f);
        GL.Vertex3(w_border, h_border, 0.0f);

        GL.Vertex3(w_border, h_border, 0.0f);
        GL.Vertex3(-w_border, h_border, 0.0f);

        GL.Vertex3(-w_border, h_border, 0.0f);
        GL.Vertex3(-w_border, -h_border, 0.0f);

        GL.End();
    }


    void OnUpdate()
    {
        // Kernel events keep calling this while the object is inactive, so a change away from Low
        // can turn the object back on before ResetQuality rebuilds the texture.
        if (shadowQuality.Int != (int)quality)
        {
            if (quality == Quality.Low)
            {
                this.gameObject.SetActive(true);
            }
            this.quality = (Quality)shadowQuality.Int;
            this.ResetQuality();
        }

        // Moving by the change since lastPos keeps the projector's offset from the followed
        // transform.
        if (follow != null && follow.position != lastPos)
        {
            Vector3 move = follow.position - lastPos;
            transform.position += move;
            lastPos = follow.position;
        }
    }

    void OnLateUpdate()
    {
        // Repeats the follow step on the late update event, which catches moves made after
        // OnUpdate in the same frame.
        if (follow != null && follow.position != lastPos)
        {
            Vector3 move = follow.position - lastPos;
            transform.position += move;
            lastPos = follow.position;
        }
    }

    void OnDestroy()
    {
        s_instance = null;

        Framework.GameKernel kernal = LuaClient.Instance as Framework.GameKernel;
        if (kernal != null)
        {
            kernal.UpdateEvent -= OnUpdate;
            kernal.LateUpdateEvent -= OnLateUpdate;
        }
    }

    public Vector3 lastPos = Vector3.zero;
}
