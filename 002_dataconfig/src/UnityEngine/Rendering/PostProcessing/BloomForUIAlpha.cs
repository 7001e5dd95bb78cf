/*
 * Renders a camera other than the main one off-screen with its own ambient colors, reflection
 * cubemap and lights. It then color-grades and blooms the result into a render texture that a
 * UITexture displays. OnEnable creates the camera target, an intermediate destination texture, the
 * bloom material and an optional SMAA command buffer; OnDisable releases them and undoes the
 * shadow distance and full-screen counter. Each frame, Update re-enables the camera and publishes
 * second-light globals. OnPreCull renders the camera manually into destination, restores the
 * global RenderSettings and scene lights, then runs a downsample/upsample bloom pyramid from
 * destination into the target. A static strip LUT, baked by GenerateLut from color, is shared by
 * all instances.
 */
using System;
using System.IO;
using System.Linq;
using Framework;
using Reaktion;

namespace UnityEngine.Rendering.PostProcessing
{
    [DisallowMultipleComponent]
    [RequireComponent(typeof(Camera))]
    [AddComponentMenu("UI BloomForUIAlpha")]
    public class BloomForUIAlpha : MonoBehaviour
    {
        /// <summary>
        /// When false, OnPreCull skips the pyramid and only copies destination into the target
        /// through pass 4.
        /// </summary>
        public bool isOpenBloom = true;
        /// <summary>
        /// Applied through ShadowSetting only in OnEnable, and reset in OnDisable.
        /// </summary>
        public float shadowDistance = 5;
        /// <summary>
        /// Background color of the camera during the manual render into destination.
        /// </summary>
        public Color backgroundColor = Color.clear;
        /// <summary>
        /// Together with the next two fields, replaces RenderSettings' sky, equator and ground
        /// ambient only for the duration of the manual render.
        /// </summary>
        public Color ambientColorSky = Color.gray;
        public Color ambientColorMed = Color.gray;
        public Color ambientColorBut = Color.gray;
        [SerializeField]
        [Tooltip("Filters out pixels under this level of brightness.")]
        private float _threshold = 0.8f;
        /// <summary>
        /// Stores the gamma-space value as given; OnPreCull converts it with GammaToLinearSpace
        /// before building _Threshold.
        /// </summary>
        public float thresholdLinear
        {
            set {_threshold = value;}
            get {return _threshold;}
        }
        /// <summary>
        /// OnPreCull raises this to at least 0.01 each frame before it is used for the knee width.
        /// </summary>
        [SerializeField, Range(0f, 1f), Tooltip("Makes transition between under/over-threshold gradual.")]
        private float _softKnee = 0.75f;
        public float softKnee
        {
            set {_softKnee = value;}
            get { return _softKnee; }
        }
        /// <summary>
        /// Added to log2 of the half-size resolution when choosing the pyramid depth; OnPreCull
        /// caps it at 10.
        /// </summary>
        [SerializeField, Range(1f, 10f)]
        private float _diffusion = 1f;
        public float diffusion
        {
            set {_diffusion = value;}
            get { return _diffusion; }
        }
        /// <summary>
        /// The final composite reads this field directly as 2^(_intensity/10)-1, not through the
        /// clamping getter.
        /// </summary>
        [SerializeField, Tooltip("Blend factor of the result image.")]
        private float _intensity = 0.8f;
        /// <summary>
        /// Written to RenderSettings.reflectionIntensity only while the manual render runs.
        /// </summary>
        [Range(0.5f, 1f)]
        public float reflectIntensity = 1.25f;
        public float intensity
        {
            set { _intensity = value; }
            // Negative stored values read back as 0.
            get { return Mathf.Max(_intensity, 0f); }
        }
        
        
        #region 全屏 UI

