/*
 * Simulates an ocean height map on the GPU with an FFT and hands it to the ocean material as
 * _Map0. When the wave parameters change, a frequency spectrum is baked once into m_spectrum01.
 * After that, each pair of frames works as follows: the even frame evaluates the spectrum at the
 * current time and runs the first set of butterfly passes, and the odd frame runs the second set
 * and copies the result into m_map0. Materials, render-texture support and the scheduling of
 * rendering all come from NeoOcean.instance. Init must run GenBuffer before LateUpdate can use the
 * buffers, and CheckParams or a lost texture triggers ForceReload to rebuild them.
 */
using System.Collections.Generic;
using UnityEngine;
// ------------------------------------------
namespace NOcean
{
    [ExecuteInEditMode]
    [DisallowMultipleComponent]
    [RequireComponent(typeof(MeshRenderer))]
    [RequireComponent(typeof(MeshFilter))]
    public class NeoProjectedGrid : MonoBehaviour
    {
        const float WAVE_KM = 370.0f;
        const float WAVE_CM = 0.23f;

        float Sqr(float x)
        {
            return x * x;
        }
        // eq 16
        float Dispersion(float k)
        {
            // Angular frequency for wavenumber k, sqrt(g·k·(1+(k/WAVE_KM)²)), with g = 9.80665;
            // for k = 1 this gives about 3.1316.
            return Mathf.Sqrt(9.80665f * k * (1f + Sqr(k / WAVE_KM)));
        }

        // -------------------------------------------------
        // parameters
        [Range(0f, 360f)]
        public float uniWaveAngle = 180.0f;

        [Range(0f, 1f)]
        public float uniWaveDirFlow = 0.7f;

        [Range(0.01f, 1f)]
        public float uniWaveSpeed = 1.0f;

        [Range(0.5f, 2f)]
        public const float uniWaveScale = 0.5f;
        
        /// <summary>
        /// Source of resolution, world size, wind speed and amplitude; CheckParams compares these
        /// each frame against the m_ copies below.
        /// </summary>
        public NeoFFTParameters fftParam;
        public bool usemips = true;

        /// <summary>
        /// Side length in texels of every render texture and lookup texture here; it is reassigned
        /// from GetFFTResolution before buffers are built.
        /// </summary>
        int m_fftresolution = 128;
        int m_anisoLevel = 2;

        float m_worldfftSize = 20f;
        float m_choppiness = 1.6f;
        float m_windSpeed = 8.0f;
        float m_waveAngle = 90.0f;
        float m_waveAmp = 1.0f;
        /// <summary>
        /// Half a texel in UV units (0.5 / resolution), set in GenBuffer and passed to the spectrum
        /// shader.
        /// </summary>
        float m_offset;
        /// <summary>
        /// Built by INVERSEV from the world FFT size and scaled by 2π before being sent to the
        /// shaders.
        /// </summary>
        Vector2 m_inverseWorldSizes;
        int m_waveRandomSeed;
        float m_waveDirFlow;

        float nSnell = 1.34f;

        const float twoPI = 2 * Mathf.PI;
        const float halfPI = 0.5f * Mathf.PI;

        RenderTexture m_spectrum01;

        /// <summary>
        /// Ping-pong pair for the FFT passes; index 1 receives the time-evaluated spectrum and also
        /// holds the final result.
        /// </summary>
        RenderTexture[] m_fourierBuffer0;
        /// <summary>
        /// Final displacement map sampled by the ocean material; it is the only buffer with mipmaps
        /// and trilinear filtering.
        /// </summary>
        RenderTexture m_map0;
        /// <summary>
        /// Every render texture created by GenBuffer and CreateBuffer, in creation order;
        /// LateUpdate walks it to detect lost contents.
        /// </summary>
        LinkedList<RenderTexture> m_queueRTs = new LinkedList<RenderTexture>();

        /// <summary>
        /// Cursor into m_queueRTs that advances one node per LateUpdate; null means the walk
        /// restarts at the first node.
        /// </summary>
        LinkedListNode<RenderTexture> m_queueNode;

        public Material oceanMaterial;

        /// <summary>
        /// Wave time fed to the spectrum shader, recomputed in LateUpdate.
        /// </summary>
        float _ScaledTime;

        /// <summary>
        /// Number of butterfly stages, log2 of the resolution (7 for 128).
        /// </summary>
        int m_passes;
        [HideInInspector]
        public Texture2D[] m_butterflyLookupTable;

