// Stand-in for UnityEngine.Rendering.PostProcessing.PostProcessLayer (post-processing package, as
// the game's copy extends it): the camera's post-processing layer; keeps the HUD switch, the
// volume and anti-aliasing settings the game sets, and the lowered render resolution (the game's
// addition) with the off-screen buffers it renders into.
using System.Collections.Generic;

namespace UnityEngine.Rendering.PostProcessing
{
    public sealed class PostProcessLayer : MonoBehaviour
    {
        public enum Antialiasing { None, FastApproximateAntialiasing, SubpixelMorphologicalAntialiasing, TemporalAntialiasing }

        /// <summary>Whether the 3D HUD is drawn through its own command buffer.</summary>
        public static bool UseHUDCommandBuffer;

        public static bool isEditor { get { return Application.isEditor; } }

        public Transform volumeTrigger;
        public LayerMask volumeLayer;
        public bool stopNaNPropagation = true;
        public Antialiasing antialiasingMode = Antialiasing.None;
        public SubpixelMorphologicalAntialiasing subpixelMorphologicalAntialiasing = new SubpixelMorphologicalAntialiasing();
        public FastApproximateAntialiasing fastApproximateAntialiasing = new FastApproximateAntialiasing();

        /// <summary>Set to make the layer read the volume settings again.</summary>
        public bool m_SettingsUpdateNeeded = true;

        /// <summary>Highest render height SetResolution accepts.</summary>
        public int maxResolution = 1080;

        PostProcessResources m_Resources;
        PropertySheetFactory m_PropertySheetFactory;
        int m_CurResolution;
        RenderTexture m_TargetBuffer;
        RenderTexture m_TargetDepthBuffer;
        readonly List<Renderer> m_HUDRenderers = new List<Renderer>();

        public PostProcessResources Resources { get { return m_Resources; } }

        public PropertySheetFactory PropertySheets
        {
            get
            {
                if (m_PropertySheetFactory == null) m_PropertySheetFactory = new PropertySheetFactory();
                return m_PropertySheetFactory;
            }
        }

        public void Init(PostProcessResources resources)
        {
            m_Resources = resources;
            m_SettingsUpdateNeeded = true;
        }

        /// <summary>No colour-grading lookup is baked here, since nothing is rendered.</summary>
        public void UpdateColorGrading() { }

        /// <summary>Renders the scene at the given height (capped at maxResolution); below the
        /// screen height the camera draws into off-screen buffers of that size.</summary>
        public void SetResolution(int height)
        {
            m_CurResolution = Mathf.Min(height, maxResolution);
            ClearFrameBuffer();
            if (GetIsOpenResolution())
            {
                int width = (int)GetCurResWidth();
                m_TargetBuffer = new RenderTexture(width, m_CurResolution, 0) { name = "PostProcessLayer target" };
                m_TargetDepthBuffer = new RenderTexture(width, m_CurResolution, 24, RenderTextureFormat.Depth) { name = "PostProcessLayer depth" };
            }
        }

        public float GetCurResolution() { return m_CurResolution > 0 ? m_CurResolution : Screen.height; }

        public float GetCurResWidth() { return Screen.height == 0 ? Screen.width : GetCurResolution() * Screen.width / Screen.height; }

        public bool GetIsOpenResolution() { return m_CurResolution > 0 && m_CurResolution < Screen.height; }

        public RenderTexture GetTargetBuffers() { return m_TargetBuffer; }

        public RenderTexture GetTargetDepthBuffer() { return m_TargetDepthBuffer; }

        public RenderTargetIdentifier GetCameraTarget()
        {
            if (m_TargetBuffer != null) return m_TargetBuffer;
            return BuiltinRenderTextureType.CameraTarget;
        }

        /// <summary>Lets go of the off-screen buffers.</summary>
        public void ClearFrameBuffer()
        {
            if (m_TargetBuffer != null) { m_TargetBuffer.Release(); m_TargetBuffer = null; }
            if (m_TargetDepthBuffer != null) { m_TargetDepthBuffer.Release(); m_TargetDepthBuffer = null; }
        }

        /// <summary>The renderers the 3D HUD buffer draws; rebuilt by each call.</summary>
        public void RefreshHUDBuffer(ICollection<Renderer> renderers)
        {
            m_HUDRenderers.Clear();
            if (renderers != null) m_HUDRenderers.AddRange(renderers);
        }
    }
}
