/*
 * Renders a camera into its own render texture, shows that texture on a UI texture, and
 * post-processes it with a baked color-grading LUT, an optional SMAA command buffer and a bloom
 * pyramid. OnEnable creates the target texture, the bloom material and the SMAA buffer, and Update
 * chooses whether bloom runs from the global shader LOD. Around each render, OnPreCull rebakes the
 * LUT if needed, saves RenderSettings and the scene lights, then applies this component's ambient,
 * reflection and UI lights. OnRenderImage then grades and blooms the image, and OnPostRender puts
 * the saved state back. The strip LUT and its dirty flag are static, so every instance shares
 * them.
 */
using System;

using UnityEngine;
using UnityEngine.Rendering;

using Reaktion;
using Framework;

namespace UnityEngine.Rendering.PostProcessing
{
    [DisallowMultipleComponent, RequireComponent(typeof(Camera)), AddComponentMenu("UI BloomForUI")]
    public class BloomForUI : MonoBehaviour
    {
        /// <summary>
        /// The strip LUT built in CheckInternalStripLut is k_Lut2DSize*k_Lut2DSize wide and
        /// k_Lut2DSize tall, which is 1024 by 32.
        /// </summary>
        public const int k_Lut2DSize = 32;

        /// <summary>
        /// When true, OnEnable sizes the target texture to the screen instead of to uitex. OnEnable
        /// and OnDisable also raise and lower a fullscreen counter in ShadowSetting.
        /// </summary>
        public bool IsFullScreen = false;
        /// <summary>
        /// Attaches the SMAA command buffer even when the main post-process layer is not using
        /// SMAA.
        /// </summary>
        public bool ForceSMAA = false;

        public UITexture uitex;
        public Light uiLight;
        public Transform lightParent;

        /// <summary>
        /// Static and shared by all instances. CheckInternalStripLut rebuilds it when it is
        /// missing, not created, or not in the current format.
        /// </summary>
        public static RenderTexture InternalLdrLut;
        /// <summary>
        /// GetLutFormat overwrites this, and NeedRebuildInternalStripLut compares against it.
        /// </summary>
        public static RenderTextureFormat lutformat = RenderTextureFormat.ARGBHalf;
        [HideInInspector]
        public Shader lutShader;
        [NonSerialized]
        Material lutMaterial;

        public Cubemap reflectCube;
        public Light secCharacterLight;

        [NonSerialized]
        public static bool needUpdateLut = false;

        

        [HideInInspector]
        public Shader bloomshader;
        Material _material;
        /// <summary>
        /// Recorded once in OnEnable. needRemove on the next line records whether it was attached,
        /// so OnDisable removes it only in that case.
        /// </summary>
        [NonSerialized] CommandBuffer smaaBuffer;
        [NonSerialized] bool needRemove;

        /// <summary>
        /// Passed to ShadowSetting in OnEnable; OnDisable resets the shadow distance.
        /// </summary>
        public float shadowDistance = 15;


        /// <summary>
        /// These three colors become the trilight ambient in RenderSettings, but only while this
        /// camera renders (set in OnPreCull, restored in OnPostRender).
        /// </summary>
        public Color ambientColorSky = Color.gray;
        public Color ambientColorMed = Color.gray;
        public Color ambientColorBut = Color.gray;

        // Prefiltering parameters
        [SerializeField, Tooltip("Filters out pixels under this level of brightness.")]
        float _threshold = 1.05f;
        /// <summary>
        /// The value is in gamma space; OnRenderImage converts it with GammaToLinearSpace before
        /// building _Threshold.
        /// </summary>
        public float thresholdLinear
        {
            get { return _threshold; }
            set { _threshold = value; }
        }

        [SerializeField, Range(0f, 1f), Tooltip("Makes transition between under/over-threshold gradual.")]
        float _softKnee = 0.75f;
        /// <summary>
        /// OnRenderImage multiplies the linear threshold by this value to get the width of the soft
        /// knee.
        /// </summary>
        public float softKnee
        {
            get { return _softKnee; }
            set { _softKnee = value; }
        }