        bool isStarted = false;
        /// <summary>
        /// Set whenever buffers are built or parameters change, so the next PhysicsUpdate re-bakes
        /// m_spectrum01.
        /// </summary>
        bool bChangeBuffer = false;
        /// <summary>
        /// Last seen value of NeoOcean.instance.supportRT; a mismatch makes PhysicsUpdate rebuild
        /// everything.
        /// </summary>
        bool supportRT = false;

        /// <summary>
        /// Running pass counter shared by both halves of the FFT; it is reset only on even frames,
        /// so the odd frame continues from where the even frame stopped.
        /// </summary>
        int pj;
        // -------------------------------------------------
        void GenBuffer()
        {
            // Does not release old textures itself; ForceReload calls RelBuffer first, while Init
            // calls this directly on a fresh component. When render textures are unsupported, it
            // returns with all buffers left null, and PhysicsUpdate also returns before touching
            // them.
            m_queueRTs.Clear();

            supportRT = NeoOcean.instance.supportRT;

            if (NeoOcean.instance.supportRT == false)
                return;

            var spectrumformat = RenderTextureFormat.ARGBHalf;

            m_passes = (int)(Mathf.Log(m_fftresolution) / Mathf.Log(2));    // texture size 2^n
            m_butterflyLookupTable = new Texture2D[m_passes];

            m_map0 = new RenderTexture(m_fftresolution, m_fftresolution, 0, spectrumformat, QualitySettings.activeColorSpace == ColorSpace.Linear ? RenderTextureReadWrite.Linear : RenderTextureReadWrite.sRGB);
            m_map0.name = "NeoProjectedGrid map0";
            m_map0.filterMode = FilterMode.Trilinear;
            m_map0.wrapMode = TextureWrapMode.Repeat;
            m_map0.anisoLevel = m_anisoLevel;
            m_map0.useMipMap = usemips;
            m_map0.autoGenerateMips = usemips;
            m_map0.hideFlags = HideFlags.DontSave;
            m_map0.Create();
            m_map0.DiscardContents();
            m_queueRTs.AddLast(m_map0);

            m_spectrum01 = new RenderTexture(m_fftresolution, m_fftresolution, 0, spectrumformat, QualitySettings.activeColorSpace == ColorSpace.Linear ? RenderTextureReadWrite.Linear : RenderTextureReadWrite.sRGB);
            m_spectrum01.name = "NeoProjectedGrid m_spectrum01";
            m_spectrum01.filterMode = FilterMode.Point;
            m_spectrum01.wrapMode = TextureWrapMode.Repeat;
            m_spectrum01.useMipMap = false;
            m_spectrum01.Create();
            m_spectrum01.DiscardContents();
            m_spectrum01.hideFlags = HideFlags.DontSave;
            m_queueRTs.AddLast(m_spectrum01);

            m_fourierBuffer0 = new RenderTexture[2];
            CreateBuffer(m_fourierBuffer0, spectrumformat);

            ComputeButterflyLookupTable();

            m_offset = 0.5f / m_fftresolution;

            bChangeBuffer = true;
        }

        // -------------------------------------------------
        void RelBuffer()
        {
            // Unbinds the active target first so that no texture being released remains bound.
            // Each release is null-checked, so this is also safe to call after GenBuffer returned
            // early.
            RenderTexture.active = null;

            if (m_map0 != null)
            {
                m_map0.Release();
            }
            if (m_spectrum01 != null)
            {
                m_spectrum01.Release();
            }
            DestroyImmediate(m_map0);
            m_map0 = null;
            DestroyImmediate(m_spectrum01);
            m_spectrum01 = null;

            for (int i = 0; i < 2; i++)
            {
                if (m_fourierBuffer0 != null && i < m_fourierBuffer0.Length && m_fourierBuffer0[i] != null)
                {
                    m_fourierBuffer0[i].Release();
                    DestroyImmediate(m_fourierBuffer0[i]);
                }
            }
            m_fourierBuffer0 = null;

            if (m_butterflyLookupTable != null)
            {
                for (int i = 0; i < m_butterflyLookupTable.Length; i++)
                {
                    DestroyImmediate(m_butterflyLookupTable[i]);
                }
                m_butterflyLookupTable = null;
            }

            m_queueRTs.Clear();
        }
        // -------------------------------------------------
        void Start()
        {
            // Init runs once; OnEnable and OnDisable below only toggle the renderer and keep all
            // buffers.
            Init();
        }
        void OnEnable()
        {
            GetComponent<Renderer>().enabled = true;
        }
        void OnDisable()
        {
            GetComponent<Renderer>().enabled = false;
        }