        /// <summary>
        /// When set, the target is screen-sized with no depth buffer, and ShadowSetting's
        /// full-screen count is raised in OnEnable and lowered in OnDisable. The two calls must
        /// stay paired.
        /// </summary>
        public bool IsFullScreen;
        /// <summary>
        /// ForceSMAA attaches the SMAA buffer even when the post-process layer uses another
        /// antialiasing mode; CloseSMAA overrides both.
        /// </summary>
        public bool ForceSMAA;
        public bool CloseSMAA;
        /// <summary>
        /// Passed inverted as the third argument of MaterialGearRender.OnRenderBegin.
        /// </summary>
        public bool castShadows;
        #endregion
        /// <summary>
        /// OnEnable does nothing at all while this is null; otherwise it shows the camera target.
        /// </summary>
        public UITexture uitex;

        private void OnEnable()
        {            
            if (uitex == null)
                return;

            m_camera = GetComponent<Camera>();
            if (m_camera != null)
            {
                m_camera.enabled = true;
            }
            // A target is created only when the camera has none. An existing target is kept and is
            // not assigned to uitex.
            if (m_camera && m_camera.targetTexture == null)
            {
                RenderTextureFormat uiFormat = BloomForUIAlpha.GetUIFormat();
                if (IsFullScreen)
                {
                    ShadowSetting.ActiveBloomFullUIAddNum();
                    m_camera.targetTexture = new RenderTexture(Screen.width, Screen.height, 0, uiFormat);
                    m_camera.targetTexture.name = "BloomForUIAlpha fullscreen";
                }
                else
                {
                    // k_MaxPyramidSize (16) also serves as the depth-buffer bit count here and for
                    // destination.
                    m_camera.targetTexture = new RenderTexture(uitex.width, uitex.height, k_MaxPyramidSize, uiFormat);
                    m_camera.targetTexture.name = "BloomForUIAlpha";
                }
                LuaNotifier.Instance.dispatchCmd<bool, bool>("MSG_BLOOM_FOR_UI_ACTIVE",true, IsFullScreen);
                
                uitex.mainTexture = m_camera.targetTexture;
            }
 
            if (bloomshader == null)
            {
                bloomshader = MaterialGearRenderBackEnd.ShaderFind("Hidden/Kino/Bloom");
            }

            // Destroys the material from a previous enable before creating a new one, so repeated
            // enables don't accumulate materials.
            if (_material != null)
                UnityEngine.Object.DestroyImmediate(_material);
            _material = new Material(bloomshader);
            _material.hideFlags = HideFlags.DontSave;

            // resources must be set before InitSmaaBuffer reads the SMAA shader and lookup
            // textures from it.
            resources = ThirdPersonCameraHall.postProcessLayer.Resources;
            if (m_camera != null)
            {
                // Same size and format as the target. The camera renders here in OnPreCull and
                // bloom reads from here. It must exist before InitSmaaBuffer, which records it
                // into the command buffer.
                destination = new RenderTexture(m_camera.targetTexture.width, m_camera.targetTexture.height, k_MaxPyramidSize,m_camera.targetTexture.format);
                destination.name = "BloomForUIAlpha 1";
            }
            
            smaaBuffer = new CommandBuffer(){name = "SMAA"};
            
            InitSmaaBuffer(smaaBuffer);
            
            // needRemove records whether the buffer was attached, so OnDisable removes it only in
            // that case.
            if (!CloseSMAA && m_camera)
            {
                if (ForceSMAA || ThirdPersonCameraHall.postProcessLayer.antialiasingMode == PostProcessLayer.Antialiasing.SubpixelMorphologicalAntialiasing)
                {
                    m_camera.AddCommandBuffer(CameraEvent.AfterEverything, smaaBuffer);
                    needRemove = true;
                }
            }

            isSupported = true;

            // When false, OnPreCull does nothing at all.
            if(!SystemInfo.supportsImageEffects || bloomshader == null)
            {
                isSupported = false;
            }

            if(GameKernel.GetDataCenter()!= null)
            {
                GameKernel.GetDataCenter().RefreshUnityLights();
            }

            // Makes the next OnPreCull bake the LUT.
            needUpdateLut = true;
            
            ShadowSetting.SetShadowDistance(shadowDistance);
            _lastShadowDistance = shadowDistance;
        }

