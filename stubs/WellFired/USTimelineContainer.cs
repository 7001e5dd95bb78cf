// Stand-in for WellFired.USTimelineContainer (uSequencer runtime): groups the timelines of one
// affected object under a sequence; the game's events read the affected object and whether the
// resources they replaced must be deleted afterwards.
using UnityEngine;

namespace WellFired
{
    public class USTimelineContainer : MonoBehaviour
    {
        public Transform AffectedObject;
        public bool needDeleteRes = true;
    }
}
