// Stand-in for UnityEngine.Playables.PlayableGraph (Unity engine): the set of playables a director
// built; it keeps them so that they can be destroyed together.
using System.Collections.Generic;

namespace UnityEngine.Playables
{
    public struct PlayableGraph
    {
        internal List<PlayableNode> Nodes;

        public static PlayableGraph Create() { PlayableGraph graph = new PlayableGraph(); graph.Nodes = new List<PlayableNode>(); return graph; }

        public bool IsValid() { return Nodes != null; }

        // No scene reference table here (see ExposedReference).
        public IExposedPropertyTable GetResolver() { return null; }

        internal Playable Add(PlayableBehaviour behaviour)
        {
            PlayableNode node = new PlayableNode();
            node.Behaviour = behaviour;
            if (Nodes != null) Nodes.Add(node);
            Playable playable = new Playable(node);
            if (behaviour != null) behaviour.OnPlayableCreate(playable);
            return playable;
        }

        public void Destroy()
        {
            if (Nodes == null) return;
            foreach (PlayableNode node in Nodes)
                if (node.Behaviour != null) node.Behaviour.OnPlayableDestroy(new Playable(node));
            Nodes.Clear();
        }
    }
}