        /// <summary>
        /// True when the LUT is missing, no longer created on the GPU, or the static lutformat
        /// differs from format.
        /// </summary>
        private bool NeedRebuildInternalStripLut(RenderTextureFormat format)
        {
            return null == InternalLdrLut || !InternalLdrLut.IsCreated() || lutformat != format;
        }

        /// <summary>
        /// Static and shared; GetLutFormat and GetUIFormat both overwrite it on every call.
        /// </summary>
        public static RenderTextureFormat lutformat = RenderTextureFormat.ARGBHalf;

        /// <summary>
        /// Returns ARGBHalf, or ARGB32 when MaterialGearRenderBackEnd reports no SM3 support.
        /// </summary>
        public static RenderTextureFormat GetLutFormat()
        {
            lutformat = RenderTextureFormat.ARGBHalf;
            if (!MaterialGearRenderBackEnd.supportSM3)
            {
                lutformat = RenderTextureFormat.ARGB32;
            }
            return lutformat;
        }
        /// <summary>
        /// Same selection as GetLutFormat, and also writes lutformat.
        /// </summary>
        public static RenderTextureFormat GetUIFormat()
        {
            lutformat = RenderTextureFormat.ARGBHalf;
            if (!MaterialGearRenderBackEnd.supportSM3)
            {
                lutformat = RenderTextureFormat.ARGB32;
            }
            return lutformat;
        }
        /// <summary>
        /// Builds a 1024x32 strip, which holds 32 slices of 32x32 side by side (32*32 = 1024). It
        /// is recreated only when NeedRebuildInternalStripLut says so, with bilinear filtering,
        /// clamped edges and no mips.
        /// </summary>
        private void CheckInternalStripLut()
        {
            RenderTextureFormat format = BloomForUIAlpha.GetLutFormat();
            if (NeedRebuildInternalStripLut(format))
            {
                RuntimeUtilities.Destroy(InternalLdrLut);
                var lut = new RenderTexture(1024, k_Lut2DSize, 0, format, RenderTextureReadWrite.Linear);
                lut.name = "Color Grading Strip Lut For UI";
                lut.hideFlags = HideFlags.DontSave;
                lut.filterMode = FilterMode.Bilinear;
                lut.wrapMode = TextureWrapMode.Clamp;
                lut.anisoLevel = 0;
                lut.autoGenerateMips = false;
                lut.useMipMap = false;
                InternalLdrLut = lut;
                InternalLdrLut.Create();
            }
        }
        
        /// <summary>
        /// Static, so one instance's GenerateLut replaces the LUT every instance binds.
        /// </summary>
        public static RenderTexture InternalLdrLut;
        public const int k_Lut2DSize = 32;