        eFFTResolution GetFFTResolution()
        {
            // The enum value is cast to int and used directly as the texture size; low clear
            // quality overrides the configured resolution.
            if (NeoReflection.clearQuality == NeoClearQuality.low)
                return eFFTResolution.eFFT_NeoLow;
            else
                return fftParam.fftresolution;
        }
        // -------------------------------------------------
        void Init()
        {
            // Without the NeoOcean singleton nothing is built or registered, and later updates
            // return early too.
            if (NeoOcean.instance == null)
                return;

            GetComponent<Renderer>().sharedMaterial = oceanMaterial;
            GetComponent<Renderer>().enabled = true;
            if (Application.isPlaying == false)
            {
                Resources.UnloadUnusedAssets();
            }

            m_fftresolution = (int)GetFFTResolution();
            m_worldfftSize = fftParam.worldfftSize;
            m_windSpeed = fftParam.windSpeed;
            m_waveAngle = uniWaveAngle;
            m_waveAmp = fftParam.waveAmp;
            m_waveDirFlow = uniWaveDirFlow;
            // Caches the current parameters so CheckParams sees no change on its first frame.
            m_inverseWorldSizes = INVERSEV(fftParam.worldfftSize);

            GenBuffer();

            // Registration lets NeoOcean drive this grid; OnDestroy undoes it with RemovePG.
            NeoOcean.instance.AddPG(this);

        }
        // -------------------------------------------------
        void OnDestroy()
        {
            // Buffers are freed before unregistering, and the singleton may already be gone at
            // this point, hence the null check below.
            RelBuffer();

            GetComponent<Renderer>().enabled = false;

            if (NeoOcean.instance != null)
                NeoOcean.instance.RemovePG(this);
        }
        // -------------------------------------------------

        public void ForceReload(bool bReGen)
        {
            // Passing true rebuilds all textures, which a resolution or render-texture support
            // change requires. Passing false only schedules a re-bake of the spectrum on the next
            // PhysicsUpdate.
            if (NeoOcean.instance == null)
                return;

            if (bReGen)
            {
                RelBuffer();
                GenBuffer();
            }
            bChangeBuffer = true;
        }

        public void OnWillRenderObject()
        {
            // Runs for each camera about to render this object and forwards the material to
            // NeoOcean for per-camera setup.
            if (NeoOcean.instance == null)
                return;

            NeoOcean.instance.OnWillRender(this, oceanMaterial);
        }
        // --------
        // -------------------------------------------------
        // heavy update

        public void LateUpdate()
        {
            if (CameraFinder.main == null)
                return;

            if (NeoOcean.instance == null)
                return;

            // Forces the object onto layer 4 every frame.
            if (gameObject.layer != 4)
                gameObject.layer = 4; // waterLayer

            // Checks one texture per frame, so four textures take a five-frame cycle: null→first,
            // then the first through fourth are checked, then Next is null again.
            if (m_queueNode == null)
            {
                m_queueNode = m_queueRTs.First;
            }
            else
            {
                // context lost
                // restore
                if (m_queueNode.Value != null && m_queueNode.Value.IsCreated() == false)
                {
                    // Outside play mode the lost texture is only noted and the cursor reset;
                    // nothing is rebuilt.
                    if (Application.isPlaying)
                    {
                        ForceReload(true);
                    }
                    m_queueNode = null;
                    return;
                }
                m_queueNode = m_queueNode.Next;
            }

            // Bounds the time to 0..10000, after which it runs back down; uniWaveSpeed scales how
            // fast it moves.
            _ScaledTime = Mathf.PingPong((float)Reaktion.MaterialGearRenderBackEnd.gTime * uniWaveSpeed, 10000);

            PhysicsUpdate();
        }

