// Stand-in for UnityEngine.Timeline.TrackBindingTypeAttribute (Unity engine): the type of object a track is bound to (editor only).
namespace UnityEngine.Timeline
{
    [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true)]
    public class TrackBindingTypeAttribute : System.Attribute
    {
        public TrackBindingTypeAttribute(System.Type type)
        {
        }
    }
}