        [HideInInspector]
        public Shader lutShader;
        private Material lutMaterial;
        /// <summary>
        /// Static: set by any instance's OnEnable, and cleared by GenerateLut or any OnDisable.
        /// </summary>
        public static bool needUpdateLut = false;
        /// <summary>
        /// Bakes the color settings into InternalLdrLut by blitting with no source through pass 0
        /// of lutShader. If the shader can't be found, it returns without baking and leaves
        /// needUpdateLut set.
        /// </summary>
        public void GenerateLut()
        {
            if(lutShader == null)
            {
                lutShader = MaterialGearRenderBackEnd.ShaderFind("Hidden/PostProcessing/XJ4LutBaker");
            }
            if(lutShader == null)
            {
                return ;
            }
            CheckInternalStripLut();
            var colorGrading = this.color;
            
            if (lutMaterial == null)
            {
                lutMaterial = new Material(lutShader);
            }

            // For size 32 this is (32, 0.5/1024, 0.5/32, 32/31): half-texel offsets across the
            // strip and within a slice, and 32/31 ≈ 1.032.
            lutMaterial.SetVector(ShaderIDs.Lut2D_Params, new Vector4(k_Lut2DSize, 0.5f / (k_Lut2DSize * k_Lut2DSize), 0.5f / k_Lut2DSize, k_Lut2DSize / (k_Lut2DSize - 1f)));
            // Clears keywords left from an earlier bake.
            lutMaterial.shaderKeywords = null;

            // White balance
            Vector3 colorBalance = ColorUtilities.ComputeColorBalance(colorGrading.temperature, colorGrading.tint);

            lutMaterial.SetVector(ShaderIDs.ColorBalance, colorBalance);

            // Color adjustments
            lutMaterial.SetVector(ShaderIDs.ColorFilter, colorGrading.colorFilter.value);

            // Hue goes from degrees to a 0..1 fraction, for example 90 → 0.25. Saturation and
            // contrast percentages become multipliers, for example saturation 20 → 1.2 and
            // contrast -50 → 0.5.
            float hueShift = colorGrading.hueShift / 360f;
            float satMult = colorGrading.saturation.value / 100f + 1f;
            float valMult = colorGrading.contrast.value / 100f + 1f;

            lutMaterial.SetVector(ShaderIDs.HueSatCon, new Vector4(hueShift, satMult, valMult, 0f));

            // Each vector holds one output channel's red, green and blue input weights in percent;
            // they are divided by 100 when set.
            Vector3 channelR = new Vector3(colorGrading.mixerRedOutRedIn, colorGrading.mixerRedOutGreenIn, colorGrading.mixerRedOutBlueIn);
            Vector3 channelG = new Vector3(colorGrading.mixerGreenOutRedIn, colorGrading.mixerGreenOutGreenIn, colorGrading.mixerGreenOutBlueIn);
            Vector3 channelB = new Vector3(colorGrading.mixerBlueOutRedIn, colorGrading.mixerBlueOutGreenIn, colorGrading.mixerBlueOutBlueIn);

            lutMaterial.SetVector(ShaderIDs.ChannelMixerRed, channelR / 100f);
            lutMaterial.SetVector(ShaderIDs.ChannelMixerGreen, channelG / 100f);
            lutMaterial.SetVector(ShaderIDs.ChannelMixerBlue, channelB / 100f);

            // Grading
            Vector3 lift   = ColorUtilities.ColorToLift(colorGrading.lift.value * 0.2f);
            // Lift is scaled by 0.2, and gain and gamma by 0.8, before conversion.
            Vector3 gain   = ColorUtilities.ColorToGain(colorGrading.gain.value * 0.8f);
            Vector3 invgamma = ColorUtilities.ColorToInverseGamma(colorGrading.gamma.value* 0.8f);

            lutMaterial.SetVector(ShaderIDs.Lift, lift);
            lutMaterial.SetVector(ShaderIDs.InvGamma, invgamma);
            lutMaterial.SetVector(ShaderIDs.Gain, gain);

            // Marks the LUT current only after the bake has been issued.
            BlitClear.Blit((RenderTexture)null, InternalLdrLut, lutMaterial, 0);
            needUpdateLut = false;
        }


        /// <summary>
        /// Destroys whatever target the camera holds, including one this component did not create.
        /// </summary>
        private void OnDisable()
        {
            if (m_camera && m_camera.targetTexture != null)
            {
                if (IsFullScreen)
                {
                    ShadowSetting.ActiveBloomFullUIMinusNum();
                }
                LuaNotifier.Instance.dispatchCmd<bool, bool>("MSG_BLOOM_FOR_UI_ACTIVE",false, IsFullScreen);
                
                RenderTexture targetTexture = m_camera.targetTexture;
                // Detaches the texture from the camera before releasing and destroying it.
                m_camera.targetTexture = null;
                
                targetTexture.Release();
                UnityEngine.Object.DestroyImmediate(targetTexture);
                
                uitex.mainTexture = null;
            }
            needUpdateLut = false;
            if (m_camera && needRemove)
            {
                m_camera.RemoveCommandBuffer(CameraEvent.AfterEverything, smaaBuffer);
                needRemove = false;
            }
            // destination is null when OnEnable returned early or found no camera.
            if (destination != null)
            {
                destination.Release();
                UnityEngine.Object.DestroyImmediate(destination);
            }
            destination = null;
            
            ShadowSetting.ResetShadowDistance();
        }

        private const int k_MaxPyramidSize = 16;
        /// <summary>
        /// Sized to k_MaxPyramidSize once. Each frame's levels come from the temporary pool and are
        /// returned at the end of OnPreCull.
        /// </summary>
        RenderTexture[] _blurBuffer1;
        RenderTexture[] _blurBuffer2;
        
