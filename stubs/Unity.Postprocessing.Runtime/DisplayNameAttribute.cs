// Stand-in for UnityEngine.Rendering.PostProcessing.DisplayNameAttribute (post-processing stack):
// the name the inspector shows for a parameter.
namespace UnityEngine.Rendering.PostProcessing
{
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class DisplayNameAttribute : System.Attribute
    {
        public readonly string displayName;
        public DisplayNameAttribute(string displayName) { this.displayName = displayName; }
    }
}