        // Final upsample settings
        [SerializeField, Range(1f, 10f)]
        float _diffusion = 1f;
        /// <summary>
        /// Added to log2 of the half-resolution size when counting pyramid levels, so each unit
        /// adds about one level. OnRenderImage caps it at 10.
        /// </summary>
        public float diffusion
        {
            get { return _diffusion; }
            set { _diffusion = value; }
        }

        [SerializeField, Tooltip("Blend factor of the result image.")]
        float _intensity = 5f;
        /// <summary>
        /// The getter clamps negatives to zero. OnRenderImage reads _intensity directly instead.
        /// </summary>
        public float intensity
        {
            get { return Mathf.Max(_intensity, 0f); }
            set { _intensity = value; }
        }

        
        [Range(0.5f, 1f)]
		public float reflectIntensity = 1.25f;

        /// <summary>
        /// Converted with GammaToLinearSpace and sent as _Params.x to the bloom shader.
        /// </summary>
        int clamp = 65472;
        
        public ColorGradeParam color = new ColorGradeParam();

        PostProcessResources resources;

        /// <summary>
        /// Upper bound on bloom levels; both blur arrays are allocated with this length.
        /// </summary>
        const int k_MaxPyramidSize = 16; // Should be safe enough, even with 32k textures

        /// <summary>
        /// These hold per-frame temporary textures, one per pyramid level, with each level half the
        /// size of the previous one. They are released at the end of OnRenderImage.
        /// </summary>
        RenderTexture[] _blurBuffer1;
        RenderTexture[] _blurBuffer2;

        float _lastShadowDistance;

        /// <summary>
        /// Without uitex this returns before anything is set up. isSupported then stays false, so
        /// OnRenderImage copies the image through and disables the component.
        /// </summary>
        void OnEnable()
        {
            if (uitex == null)
            {
                return;
            }
            m_camera = GetComponent<Camera>();
            if (m_camera != null)
                m_camera.enabled = true;

            // Create the render texture
            if (m_camera && m_camera.targetTexture == null)
            {

                // Uses RGB111110Float where the platform supports it as a render target, and the
                // default format otherwise.
                var rtformat = SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.RGB111110Float) ? RenderTextureFormat.RGB111110Float : RenderTextureFormat.Default;
                LuaNotifier.Instance.dispatchCmd("MSG_BLOOM_FOR_UI_ACTIVE", true, IsFullScreen);
                if (IsFullScreen)
                {
                    ShadowSetting.ActiveBloomFullUIAddNum();
                    // The third constructor argument is the depth-buffer bit count, given here as
                    // k_MaxPyramidSize (16).
                    m_camera.targetTexture = new RenderTexture(Screen.width, Screen.height, k_MaxPyramidSize, rtformat);
                    m_camera.targetTexture.name = "BloomForUI fullscreen";
                }
                else
                {
                    m_camera.targetTexture = new RenderTexture(uitex.width, uitex.height, k_MaxPyramidSize, rtformat);
                    m_camera.targetTexture.name = "BloomForUI";
                }

                LuaNotifier.Instance.dispatchCmd("MSG_BLOOM_FOR_UI_ACTIVE", true, IsFullScreen);

                // The UI texture now displays whatever this camera renders.
                uitex.mainTexture = m_camera.targetTexture;
            }

           
            if (bloomshader == null)
            {
                bloomshader = MaterialGearRenderBackEnd.ShaderFind("Hidden/Kino/Bloom");
            }

            // Destroys the material from a previous enable before creating a new one, so repeated
            // enables keep only one.
            if (_material != null)
            {
                DestroyImmediate(_material);
            }
            _material = new Material(bloomshader);
            _material.hideFlags = HideFlags.DontSave;