        // -------------------------------------------------
        void PhysicsUpdate()
        {
            // Runs from LateUpdate after the time is updated; every guard below returns without
            // touching the textures.
            if (NeoOcean.instance == null)
                return;

            Camera RenderCamera_main = CameraFinder.main;
            if (RenderCamera_main == null)
                return;
            if (RenderCamera_main.gameObject.activeSelf == false)
                return;

            // A change in render-texture support rebuilds the buffers, or leaves them empty when
            // support was lost.
            if (supportRT != NeoOcean.instance.supportRT)
                ForceReload(true);

            supportRT = NeoOcean.instance.supportRT;
            if (NeoOcean.instance.supportRT == false)
                return;

            // May call ForceReload, so it runs before bChangeBuffer is read.
            CheckParams();

            if (NeoOcean.instance.matSpectrum_l == null)
                return;

            // The baked spectrum depends only on parameters, not time, so it is regenerated only
            // when flagged.
            if (bChangeBuffer)
            {
                GenerateWavesSpectrum();
                NeoOcean.instance.matSpectrum_l.SetTexture("_Spectrum01", m_spectrum01);

                bChangeBuffer = false;
            }

            // Null buffers here mean a rebuild is needed, for example when GenBuffer ran while
            // support was off.
            if (m_fourierBuffer0 == null || m_fourierBuffer0.Length == 0)
            {
                ForceReload(true);
                return;
            }

            // Alternates by frame count: frame 0 of each pair evaluates the spectrum and does the
            // first FFT set, and frame 1 does the second set.
            int curBuffer = 2;
            curBuffer = Time.frameCount % curBuffer;
            if (curBuffer == 0)
                InitWaveSpectrum(_ScaledTime);

            // Over both frames there are 2·m_passes passes with pj running 0..2·m_passes−1; the
            // last index is odd, so the result always lands in buffer 1.
            PeformFFT(m_fourierBuffer0, curBuffer);

            // m_map0 is refreshed only every second frame and keeps the previous result in
            // between.
            if (curBuffer == 1)
                NeoOcean.Blit(m_fourierBuffer0[1], m_map0, null);
        }

        public bool GetDisplace(ref Vector3 p, out Vector3 h)
        {
            // Returns a flat surface: the same x and z at the object's height, and always
            // succeeds.
            h = p;
            h.y = transform.position.y;

            return true;
        }

        public bool GetNormal(ref Vector3 p, ref Vector3 d, out Vector3 n)
        {
            // Always up and always true; neither p nor d affects the result.
            n = Vector3.up;

            return true;
        }

        public bool GetDisplaceNormal(ref Vector3 p, out Vector3 h, out Vector3 n)
        {
            // Same flat-plane answer as GetDisplace and GetNormal combined.
            h = p;
            h.y = transform.position.y;
            n = Vector3.up;

            return true;
        }

        // -------------------------------------------------
        public void SetupMaterial()
        {
            Camera RenderCamera_main = CameraFinder.main;
            if (RenderCamera_main == null)
                return;

            if (NeoOcean.instance == null)
                return;

            if (oceanMaterial == null)
                return;

            // With a world FFT size of 20, scale is 10 and _InvNeoScale is 0.1.
            float scale = 0.5f * fftParam.worldfftSize;
            oceanMaterial.SetFloat("_InvNeoScale", 1f / scale);
            
            oceanMaterial.SetTexture("_Map0", m_map0);
            GetComponent<Renderer>().sharedMaterial = oceanMaterial;
        }
        // -------------------------------------------------
        // wave spectrum

