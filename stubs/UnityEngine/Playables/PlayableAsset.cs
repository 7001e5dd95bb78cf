// Stand-in for UnityEngine.Playables.PlayableAsset (Unity engine): an asset that builds a playable
// (a timeline clip's content or a whole timeline).
namespace UnityEngine.Playables
{
    public abstract class PlayableAsset : ScriptableObject
    {
        public abstract Playable CreatePlayable(PlayableGraph graph, GameObject owner);

        public virtual double duration { get { return 0d; } }
    }
}