            // Must be assigned before InitSmaaBuffer, which reads the SMAA shader and lookup
            // textures from resources.
            resources = ThirdPersonCameraHall.postProcessLayer.Resources;

            // Commands are recorded now, against the current targetTexture and camera pixel size.
            // For that reason the buffer is built after the target texture exists.
            smaaBuffer = new CommandBuffer { name = "SMAA" };
            InitSmaaBuffer(smaaBuffer);

            if (m_camera)
            {
                // Attached only when forced or when the main post-process layer uses SMAA, and
                // needRemove records that it was attached.
                if (this.ForceSMAA || ThirdPersonCameraHall.postProcessLayer.antialiasingMode == PostProcessLayer.Antialiasing.SubpixelMorphologicalAntialiasing)
                {
                    m_camera.AddCommandBuffer(CameraEvent.AfterImageEffects, smaaBuffer);
                    needRemove = true;
                }
            }


            isSupported = true;
            // isSupported gates OnPreCull, OnRenderImage and OnPostRender; without image effects
            // or the bloom shader none of them does any work.
            if (!SystemInfo.supportsImageEffects || bloomshader == null)
            {
                isSupported = false;
            }
            if (GameKernel.GetDataCenter() != null)
            {
                GameKernel.GetDataCenter().RefreshUnityLights();
            }
            // Makes the next OnPreCull bake the LUT.
            needUpdateLut = true;
           
            ShadowSetting.SetShadowDistance(shadowDistance);
            _lastShadowDistance = shadowDistance;
        }

        /// <summary>
        /// Returns true when the shared LUT is missing, no longer created on the GPU, or in a
        /// format other than lutformat.
        /// </summary>
        bool NeedRebuildInternalStripLut(RenderTextureFormat format)
        {
            return InternalLdrLut == null || InternalLdrLut.IsCreated() == false || lutformat != format;
        }


        /// <summary>
        /// Picks ARGBHalf, or ARGB32 when shader model 3 is not supported, and stores the result in
        /// the static lutformat.
        /// </summary>
        public static RenderTextureFormat GetLutFormat()
        {
            lutformat = RenderTextureFormat.ARGBHalf;
            if (MaterialGearRenderBackEnd.supportSM3 == false)
                lutformat = RenderTextureFormat.ARGB32;
            
            return lutformat;
        }

        /// <summary>
        /// Destroys the old LUT before allocating the replacement. Create() allocates it on the GPU
        /// immediately, so GenerateLut can blit into it straight away.
        /// </summary>
        void CheckInternalStripLut()
        {
            var stripLutFormat = GetLutFormat();
            if (NeedRebuildInternalStripLut(stripLutFormat))
            {
                RuntimeUtilities.Destroy(InternalLdrLut);
                InternalLdrLut = new RenderTexture(k_Lut2DSize * k_Lut2DSize, k_Lut2DSize, 0, stripLutFormat, RenderTextureReadWrite.Linear)
                {
                    name = "Color Grading Strip Lut For UI",
                    hideFlags = HideFlags.DontSave,
                    filterMode = FilterMode.Bilinear,
                    wrapMode = TextureWrapMode.Clamp,
                    anisoLevel = 0,
                    autoGenerateMips = false,
                    useMipMap = false
                };
                InternalLdrLut.Create();
            }
        }

