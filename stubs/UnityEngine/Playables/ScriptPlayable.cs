// Stand-in for UnityEngine.Playables.ScriptPlayable<T> (Unity engine): a playable run by a
// PlayableBehaviour; Create copies nothing here: the template given is the behaviour used.
namespace UnityEngine.Playables
{
    public struct ScriptPlayable<T> where T : PlayableBehaviour, new()
    {
        private Playable m_Playable;

        public static ScriptPlayable<T> Create(PlayableGraph graph, int inputCount = 0)
        {
            return Create(graph, new T(), inputCount);
        }

        public static ScriptPlayable<T> Create(PlayableGraph graph, T template, int inputCount = 0)
        {
            ScriptPlayable<T> result = new ScriptPlayable<T>();
            result.m_Playable = graph.Add(template ?? new T());
            return result;
        }

        public T GetBehaviour() { return m_Playable.Node != null ? (T)m_Playable.Node.Behaviour : null; }

        public static implicit operator Playable(ScriptPlayable<T> playable) { return playable.m_Playable; }
    }
}