        void InitWaveSpectrum(float t)
        {
            // Writes the time-dependent spectrum into buffer 1, which is the buffer the first FFT
            // pass reads (pj = 0 reads index 1).
            Material matSpectrum = NeoOcean.instance.matSpectrum_l;
            RenderTexture targetBuf = m_fourierBuffer0[1];

            // For resolution 128 and world size 20, res ≈ 804.25 and the y component sent to the
            // shader is ≈ 40.2.
            float res = (float)(twoPI * m_fftresolution);

            matSpectrum.SetTexture("_Spectrum01", m_spectrum01);
            matSpectrum.SetFloat("_Offset", m_offset);
            matSpectrum.SetVector("_InverseGridSizes", m_inverseWorldSizes * res);
            matSpectrum.SetFloat("_T", t);

            NeoOcean.Blit(null, targetBuf, matSpectrum, 0);
        }
        // -------------------------------------------------
        void CreateBuffer(RenderTexture[] tex, RenderTextureFormat format)
        {
            for (int i = 0; i < 2; i++)
            {
                // Existing entries are kept, so only missing slots are created and queued.
                if (tex[i] != null)
                    continue;

                tex[i] = new RenderTexture(m_fftresolution, m_fftresolution, 0, format, QualitySettings.activeColorSpace == ColorSpace.Linear ? RenderTextureReadWrite.Linear : RenderTextureReadWrite.sRGB);
                tex[i].name = "NeoProjectedGrid tex" + i;
                tex[i].filterMode = FilterMode.Point;
                tex[i].wrapMode = TextureWrapMode.Repeat;
                tex[i].useMipMap = false;
                tex[i].hideFlags = HideFlags.DontSave;
                tex[i].Create();
                tex[i].DiscardContents();
                m_queueRTs.AddLast(tex[i]);
            }
        }
        // -------------------------------------------------
        void GenerateWavesSpectrum()
        {
            // Settings are pushed to the shared spectrum material immediately before the blit;
            // another grid using the same material could overwrite them in between.
            NeoOcean.instance.matIspectrum.SetFloat("Omega", 0.84f);   // settling time sec     0.84
            NeoOcean.instance.matIspectrum.SetFloat("windSpeed", fftParam.windSpeed);
            NeoOcean.instance.matIspectrum.SetFloat("waveDirFlow", uniWaveDirFlow);
            NeoOcean.instance.matIspectrum.SetFloat("waveAngle", uniWaveAngle);
            NeoOcean.instance.matIspectrum.SetFloat("waveAmp", fftParam.waveAmp);
            NeoOcean.instance.matIspectrum.SetFloat("fftresolution", m_fftresolution);

            // Size 20 gives invSize.y = 2π/20 ≈ 0.314; the vector sends y in the first, third and
            // fourth slots and x in the second.
            Vector2 invSize = twoPI * m_inverseWorldSizes;
            Vector4 FFTSize = new Vector4(invSize.y, invSize.x, invSize.y, invSize.y);
            NeoOcean.instance.matIspectrum.SetVector("sampleFFTSize", FFTSize);

            NeoOcean.Blit(null, m_spectrum01, NeoOcean.instance.matIspectrum);
        }
        // -------------------------------------------------
        // FFT Function

        int BitReverse(int n)
        {
            // Reverses the low m_passes bits: with 3 passes, 1 (001) becomes 4 (100) and 3 (011)
            // becomes 6 (110). The final mask drops bits shifted above the range.
            int reversed = n;
            for (int i = 1; i < m_passes; i++)
            {
                n >>= 1;
                reversed <<= 1;
                reversed |= (n & 1);
            }
            reversed &= ((1 << (m_passes)) - 1);

            return reversed;
        }

        Texture2D Make1DTex()
        {
            // One texel per FFT sample, stored with 8-bit channels, so the coordinates and weights
            // written into it are quantized to 1/255.
            int width = m_fftresolution;
            Texture2D tex = new Texture2D(width, 1, TextureFormat.ARGB32, false, QualitySettings.activeColorSpace == ColorSpace.Linear);
            tex.filterMode = FilterMode.Point;
            tex.wrapMode = TextureWrapMode.Clamp;
            tex.hideFlags = HideFlags.DontSave;

            return tex;
        }

        // -------------------------------------------------
        void ComputeButterflyLookupTable()
        {
            // Builds a 1-row texture per stage, where each texel gives the two source texels, the
            // twiddle fraction and which side of the butterfly it is on.
            for (int i = 0; i < m_passes; i++)
            {
                // Stage i has 2^(passes−1−i) blocks of 2^i pairs; with resolution 8 and stage 1,
                // that is 2 blocks of 2 pairs.
                int nblocks = (int)Mathf.Pow(2, m_passes - 1 - i);
                int nhInputs = (int)Mathf.Pow(2, i);
                int ninputs = nhInputs * 2;

                m_butterflyLookupTable[i] = Make1DTex();

                for (int j = 0; j < nblocks; j++)
                {
                    for (int k = 0; k < nhInputs; k++)
                    {
                        int i1 = j * ninputs + k;
                        int i2 = j * ninputs + nhInputs + k;

                        int j1, j2;
                        // Only the first stage reads inputs in bit-reversed order; later stages
                        // read in place.
                        if (i == 0)
                        {
                            j1 = BitReverse(i1);
                            j2 = BitReverse(i2);
                        }
                        else
                        {
                            j1 = i1;
                            j2 = i2;
                        }

                        // Twiddle fraction of a full turn; with resolution 8, stage 1 and k = 1,
                        // this is 1·2/8 = 0.25.
                        float weight = (k * nblocks) / (float)m_fftresolution;

                        // Texel-centre UVs of the two sources; index 5 with resolution 8 gives
                        // 5.5/8.
                        float t1 = (j1 + 0.5f) / (m_fftresolution);
                        float t2 = (j2 + 0.5f) / (m_fftresolution);
                        // Both texels of a pair share the same sources and weight; alpha 1 marks
                        // the first element and alpha 0 the second, so the shader can tell them
                        // apart.
                        m_butterflyLookupTable[i].SetPixel(i1, 0, new Color(t1, t2, weight, 1f));
                        m_butterflyLookupTable[i].SetPixel(i2, 0, new Color(t1, t2, weight, 0f));
                    }
                }
                m_butterflyLookupTable[i].Apply();
            }
        }