        /// <summary>
        /// Bakes the current color grading settings into the shared strip LUT with the lut shader.
        /// If the shader cannot be found it returns without clearing needUpdateLut, so OnPreCull
        /// tries again next frame.
        /// </summary>
        public void GenerateLut()
        {
            if (lutShader == null)
            {
                lutShader = MaterialGearRenderBackEnd.ShaderFind("Hidden/PostProcessing/XJ4LutBaker");
            }
            
            if(lutShader == null)
            {
                return;
            }

            CheckInternalStripLut();

            ColorGradeParam settings = this.color;

            if (lutMaterial == null)
            {
                lutMaterial = new Material(lutShader);
            }

            // The first three components are 32, 1/(32*32) = 1/1024 and 31/32 = 0.96875,
            // describing the 32-slice strip layout.
            lutMaterial.SetVector(ShaderIDs.Lut2D_Params, new Vector4(32, 1f / (32 * 32), (float)(32 - 1) / 32, 1.03225803f));

            // Tonemapping (baked into the lut for HDR)
            lutMaterial.shaderKeywords = null;

            // Color balance
            var c = ColorUtilities.ComputeColorBalance(settings.temperature.value, settings.tint.value);
            // Color balance is derived from the temperature and tint values.
            lutMaterial.SetVector(ShaderIDs.ColorBalance, c);

            // assign color
            lutMaterial.SetVector(ShaderIDs.ColorFilter, settings.colorFilter.value);

            // Copy built-in parameters
            var hueSatCon = new Vector3();
            // Hue is in degrees and becomes a fraction of a full turn; saturation and contrast are
            // percentage offsets from 1. For example, saturation 20 gives 1.2 and saturation -100
            // gives 0.
            hueSatCon.x = settings.hueShift.value / 360f;
            hueSatCon.y = settings.saturation.value / 100f + 1f;
            hueSatCon.z = settings.contrast.value / 100f + 1f;
            lutMaterial.SetVector(ShaderIDs.HueSatCon, hueSatCon);

            // Channel mixer

            Vector3 mixerRed = new Vector3(settings.mixerRedOutRedIn, settings.mixerRedOutGreenIn, settings.mixerRedOutBlueIn);
            Vector3 mixerGreen = new Vector3(settings.mixerGreenOutRedIn, settings.mixerGreenOutGreenIn, settings.mixerGreenOutBlueIn);
            Vector3 mixerBlue = new Vector3(settings.mixerBlueOutRedIn, settings.mixerBlueOutGreenIn, settings.mixerBlueOutBlueIn);

            // Mixer weights are percentages, so 100 becomes a weight of 1.
            lutMaterial.SetVector(ShaderIDs.ChannelMixerRed, mixerRed / 100f);
            lutMaterial.SetVector(ShaderIDs.ChannelMixerGreen, mixerGreen / 100f);
            lutMaterial.SetVector(ShaderIDs.ChannelMixerBlue, mixerBlue / 100f);

            // Better be safe...
            Vector3 lift = ColorUtilities.ColorToLift(settings.lift.value * 0.2f);
            // Lift (previous line) is scaled by 0.2, and gain and gamma by 0.8, before being
            // converted to shader vectors.
            Vector3 gain = ColorUtilities.ColorToGain(settings.gain.value * 0.8f);
            Vector3 invgamma = ColorUtilities.ColorToInverseGamma(settings.gamma.value * 0.8f);

            lutMaterial.SetVector(ShaderIDs.Lift, lift);
            lutMaterial.SetVector(ShaderIDs.InvGamma, invgamma);
            lutMaterial.SetVector(ShaderIDs.Gain, gain);

            // Renders pass 0 into the strip LUT with no source texture. The dirty flag is cleared
            // only after this blit.
            BlitClear.Blit(null, InternalLdrLut, lutMaterial, 0);
            needUpdateLut = false;

        }

