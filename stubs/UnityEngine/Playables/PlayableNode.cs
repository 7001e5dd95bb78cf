// Part of the Unity Playables stand-in: what a Playable handle points at (its behaviour, its local
// time and whether it is playing).
namespace UnityEngine.Playables
{
    internal class PlayableNode
    {
        public PlayableBehaviour Behaviour;
        public double Time;
        public double Duration;
        public bool Playing;
    }
}