        private RenderTexture destination = null;
        private float _lastShadowDistance = 0;
        private bool isSupported;
        [HideInInspector]
        public Shader bloomshader;

        private Material _material;
        private CommandBuffer smaaBuffer;
        private bool needRemove = false;
        /// <summary>
        /// Recomputed in every Update: true only when Shader.globalMaximumLOD is at least 300.
        /// </summary>
        protected bool bloomEnaled = false;
        /// <summary>
        /// Converted with GammaToLinearSpace each frame and sent as _Params.x.
        /// </summary>
        private int clamp = 65472;

        /// <summary>
        /// Source of every GenerateLut input; colorEnabled decides whether OnPreCull binds the LUT
        /// and post exposure.
        /// </summary>
        public ColorGradeParam color = new ColorGradeParam();
        private PostProcessResources resources;
        private Camera m_camera;

        /// <summary>
        /// Re-enables the camera every frame because OnPreCull disables it after each manual
        /// render.
        /// </summary>
        private void Update()
        {
            if (m_camera != null)
                m_camera.enabled = true;

            if (Shader.globalMaximumLOD >= 300) {
                bloomEnaled = true;
            }
            else {
                bloomEnaled = false;
            }
            // The light's culling mask is zeroed so it lights nothing directly. Its reversed
            // forward direction and color times intensity go to shader globals instead.
            if(secCharacterLight != null)
            {
                secCharacterLight.cullingMask = 0;
                Shader.SetGlobalVector("XSecondLightDir", -secCharacterLight.transform.forward);
                Shader.SetGlobalColor("XSecondLightColor", secCharacterLight.color * secCharacterLight.intensity);
                Shader.EnableKeyword("XCHAR_SECONDLIT_ON");
            }
            else
            {
                Shader.SetGlobalColor("XSecondLightColor", Color.black);
                Shader.DisableKeyword("XCHAR_SECONDLIT_ON");
            }
        }

        /// <summary>
        /// Fetched from the data center during each manual render; turned off for it and turned
        /// back on afterwards, whatever their earlier state.
        /// </summary>
        private Light[] lights;
        /// <summary>
        /// Enabled as a per-pixel light with the camera's culling mask only during the manual
        /// render, and disabled after it. The children of lightParent are handled the same way.
        /// </summary>
        public Light uiLight;
        public Transform lightParent;

        public Cubemap reflectCube;
        public Light secCharacterLight;

        /// <summary>
        /// Frame number of the last OnPreCull that got past the first guard.
        /// </summary>
        private int tickCount;

