// Stand-in for WellFired.USEventBase (uSequencer runtime): one event on a sequence's timeline. The
// sequence fires it when its FireTime is reached, processes it while it runs and stops it when the
// sequence stops or its Duration has passed.
using UnityEngine;

namespace WellFired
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

        public virtual void PauseEvent()
        {
        }

        public virtual void ResumeEvent()
        {
        }

        /// <summary>Called when the event's Duration has run out.</summary>
        public virtual void EndEvent()
        {
        }

        /// <summary>Called when the sequence is scrubbed to deltaTime into the event.</summary>
        public virtual void ManuallySetTime(float deltaTime)
        {
        }

        public virtual void MakeUnique()
        {
        }

        /// <summary>The timeline this event sits on (its parent).</summary>
        public USTimelineBase Timeline
        {
            get { return transform.parent != null ? transform.parent.GetComponent<USTimelineBase>() : null; }
        }

        /// <summary>An event with a negative Duration fires once and never ends.</summary>
        public bool IsFireAndForgetEvent
        {
            get { return Duration < 0f; }
        }

        private Transform[] additionalObjects = new Transform[0];
        private string[] additionalObjectsPaths = new string[0];

        public Transform[] GetAdditionalObjects()
        {
            return additionalObjects;
        }

        public void SetAdditionalObjects(Transform[] objects)
        {
            additionalObjects = objects;
        }

        /// <summary>The scene paths of the additional objects, kept for FixupAdditionalObjects.</summary>
        public void SetSerializedAdditionalObjectsPaths(string[] paths)
        {
            additionalObjectsPaths = paths;
        }

        /// <summary>Finds the additional objects again by their kept scene paths.</summary>
        public void FixupAdditionalObjects()
        {
            additionalObjects = new Transform[additionalObjectsPaths.Length];
            for (int i = 0; i < additionalObjectsPaths.Length; i++)
            {
                GameObject go = GameObject.Find(additionalObjectsPaths[i]);
                additionalObjects[i] = go != null ? go.transform : null;
            }
        }

        /// <summary>True when every additional object is there.</summary>
        public bool HasValidAdditionalObjects()
        {
            foreach (Transform t in additionalObjects)
                if (t == null) return false;
            return true;
        }
    }
}