        /// <summary>
        /// The target texture is detached from the camera before it is released and destroyed, and
        /// the UI texture is emptied. This only happens when a target exists, so a disable after an
        /// early-return enable does not touch the fullscreen counter.
        /// </summary>
        void OnDisable()
        {
            if (m_camera && m_camera.targetTexture != null)
            {
                if (IsFullScreen)
                {
                    ShadowSetting.ActiveBloomFullUIMinusNum();
                }
                LuaNotifier.Instance.dispatchCmd("MSG_BLOOM_FOR_UI_ACTIVE", false, IsFullScreen);

                var rttemp = m_camera.targetTexture;
                m_camera.targetTexture = null;

                rttemp.Release();
                UnityEngine.Object.DestroyImmediate(rttemp);
                uitex.mainTexture = null;
            }
            needUpdateLut = false;

            // Removes the SMAA buffer only if OnEnable attached it.
            if (m_camera && needRemove)
            {
                m_camera.RemoveCommandBuffer(CameraEvent.AfterImageEffects, smaaBuffer);
                needRemove = false;
            }
            if(m_camera)
            {
                smaaBuffer.Release();
                smaaBuffer = null;
            }
            // Puts the shadow distance set in OnEnable back.
            ShadowSetting.ResetShadowDistance();
        }



        bool isSupported;
        protected bool bloomEnaled = false;

        Camera m_camera;



        Color tmpAmbColorSky;
        Color tmpAmbColorMed;
        Color tmpAmbColorBut;
        Cubemap tmpReflectCube;

        float tmpReflectIntensity;

        DefaultReflectionMode tmpReflectMode;
        Light[] lights;
        AmbientMode amode;

        /// <summary>
        /// Re-enables the camera every frame. Bloom runs only when the global maximum shader LOD is
        /// at least 300; otherwise OnRenderImage does a single pass-4 blit.
        /// </summary>
        void Update()
        {
            if(m_camera != null )
                m_camera.enabled = true;

            if (Shader.globalMaximumLOD >= 300)
            {
                
                bloomEnaled = true;
             
            }
            else
            {
              
                bloomEnaled = false;
               
            }
           

            // The second character light has a culling mask of 0, so it lights nothing directly.
            // Its reversed forward direction and its color times intensity are published as shader
            // globals with a keyword turned on. Without the light, the color is black and the
            // keyword is off. These globals affect every shader, not just this camera.
            if (secCharacterLight != null)
            {
                secCharacterLight.cullingMask = 0;
                Shader.SetGlobalVector("XSecondLightDir", -secCharacterLight.transform.forward);
                Shader.SetGlobalColor("XSecondLightColor", secCharacterLight.color * secCharacterLight.intensity);
                Shader.EnableKeyword("XCHAR_SECONDLIT_ON");
            }
            else
            {
                Shader.SetGlobalColor("XSecondLightColor", Color.black);
                Shader.DisableKeyword ("XCHAR_SECONDLIT_ON");
            }
        }


