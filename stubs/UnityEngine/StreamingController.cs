// Stand-in for UnityEngine.StreamingController (Unity engine): a camera's texture-streaming
// settings; keeps the mip bias the code sets and the preloading state. No texture streams here,
// so a preload runs until its timeout or until it is cancelled.
namespace UnityEngine
{
    public class StreamingController : Behaviour
    {
        /// <summary>Mip levels added to what texture streaming picks for this camera.</summary>
        public float streamingMipmapBias;

        bool m_Preloading;
        float m_PreloadEnd;

        /// <summary>Starts preloading the textures this camera will need, for at most timeoutSeconds.</summary>
        public void SetPreloading(float timeoutSeconds = 0f, bool activateCameraOnTimeout = false, Camera disableCameraCuttingFrom = null)
        {
            m_Preloading = true;
            m_PreloadEnd = Time.realtimeSinceStartup + timeoutSeconds;
        }

        public void CancelPreloading() { m_Preloading = false; }

        public bool IsPreloading()
        {
            if (m_Preloading && Time.realtimeSinceStartup >= m_PreloadEnd) m_Preloading = false;
            return m_Preloading;
        }
    }
}
