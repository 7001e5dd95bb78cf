// Stand-in for JaltaVan.USTimelineBase (uSequencer runtime): base of the timelines inside a timeline container.
using UnityEngine;

namespace JaltaVan
{
    public class USTimelineBase : MonoBehaviour
    {
    }
}