        /// <summary>
        /// Its guard conditions match OnPostRender's, so the state saved and overridden here is
        /// restored after the same render.
        /// </summary>
        void OnPreCull()
        {
            if (!isSupported || _material == null)
            {
                return;
            }
            if (uitex == null)
            {
                return;
            }
            if (m_camera == null)
            {
                return;
            }
            if (m_camera.targetTexture == null)
            {
                return;
            }

            // In the editor the LUT is rebaked every frame, so changes made in the inspector show
            // up immediately.
            if(MaterialGearRender.isEditor || NeedRebuildInternalStripLut(GetLutFormat()) || needUpdateLut)
            {
                GenerateLut();
            }

            m_camera.clearFlags = CameraClearFlags.SolidColor;
         
            
            // Snapshot of the global render settings, which OnPostRender writes back.
            tmpAmbColorSky = RenderSettings.ambientSkyColor;
            tmpAmbColorMed = RenderSettings.ambientEquatorColor;
            tmpAmbColorBut = RenderSettings.ambientGroundColor;
            tmpReflectCube = RenderSettings.customReflection;
            tmpReflectIntensity = RenderSettings.reflectionIntensity;
            tmpReflectMode = RenderSettings.defaultReflectionMode;
            amode = RenderSettings.ambientMode;

            // Switches to trilight ambient with this component's colors and a custom reflection
            // cubemap, for this camera only.
            RenderSettings.ambientMode = AmbientMode.Trilight;
            RenderSettings.ambientSkyColor = this.ambientColorSky;
            RenderSettings.ambientEquatorColor = this.ambientColorMed;
            RenderSettings.ambientGroundColor = this.ambientColorBut;
            RenderSettings.customReflection = this.reflectCube;
            RenderSettings.reflectionIntensity = this.reflectIntensity;
            RenderSettings.defaultReflectionMode = DefaultReflectionMode.Custom;
            // HDR and MSAA are turned off for this camera on every render.
            m_camera.allowHDR = false;
            m_camera.allowMSAA = false;
           
            // If the data center is absent, the light array from a previous frame is kept and
            // used.
            if (GameKernel.GetDataCenter() != null)
            {
                lights = GameKernel.GetDataCenter().GetLightArr();
            }
            // Disables every scene light from the data center. OnPostRender sets all of them
            // enabled again, whatever their earlier state was.
            if (lights != null )
            {
                for(int i = 0; i < lights.Length; i++)
                {
                    if (lights[i])
                    {
                        lights[i].enabled = false;
                    }
                }
            }


            // UI lights are forced to per-pixel and given the camera's culling mask; OnPostRender
            // disables them again.
            if (uiLight)
            {
                uiLight.enabled = true;
                uiLight.renderMode = LightRenderMode.ForcePixel;
                 uiLight.cullingMask = m_camera.cullingMask;
                
             }
            if (lightParent)
            {
                Light[] lts = lightParent.GetComponentsInChildren<Light>();
                
                foreach (var l in lts)
                {

                    l.enabled = true;
                    l.renderMode = LightRenderMode.ForcePixel;
                    l.cullingMask = m_camera.cullingMask;


                }
            }
           


        }

