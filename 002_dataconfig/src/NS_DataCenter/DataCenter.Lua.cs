using UnityEngine;

namespace NS_DataCenter
{
    /// <summary>
    /// Members the Lua wrap (NS_DataCenter_DataCenterWrap) calls that this version of the data
    /// center lacks.
    /// </summary>
    public partial class DataCenter
    {
        /// <summary>Turns on texture mipmap streaming (the quality settings' switch).</summary>
        public void SetStreamingMipmap()
        {
            QualitySettings.streamingMipmapsActive = true;
        }
    }
}
