using UnityEngine;

namespace NS_DataCenter
{
    /// <summary>
    /// The data center's piece of the presentation: the scene's lights, gathered once so that UI
    /// renders (BloomForUI) can switch them off around their own lighting and back on.
    /// </summary>
    public partial class DataCenter
    {
        private Light[] m_UnityLights;

        /// <summary>Gathers the lights of the loaded scenes again.</summary>
        public void RefreshUnityLights()
        {
            m_UnityLights = Object.FindObjectsOfType<Light>();
        }

        /// <summary>The lights gathered by the last RefreshUnityLights; null before the first.</summary>
        public Light[] GetLightArr()
        {
            return m_UnityLights;
        }
    }
}
