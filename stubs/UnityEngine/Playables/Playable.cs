// Stand-in for UnityEngine.Playables.Playable (Unity engine): a handle on one node of a playable
// graph; here it carries the node's behaviour and its local time.
namespace UnityEngine.Playables
{
    public struct Playable
    {
        internal PlayableNode Node;

        internal Playable(PlayableNode node)
        {
            Node = node;
        }

        public static Playable Null { get { return new Playable(null); } }

        public bool IsNull() { return Node == null; }

        public double GetTime() { return Node != null ? Node.Time : 0d; }

        public void SetTime(double time) { if (Node != null) Node.Time = time; }

        public double GetDuration() { return Node != null ? Node.Duration : 0d; }
    }
}