        /// <summary>
        /// Each failed guard copies source to destination unchanged and disables the component,
        /// which then stays off until something enables it again.
        /// </summary>
        void OnRenderImage(RenderTexture source, RenderTexture destination)
        {
            if (!isSupported || _material == null)
            {
                Graphics.Blit(source, destination);
                this.enabled = false;
                return;
            }
            if (uitex == null)
            {
                Graphics.Blit(source, destination);
                this.enabled = false;
                return;
            }
            if (m_camera == null)
            {
                Graphics.Blit(source, destination);
                this.enabled = false;
                return;
            }
            if (m_camera.targetTexture == null)
            {
                Graphics.Blit(source, destination);
                this.enabled = false;
                return;
            }

            var format = source.format;


            // Apply LUT when color grading is enabled
            if (InternalLdrLut != null && color.colorEnabled)
            {
                // Apply AE + grading
                _material.SetTexture(ShaderIDs.Lut2D, InternalLdrLut);
                // For a 1024x32 LUT this sends 1/1024, 1/32, 31 and 32.
                _material.SetVector(ShaderIDs.Lut2D_Params, new Vector4(1f / InternalLdrLut.width, 1f / InternalLdrLut.height, InternalLdrLut.height - 1f, InternalLdrLut.height));

                var postExposure = 1.0f;
                // Exp(x * ln 2) equals 2^x, so a postExposure of 1 doubles the brightness and -1
                // halves it.
                postExposure = Mathf.Exp((float)color.postExposure * 0.69314718055994529f);
                _material.SetFloat(ShaderIDs.PostExposure, postExposure);
            }
            // When bloom is off, a single pass-4 blit replaces the whole pyramid.
            if (!bloomEnaled)
            {
                Graphics.Blit(source,destination, _material, 4);
                return;
            }

            // Determine the iteration count
            var width = source.width/2;
            var height = source.height/2;
            float logh = Mathf.Log(Mathf.Max(width, height), 2) + Mathf.Min(_diffusion, 10.0f) - 10;
            var logh_i = Mathf.FloorToInt(logh);
            var iterations = Mathf.Clamp(logh_i, 1, k_MaxPyramidSize);
            var sampleScale = 0.5f + logh - logh_i;
            _material.SetFloat("_SampleScale", sampleScale);

            // Prefiltering parameters
            var ls = Mathf.GammaToLinearSpace(_threshold);
            // The 1e-5 keeps 0.25/lk finite when softKnee is 0. With softKnee 0.75, _Threshold
            // becomes (ls, 0.25·ls, 1.5·ls, 1/(3·ls)).
            var lk = ls * _softKnee + 1e-5f;
            
            var threshold = new Vector4(ls, ls - lk, lk * 2f, 0.25f / lk);
            _material.SetVector("_Threshold", threshold);

            var lc = Mathf.GammaToLinearSpace(clamp);
            _material.SetVector("_Params", new Vector4(lc, 0f, 0f, 0f));

            // The arrays are allocated once and reused on every frame.
            if (_blurBuffer1 == null || k_MaxPyramidSize != _blurBuffer1.Length)
            {
                _blurBuffer1 = new RenderTexture[k_MaxPyramidSize];
                _blurBuffer2 = new RenderTexture[k_MaxPyramidSize];
            }

            // Prefilter
            var last = source;

            // Each level takes two temporary textures of the same size. Level 0 prefilters the
            // source with pass 0 and a white auto-exposure texture, and later levels downsample
            // the previous one with pass 1. Sizes halve each time and never drop below 1.
            for (int i = 0; i < iterations; i++)
            {
                _blurBuffer1[i] = RenderTexture.GetTemporary(width, height, 0, format);
                _blurBuffer1[i].name = "BloomForUI blurBuffer1 level" + i;
                _blurBuffer2[i] = RenderTexture.GetTemporary(width, height, 0, format);
                _blurBuffer2[i].name = "BloomForUI blurBuffer2 level" + i;

                if (i == 0)
                {
                    _material.SetTexture("_MainTex", source);
                    _material.SetTexture("_AutoExposureTex", Texture2D.whiteTexture);
                    BlitClear.Blit(last, _blurBuffer1[i], _material, 0);
                }
                else
                {
                    BlitClear.Blit(last, _blurBuffer1[i], _material, 1);
                }
                last = _blurBuffer1[i];

                width = Mathf.Max(width / 2, 1);
                height = Mathf.Max(height / 2, 1);
            }

            // Upsample

            var _last = _blurBuffer1[iterations - 1];
            // Walks from the smallest level back up. Pass 2 combines the running result with
            // _blurBuffer1[i], bound as _BloomTex, into _blurBuffer2[i]. With a single iteration
            // the loop is skipped and the prefiltered level itself is composited.
            for (int i = iterations - 2; i >= 0; i--)
            {

                _material.SetTexture("_BloomTex", _blurBuffer1[i]);
                BlitClear.Blit(_last, _blurBuffer2[i], _material, 2);
                _last = _blurBuffer2[i];
            }



            // Final composition

            var dynamicRange = RuntimeUtilities.Exp2(_intensity / 10f) - 1f;
            var bloomParam = new Vector4(sampleScale, dynamicRange, 0f, iterations);
            _material.SetVector("_Bloom_Settings", bloomParam);

            _material.SetTexture("_BaseTex", source);
            // Pass 3 composites the bloom result over the original source, bound as _BaseTex, into
            // the destination.
            BlitClear.Blit(_last, destination, _material, 3);


            // Cleanup
            for (var i = 0; i < k_MaxPyramidSize; i++)
            {
                if (_blurBuffer1[i] != null) RenderTexture.ReleaseTemporary(_blurBuffer1[i]);
                if (_blurBuffer2[i] != null) RenderTexture.ReleaseTemporary(_blurBuffer2[i]);

                _blurBuffer1[i] = null;
                _blurBuffer2[i] = null;
            }

        }

