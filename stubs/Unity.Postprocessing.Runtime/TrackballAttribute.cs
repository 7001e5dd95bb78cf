// Stand-in for UnityEngine.Rendering.PostProcessing.TrackballAttribute (post-processing stack):
// marks a colour wheel parameter (lift, gamma or gain).
namespace UnityEngine.Rendering.PostProcessing
{
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class TrackballAttribute : System.Attribute
    {
        public enum Mode { None, Lift, Gamma, Gain }
        public readonly Mode mode;
        public TrackballAttribute(Mode mode) { this.mode = mode; }
    }
}
