// Stand-in for UnityEngine.Rendering.PostProcessing.ShaderIDs (post-processing stack): the shader
// property ids the effects set, taken once from their names.
namespace UnityEngine.Rendering.PostProcessing
{
    public static class ShaderIDs
    {
        public static readonly int Lut2D = Shader.PropertyToID("_Lut2D");
        public static readonly int Lut2D_Params = Shader.PropertyToID("_Lut2D_Params");
        public static readonly int PostExposure = Shader.PropertyToID("_PostExposure");
        public static readonly int ColorBalance = Shader.PropertyToID("_ColorBalance");
        public static readonly int ColorFilter = Shader.PropertyToID("_ColorFilter");
        public static readonly int HueSatCon = Shader.PropertyToID("_HueSatCon");
        public static readonly int ChannelMixerRed = Shader.PropertyToID("_ChannelMixerRed");
        public static readonly int ChannelMixerGreen = Shader.PropertyToID("_ChannelMixerGreen");
        public static readonly int ChannelMixerBlue = Shader.PropertyToID("_ChannelMixerBlue");
        public static readonly int Lift = Shader.PropertyToID("_Lift");
        public static readonly int InvGamma = Shader.PropertyToID("_InvGamma");
        public static readonly int Gain = Shader.PropertyToID("_Gain");
    }
}
