// Stand-in for WellFired.USTimelineAnimation (uSequencer runtime): a timeline of animation clips.
namespace WellFired
{
    public class USTimelineAnimation : USTimelineBase
    {
    }
}