        void OnPreCull()
        {
            if (!isSupported || _material == null)
            {
                return;
            }
            
            // Returns for a second call in the same frame, such as one raised by m_camera.Render
            // below, so the manual render doesn't recurse.
            if (tickCount == Time.frameCount)
                return;

            tickCount = Time.frameCount;
            
            if (m_camera == null)
            {
                return;
            }
            
            if(m_camera.targetTexture == null)
            {
                return;
            }
            
            // In the editor the LUT is rebaked on every call.
            if (MaterialGearRender.isEditor || NeedRebuildInternalStripLut(GetLutFormat()) || needUpdateLut)
            {
                GenerateLut();
            }
			
            softKnee = Mathf.Max(softKnee, 0.01f);


			
            RenderTexture renderTexture = m_camera.targetTexture;

            // Sets a solid-color clear so backgroundColor fills the texture.
            m_camera.clearFlags = CameraClearFlags.SolidColor;


            // Takes a snapshot of the global settings so they can be restored right after the
            // manual render.
            Color ambientSkyColor = RenderSettings.ambientSkyColor;
            Color ambientEquatorColor = RenderSettings.ambientEquatorColor;
            Color ambientGroundColor = RenderSettings.ambientGroundColor;
            Cubemap customReflection = RenderSettings.customReflection;
            float reflectionIntensity = RenderSettings.reflectionIntensity;
            
            UnityEngine.Rendering.DefaultReflectionMode defaultReflectionMode = RenderSettings.defaultReflectionMode;
            
            UnityEngine.Rendering.AmbientMode ambientMode = UnityEngine.Rendering.AmbientMode.Trilight;

            // Everything below runs only when this camera isn't CameraFinder.main. For the main
            // camera, only the LUT update above happens.
            if (m_camera != CameraFinder.main)
            {
                ambientMode = RenderSettings.ambientMode;
                RenderSettings.ambientMode = UnityEngine.Rendering.AmbientMode.Trilight;
                RenderSettings.ambientSkyColor = ambientColorSky;
                RenderSettings.ambientEquatorColor = ambientColorMed;
                RenderSettings.ambientGroundColor = ambientColorBut;
                m_camera.allowHDR = false;
                m_camera.allowMSAA = false;
                RenderSettings.customReflection = reflectCube;
                RenderSettings.reflectionIntensity = reflectIntensity;
                RenderSettings.defaultReflectionMode = DefaultReflectionMode.Custom;

                if (GameKernel.GetDataCenter() != null)
                {
                    lights = GameKernel.GetDataCenter().GetLightArr();
                }

                if (lights != null)
                {
                    for (int i = 0; i < lights.Length; i++)
                    {
                        if (lights[i] != null)
                            lights[i].enabled = false;
                    }
                }

                if(uiLight)
                {
                    uiLight.enabled = true;
                    uiLight.renderMode = LightRenderMode.ForcePixel;
                    uiLight.cullingMask = m_camera.cullingMask;
                }

                if(lightParent)
                {
                    Light[] ParentLights = lightParent.GetComponentsInChildren<Light>();
                    foreach(var light in ParentLights)
                    {
                        light.enabled = true;
                        light.renderMode = LightRenderMode.ForcePixel;
                        light.cullingMask = m_camera.cullingMask;
                    }
                }
                // The temporary pyramid buffers use the target's format.
                var format = renderTexture.format;
                m_camera.allowHDR = false;
                m_camera.allowMSAA = false;                              

                // Renders into destination with the overridden lighting, then puts the original
                // target back.
                m_camera.targetTexture = destination;
                m_camera.backgroundColor = backgroundColor;
                MaterialGearRender.OnRenderBegin(true, true, !castShadows);
                m_camera.Render();
                MaterialGearRender.OnRenderEnd();
                // Stays off until the next Update turns it back on.
                m_camera.enabled = false;
                
                m_camera.targetTexture = renderTexture;

                // Restores every global that was overridden above.
                RenderSettings.ambientMode = ambientMode;
                RenderSettings.ambientSkyColor = ambientSkyColor;
                RenderSettings.ambientEquatorColor = ambientEquatorColor;
                RenderSettings.ambientGroundColor = ambientGroundColor;
                RenderSettings.customReflection = customReflection;
                RenderSettings.reflectionIntensity = reflectionIntensity;
                RenderSettings.defaultReflectionMode = defaultReflectionMode;



                if (lights != null)
                {
                    for (int i = 0; i < lights.Length; i++)
                    {
                        if (lights[i])
                        {
                            lights[i].enabled = true;
                        }
                    }
                }
                if (uiLight)
                {
                    uiLight.enabled = false;
                }
                if (lightParent)
                {
                    Light[] ParentLights = lightParent.GetComponentsInChildren<Light>();
                    foreach (var light in ParentLights)
                    {
                        light.enabled = false;
                    }
                }

                // The LUT and exposure are bound only when a LUT exists and color grading is
                // enabled.
                if (InternalLdrLut != null && color.colorEnabled)
                {                
                    _material.SetTexture(ShaderIDs.Lut2D, InternalLdrLut);
                    // For the 1024x32 strip this is (1/1024, 1/32, 31, 32).
                    _material.SetVector(ShaderIDs.Lut2D_Params, new Vector4(1f / InternalLdrLut.width, 1f / InternalLdrLut.height, InternalLdrLut.height - 1f, InternalLdrLut.height));

                    // exp(x·ln2) equals 2^x, so postExposure 1 gives 2 and -1 gives 0.5.
                    float postExposure = Mathf.Exp(color.postExposure * 0.69314718055994530941723212145818f);
                    _material.SetFloat(ShaderIDs.PostExposure, postExposure);
                    
                }            

                if(!bloomEnaled || !isOpenBloom)
                {
                    Graphics.Blit(destination, renderTexture, _material, 4);
                    return ;
                }
                // Example for a 1920x1080 target with diffusion 7: half size 960x540, logh =
                // log2(960)+7-10 ≈ 6.907, so 6 iterations. With diffusion 1 the same target gives
                // logh ≈ 0.907, and the clamp still yields 1 iteration.
                int width = Mathf.FloorToInt(renderTexture.width / 2.0f);
                int height = Mathf.FloorToInt(renderTexture.height / 2.0f);
                float logh = Mathf.Log(Mathf.Max(width,height), 2f) + Mathf.Min(_diffusion, 10f) - 10f;
                int logh_i = Mathf.FloorToInt(logh);
                int iterations = Mathf.Clamp(logh_i , 1, k_MaxPyramidSize);
                // The fractional part of logh plus 0.5, about 1.407 in the example above.
                float sampleScale = 0.5f + logh - logh_i;
                _material.SetFloat("_SampleScale", sampleScale);

                // Prefiltering parameters
                float linearThreshold =  Mathf.GammaToLinearSpace(_threshold);
                // Threshold 0.8 becomes about 0.604 linear; with soft knee 0.75 the knee is about
                // 0.453, so _Threshold ≈ (0.604, 0.151, 0.906, 0.552).
                float knee = linearThreshold * _softKnee + 1e-5f;
                var threshold = new Vector4(linearThreshold, linearThreshold - knee, knee * 2f, 0.25f / knee);
                _material.SetVector("_Threshold", threshold);

                // Clamp
                float _clamp =  Mathf.GammaToLinearSpace(clamp);
                _material.SetVector("_Params", new Vector4(_clamp, 0f, 0f, 0f));            

                // Pre-filtering
                if(_blurBuffer1 == null || k_MaxPyramidSize != _blurBuffer1.Length)
                {
                    // Allocated once; the length check only reallocates if the pyramid size
                    // changes.
                    _blurBuffer1 = new RenderTexture[k_MaxPyramidSize];
                    _blurBuffer2 = new RenderTexture[k_MaxPyramidSize];
                }


                // Level 0 prefilters destination with pass 0, using renderTexture as _MainTex and
                // a white auto-exposure texture. Later levels downsample the previous level with
                // pass 1, and sizes halve without going below 1.
                RenderTexture lastDown = destination;
                for (int i = 0; i < iterations; i++)
                {
                    _blurBuffer1[i] = RenderTexture.GetTemporary(width, height, 0, format);
                    _blurBuffer1[i].name = "BloomForUI blurBuffer1 level" + i;
                    _blurBuffer2[i] = RenderTexture.GetTemporary(width, height, 0, format);
                    _blurBuffer2[i].name = "BloomForUI blurBuffer2 level" + i;
                    if (i == 0)
                    {
                        _material.SetTexture("_MainTex", renderTexture);
                        _material.SetTexture("_AutoExposureTex", Texture2D.whiteTexture);
                        BlitClear.Blit(lastDown, _blurBuffer1[i], _material, 0);
                    }
                    else
                    {
                        BlitClear.Blit(lastDown, _blurBuffer1[i], _material, 1);
                    }
                    lastDown = _blurBuffer1[i];
                    width = Mathf.Max(width / 2, 1);
                    height = Mathf.Max(height / 2, 1);
                }

                // Upsample
                RenderTexture lastUp = _blurBuffer1[iterations - 1];
                // Walks back up from the smallest level, blending each larger level in as
                // _BloomTex. With one iteration the loop is skipped and level 0 of _blurBuffer1
                // goes straight to composition.
                for (int i = iterations - 2; i >= 0; i--)
                {
                    _material.SetTexture("_BloomTex", _blurBuffer1[i]);
                    BlitClear.Blit(lastUp, _blurBuffer2[i], _material, 2);
                    lastUp = _blurBuffer2[i];
                }

                // Final composition
                float ev2 = RuntimeUtilities.Exp2(_intensity / 10f) - 1f;
                // For _intensity 0.8: 2^0.08 - 1 ≈ 0.057.
                var bloomSettings = new Vector4(sampleScale, ev2, 0.0f,  iterations);
                _material.SetVector("_Bloom_Settings", bloomSettings);
                _material.SetTexture("_BaseTex", destination);

                // Composites the bloom over destination (bound as _BaseTex) into the camera target
                // with pass 3.
                BlitClear.Blit(lastUp, renderTexture, _material, 3);


                // Cleanup
                for (int i = 0; i < k_MaxPyramidSize; i++)
                {
                    // Returns every non-null slot to the pool and clears it, so no level outlives
                    // the frame.
                    if (_blurBuffer1[i] != null)
                        RenderTexture.ReleaseTemporary(_blurBuffer1[i]);

                    if (_blurBuffer2[i] != null)
                        RenderTexture.ReleaseTemporary(_blurBuffer2[i]);
                    
                    _blurBuffer1[i] = null;
                    _blurBuffer2[i] = null;
                }
            }
        }

