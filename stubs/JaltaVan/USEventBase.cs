// Stand-in for JaltaVan.USEventBase (uSequencer runtime): one event on a sequence's timeline. The
// sequence fires it when its FireTime is reached, processes it while it runs and stops it when the
// sequence stops or its Duration has passed.
using UnityEngine;

namespace JaltaVan
{
    public abstract class USEventBase : MonoBehaviour
    {
        public float FireTime;
        public float Duration;
        /// <summary>Whether the event still fires when the sequence skips past its time.</summary>
        public bool FireOnSkip;

        /// <summary>The object the container of this event drives (null when none).</summary>
        public GameObject AffectedObject
        {
            get { return TimelineContainer != null && TimelineContainer.AffectedObject != null ? TimelineContainer.AffectedObject.gameObject : null; }
        }

        /// <summary>The nearest container above this event.</summary>
        public USTimelineContainer TimelineContainer
        {
            get { return GetComponentInParent<USTimelineContainer>(); }
        }

        public USSequencer Sequence
        {
            get { return GetComponentInParent<USSequencer>(); }
        }

        public abstract void FireEvent();

        public abstract void ProcessEvent(float runningTime);

        public virtual void StopEvent()
        {
        }

        public virtual void UndoEvent()
        {
        }
    }
}