        /// <summary>
        /// Records a fixed SMAA sequence that reads and rewrites m_camera.targetTexture as it was
        /// when recording. Pass 0 writes target into blend, pass 3 writes blend into edges, edges
        /// is bound globally as _BlendTex, and pass 6 writes target into output, which is then
        /// copied back onto the target.
        /// </summary>
        void InitSmaaBuffer(CommandBuffer cmd)
        {
            // Material setup
            var sheet = ThirdPersonCameraHall.postProcessLayer.PropertySheets.Get(resources.shaders.subpixelMorphologicalAntialiasing);
            sheet.properties.SetTexture("_AreaTex", resources.smaaLuts.area);
            sheet.properties.SetTexture("_SearchTex", resources.smaaLuts.search);
            // Prepare for manual blit
            var blend = Shader.PropertyToID("SMAA_Flip");


            // The temporary textures match the camera's pixel size at recording time and follow
            // its dynamic-resolution setting.
            cmd.GetTemporaryRT(blend, m_camera.pixelWidth, m_camera.pixelHeight, 0, FilterMode.Bilinear, RenderTextureFormat.ARGB32, RenderTextureReadWrite.Linear, 1, false, RenderTextureMemoryless.None, m_camera.allowDynamicResolution);
            
            var edges = Shader.PropertyToID("SMAA_Flop");
            cmd.GetTemporaryRT(edges, m_camera.pixelWidth, m_camera.pixelHeight, 0, FilterMode.Bilinear, RenderTextureFormat.ARGB32, RenderTextureReadWrite.Linear, 1, false, RenderTextureMemoryless.None, m_camera.allowDynamicResolution);

            var output = Shader.PropertyToID("SMAA_Target");
            cmd.GetTemporaryRT(output, m_camera.pixelWidth, m_camera.pixelHeight, 0, FilterMode.Bilinear, RenderTextureFormat.ARGB32);
            
            // The final true argument clears the destination before pass 0 draws.
            cmd.BlitFullscreenTriangle(m_camera.targetTexture, blend, sheet, 0, true);
            cmd.BlitFullscreenTriangle(blend, edges, sheet, 3);
            cmd.SetGlobalTexture("_BlendTex", edges);
            
            cmd.BlitFullscreenTriangle(m_camera.targetTexture, output, sheet, 6);
            cmd.Blit(output, m_camera.targetTexture);

            // All three temporaries are released at the end of the recorded sequence, so each
            // execution allocates and frees them.
            cmd.ReleaseTemporaryRT(blend);
            
            cmd.ReleaseTemporaryRT(edges);
            cmd.ReleaseTemporaryRT(output);
            
        }

        /// <summary>
        /// Undoes OnPreCull: scene lights are switched back on, the UI lights off, and the
        /// RenderSettings snapshot is written back.
        /// </summary>
        void OnPostRender()
        {
            if (!isSupported || _material == null)
            {
                return;
            }
            if (uitex == null)
            {
                return;
            }
            if (m_camera == null)
            {
                return;
            }
            if (m_camera.targetTexture == null)
            {
                return;
            }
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
                Light[] lts = lightParent.GetComponentsInChildren<Light>();
                foreach (var l in lts)
                {
                    l.enabled = false;
                }
            }

            RenderSettings.ambientMode = amode;
            RenderSettings.ambientSkyColor = tmpAmbColorSky;
            RenderSettings.ambientEquatorColor = tmpAmbColorMed;
            RenderSettings.ambientGroundColor = tmpAmbColorBut;
            RenderSettings.customReflection = tmpReflectCube;
            RenderSettings.reflectionIntensity = tmpReflectIntensity;
            RenderSettings.defaultReflectionMode = tmpReflectMode;




        }
        /// <summary>
        /// Destroys the bloom material and drops the cached light array. The target texture and
        /// SMAA buffer are handled in OnDisable.
        /// </summary>
        void OnDestroy()
        {

            if (_material != null)
            {
                DestroyImmediate(_material);
            }
           
            lights = null;

        }
    }

}
