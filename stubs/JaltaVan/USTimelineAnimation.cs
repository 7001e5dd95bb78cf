// Stand-in for JaltaVan.USTimelineAnimation (uSequencer runtime): a timeline of animation clips.
namespace JaltaVan
{
    public class USTimelineAnimation : USTimelineBase
    {
    }
}
