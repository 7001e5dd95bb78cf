// Stand-in for WellFired.USTimelineBase (uSequencer runtime): base of the timelines inside a timeline container.
using UnityEngine;

namespace WellFired
{
    public class USTimelineBase : MonoBehaviour
    {
    }
}
