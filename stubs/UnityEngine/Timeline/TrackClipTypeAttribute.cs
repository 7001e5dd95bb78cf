// Stand-in for UnityEngine.Timeline.TrackClipTypeAttribute (Unity engine): the clip type a track holds (editor only).
namespace UnityEngine.Timeline
{
    [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true)]
    public class TrackClipTypeAttribute : System.Attribute
    {
        public TrackClipTypeAttribute(System.Type clipClass)
        {
        }
    }
}
