// Stand-in for UnityEngine.AsyncOperation (Unity engine): an operation a coroutine can wait on.
using System;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        bool m_Done;
        public virtual bool isDone { get { return m_Done; } }
        public float progress { get { return isDone ? 1f : m_Progress; } }
        internal float m_Progress;
        public int priority { get; set; }
        /// <summary>
        /// This is only stored; in Unity, false holds a scene load at 0.9 progress.
        /// </summary>
        public bool allowSceneActivation { get; set; } = true;
        public event Action<AsyncOperation> completed;

        public AsyncOperation() { }
        internal AsyncOperation(bool done) { m_Done = done; }
        internal void Complete()
        {
            m_Done = true;
            completed?.Invoke(this);
        }
    }
}