        /// <summary>
        /// Records SMAA over destination using passes 0, 3 and 6 of the post-process layer's SMAA
        /// sheet, then copies the result back into destination. It needs m_camera, resources and
        /// destination already set, as OnEnable does just before calling it. The temporaries use
        /// the camera's pixel size at the time of recording.
        /// </summary>
        void InitSmaaBuffer(CommandBuffer cmd)
        {
            var uberSheet = ThirdPersonCameraHall.postProcessLayer.PropertySheets.Get(resources.shaders.subpixelMorphologicalAntialiasing);
            uberSheet.properties.SetTexture("_AreaTex", resources.smaaLuts.area);
            uberSheet.properties.SetTexture("_SearchTex", resources.smaaLuts.search);
            
            int idFlip = Shader.PropertyToID("SMAA_Flip");
            cmd.GetTemporaryRT(idFlip, m_camera.pixelWidth, m_camera.pixelHeight, 0, FilterMode.Bilinear, RenderTextureFormat.ARGB32, RenderTextureReadWrite.Linear, 1, false, RenderTextureMemoryless.None, m_camera.allowDynamicResolution);
            int idFlop = Shader.PropertyToID("SMAA_Flop");
            cmd.GetTemporaryRT(idFlop, m_camera.pixelWidth, m_camera.pixelHeight, 0, FilterMode.Bilinear, RenderTextureFormat.ARGB32, RenderTextureReadWrite.Linear, 1, false, RenderTextureMemoryless.None, m_camera.allowDynamicResolution);
            int idSmaaEdge = Shader.PropertyToID("SMAA_Target");
            cmd.GetTemporaryRT(idSmaaEdge, m_camera.pixelWidth, m_camera.pixelHeight, 0, FilterMode.Bilinear, RenderTextureFormat.ARGB32);
            
            RuntimeUtilities.BlitFullscreenTriangle(cmd, destination, idFlip, uberSheet, 0, true);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, idFlip, idFlop, uberSheet, 3);
            // The output of the second pass is exposed as _BlendTex for the pass 6 step that
            // follows.
            cmd.SetGlobalTexture("_BlendTex", idFlop);
            RuntimeUtilities.BlitFullscreenTriangle(cmd, destination, idSmaaEdge, uberSheet, 6);
            // Writes back into destination so the bloom pass in OnPreCull reads the antialiased
            // image.
            cmd.Blit(idSmaaEdge, destination);
            
            cmd.ReleaseTemporaryRT(idFlip);
            cmd.ReleaseTemporaryRT(idFlop);
            cmd.ReleaseTemporaryRT(idSmaaEdge);
            
        }

        /// <summary>
        /// Only the material is destroyed here; the render textures are released in OnDisable.
        /// </summary>
        void OnDestroy()
        {
            if (_material != null)
                UnityEngine.Object.DestroyImmediate(_material);
            lights = null;
        }
    }
}
