// Stand-in for UnityEngine.Camera (Unity engine): keeps the view settings the code sets and reads;
// screen/world conversions use its transform and a perspective (or orthographic) projection.
// Nothing is rendered.
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        /// <summary>Called with the camera around its culling and rendering (onPreCull, onPreRender, onPostRender).</summary>
        public delegate void CameraCallback(Camera cam);
        static readonly List<Camera> s_All = new List<Camera>();
        readonly List<CommandBuffer> m_Buffers = new List<CommandBuffer>();

        public Camera() { s_All.Add(this); }

        internal override void DestroyNow() { s_All.Remove(this); base.DestroyNow(); }
        internal override object CloneForInstantiate() { var c = (Camera)base.CloneForInstantiate(); s_All.Add(c); return c; }

        static bool Live(Camera c) { return c != null && !c.m_Destroyed && c.isActiveAndEnabled; }

        /// <summary>The first enabled camera tagged "MainCamera".</summary>
        public static Camera main { get { return s_All.Find(c => Live(c) && c.gameObject.CompareTag("MainCamera")); } }
        /// <summary>
        /// Unity gives the camera that is rendering right now, and null outside rendering
        /// callbacks; this stub always gives main.
        /// </summary>
        public static Camera current { get { return main; } }
        public static Camera[] allCameras { get { return s_All.FindAll(Live).ToArray(); } }
        public static int allCamerasCount { get { return s_All.FindAll(Live).Count; } }

        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public int eventMask { get; set; } = -1;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public RenderTexture targetTexture { get; set; }
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        public DepthTextureMode depthTextureMode { get; set; }
        public bool allowHDR { get; set; } = true;
        public bool allowMSAA { get; set; } = true;
        public bool allowDynamicResolution { get; set; }
        public bool useOcclusionCulling { get; set; } = true;
        public float[] layerCullDistances { get; set; } = new float[32];
        public bool layerCullSpherical { get; set; }
        public RenderingPath renderingPath { get; set; } = RenderingPath.UsePlayerSettings;
        /// <summary>
        /// This is sized from Screen even when targetTexture is set, whereas Unity uses the target
        /// texture's size then.
        /// </summary>
        public int pixelWidth { get { return (int)(Screen.width * rect.width); } }
        public int pixelHeight { get { return (int)(Screen.height * rect.height); } }
        /// <summary>
        /// The setter is ignored here; in Unity, setting pixelRect moves and sizes rect in pixels.
        /// </summary>
        public Rect pixelRect { get { return new Rect(rect.x * Screen.width, rect.y * Screen.height, pixelWidth, pixelHeight); } set { } }
        /// <summary>
        /// The setter is ignored here; in Unity, a set aspect holds until ResetAspect is called.
        /// </summary>
        public float aspect { get { return pixelHeight == 0 ? 1f : (float)pixelWidth / pixelHeight; } set { } }

        Matrix4x4? m_Projection;
        public Matrix4x4 projectionMatrix
        {
            get
            {
                if (m_Projection.HasValue) return m_Projection.Value;
                if (orthographic)
                    return Matrix4x4.Ortho(-orthographicSize * aspect, orthographicSize * aspect, -orthographicSize, orthographicSize, nearClipPlane, farClipPlane);
                return Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane);
            }
            set { m_Projection = value; }
        }
        public void ResetProjectionMatrix() { m_Projection = null; }

        /// <summary>The camera's place and turn; as in the engine, its transform's scale does not
        /// change what it sees (NGUI's UI camera sits under the scaled UIRoot).</summary>
        Matrix4x4 Pose { get { return Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one); } }

        /// <summary>World to camera space (camera looks down -z, as in the engine).</summary>
        public Matrix4x4 worldToCameraMatrix
        {
            get { return Matrix4x4.Scale(new Vector3(1, 1, -1)) * Pose.inverse; }
            // The setter is ignored here; in Unity, a set matrix replaces the one taken from the
            // transform until ResetWorldToCameraMatrix is called.
            set { }
        }
        public Matrix4x4 cameraToWorldMatrix { get { return worldToCameraMatrix.inverse; } }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 local = Pose.inverse.MultiplyPoint(position);
            Vector4 clip = projectionMatrix * new Vector4(local.x, local.y, -local.z, 1f);
            float w = Mathf.Approximately(clip.w, 0f) ? 1f : clip.w;
            return new Vector3((clip.x / w + 1f) * 0.5f, (clip.y / w + 1f) * 0.5f, local.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            float h, w;
            if (orthographic) { h = orthographicSize; w = h * aspect; return Pose.MultiplyPoint(new Vector3((position.x * 2 - 1) * w, (position.y * 2 - 1) * h, position.z)); }
            h = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * position.z; w = h * aspect;
            return Pose.MultiplyPoint(new Vector3((position.x * 2 - 1) * w, (position.y * 2 - 1) * h, position.z));
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 v = WorldToViewportPoint(position);
            return new Vector3(v.x * pixelWidth + rect.x * Screen.width, v.y * pixelHeight + rect.y * Screen.height, v.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position) { return ViewportToWorldPoint(ScreenToViewportPoint(position)); }

        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            return new Vector3(pixelWidth == 0 ? 0 : (position.x - rect.x * Screen.width) / pixelWidth, pixelHeight == 0 ? 0 : (position.y - rect.y * Screen.height) / pixelHeight, position.z);
        }

        public Vector3 ViewportToScreenPoint(Vector3 position) { return new Vector3(position.x * pixelWidth, position.y * pixelHeight, position.z); }

        public Ray ViewportPointToRay(Vector3 position)
        {
            Vector3 far = ViewportToWorldPoint(new Vector3(position.x, position.y, 1f));
            Vector3 origin = orthographic ? ViewportToWorldPoint(new Vector3(position.x, position.y, 0f)) : transform.position;
            return new Ray(origin, orthographic ? transform.forward : (far - origin));
        }

        public Ray ScreenPointToRay(Vector3 position) { return ViewportPointToRay(ScreenToViewportPoint(position)); }

        /// <summary>
        /// All events share one list because evt is ignored, so RemoveCommandBuffers and
        /// GetCommandBuffers act on the buffers of every event, unlike Unity, which keeps a list
        /// for each event.
        /// </summary>
        public void AddCommandBuffer(CameraEvent evt, CommandBuffer buffer) { m_Buffers.Add(buffer); }
        public void RemoveCommandBuffer(CameraEvent evt, CommandBuffer buffer) { m_Buffers.Remove(buffer); }
        public void RemoveCommandBuffers(CameraEvent evt) { m_Buffers.Clear(); }
        public CommandBuffer[] GetCommandBuffers(CameraEvent evt) { return m_Buffers.ToArray(); }

        /// <summary>Nothing is drawn.</summary>
        public void Render() { }

        public Shader replacementShader { get; private set; }
        public string replacementTag { get; private set; }
        public void SetReplacementShader(Shader shader, string replacementTag) { replacementShader = shader; this.replacementTag = replacementTag; }

        /// <summary>The projection with its near plane moved onto clipPlane (camera space), as the
        /// engine computes it.</summary>
        public Matrix4x4 CalculateObliqueMatrix(Vector4 clipPlane)
        {
            Matrix4x4 proj = projectionMatrix;
            Vector4 q = proj.inverse * new Vector4(Mathf.Sign(clipPlane.x), Mathf.Sign(clipPlane.y), 1f, 1f);
            Vector4 c = clipPlane * (2f / Vector4.Dot(clipPlane, q));
            proj[2] = c.x - proj[3];
            proj[6] = c.y - proj[7];
            proj[10] = c.z - proj[11];
            proj[14] = c.w - proj[15];
            return proj;
        }

        public void CopyFrom(Camera other)
        {
            // Only these settings are copied. Unity's CopyFrom copies every camera setting, so
            // here targetTexture, renderingPath, eventMask and the rest keep their old values.
            fieldOfView = other.fieldOfView; nearClipPlane = other.nearClipPlane; farClipPlane = other.farClipPlane;
            orthographic = other.orthographic; orthographicSize = other.orthographicSize; depth = other.depth;
            cullingMask = other.cullingMask; clearFlags = other.clearFlags; backgroundColor = other.backgroundColor;
            rect = other.rect; depthTextureMode = other.depthTextureMode; allowHDR = other.allowHDR; allowMSAA = other.allowMSAA;
            transform.position = other.transform.position; transform.rotation = other.transform.rotation;
        }
    }
}
