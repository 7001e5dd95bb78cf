// Stand-in for UnityEngine.Timeline.TrackColorAttribute (Unity engine): the colour a track is drawn with in the editor (editor only).
namespace UnityEngine.Timeline
{
    [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true)]
    public class TrackColorAttribute : System.Attribute
    {
        public TrackColorAttribute(float r, float g, float b)
        {
        }
    }
}