        // -------------------------------------------------
        void PeformFFT(RenderTexture[] data0, int c)
        {
            // Shader pass 0 is used on even frames and pass 1 on odd frames, with the same stage
            // tables for both.
            Material matFourier = NeoOcean.instance.matFourier_l;
            RenderTexture targetBuf = data0[0];
            RenderTexture targetBuf1 = data0[1];
            if (c == 0)
            {
                // Each pass reads data0[(pj+1)%2] and writes data0[pj%2], so pass 0 reads the
                // spectrum in buffer 1 and writes buffer 0.
                pj = 0;
                for (int i = 0; i < m_passes; i++)
                {
                    int pj1 = (pj) % 2;
                    int pj2 = (pj + 1) % 2;
                    matFourier.SetTexture("_ButterFlyLookUp", m_butterflyLookupTable[i]);
                    matFourier.SetTexture("_ReadBuffer0", data0[(pj2)]);
                    if (pj1 == 0)
                        NeoOcean.Blit(null, targetBuf, matFourier, 0);
                    else
                        NeoOcean.Blit(null, targetBuf1, matFourier, 0);
                    pj++;
                }
            }
            else
            {
                // pj is not reset here; this branch relies on the preceding even frame having left
                // pj at m_passes so the ping-pong continues correctly.
                for (int i = 0; i < m_passes; i++)
                {
                    int pj1 = (pj) % 2;
                    int pj2 = (pj + 1) % 2;
                    matFourier.SetTexture("_ButterFlyLookUp", m_butterflyLookupTable[i]);
                    matFourier.SetTexture("_ReadBuffer0", data0[(pj2)]);
                    if (pj1 == 0)
                        NeoOcean.Blit(null, targetBuf, matFourier, 1);
                    else
                        NeoOcean.Blit(null, targetBuf1, matFourier, 1);
                    pj++;
                }
            }
        }

        // -------------------------------------------------
        Vector2 INVERSEV(float V)
        {
            // Gives different inverse sizes for the two axes; for V = 20, it returns about
            // (0.01545, 0.05).
            return new Vector2(1 / (V * 3.236068f), 1 / V);
        }
        // -------------------------------------------------
        public void CheckParams()
        {
            if (NeoOcean.instance == null)
                return;

            // Handles at most one change per call and returns after it, so several changed
            // parameters are picked up over successive frames.
            int newRes = (int)GetFFTResolution();
            if (m_fftresolution != newRes)
            {
                m_fftresolution = newRes;
                ForceReload(true);
                return;
            }
            // A changed size is first clamped to at least 1 and written back into fftParam, then
            // the inverse sizes are recomputed before the spectrum is re-baked.
            if (m_worldfftSize != fftParam.worldfftSize)
            {
                fftParam.worldfftSize = Mathf.Max(1.0f, fftParam.worldfftSize);
                m_inverseWorldSizes = INVERSEV(fftParam.worldfftSize);

                m_worldfftSize = fftParam.worldfftSize;
                ForceReload(false);

                return;
            }
            if (m_windSpeed != fftParam.windSpeed)
            {
                m_windSpeed = fftParam.windSpeed;
                ForceReload(false);

                return;
            }
            if (m_waveAngle != uniWaveAngle)
            {
                m_waveAngle = uniWaveAngle;
                ForceReload(false);

                return;
            }
            if (m_waveAmp != fftParam.waveAmp)
            {
                m_waveAmp = fftParam.waveAmp;
                ForceReload(false);

                return;
            }
            if (m_waveDirFlow != uniWaveDirFlow)
            {
                m_waveDirFlow = uniWaveDirFlow;
                ForceReload(false);

                return;
            }
        }
    };
}
