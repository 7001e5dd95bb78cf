// Stand-in for BehaviorDesigner.Runtime.TaskCoroutine (Behavior Designer): a coroutine a task started
// by method name through its Behavior.
using System.Collections;
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public class TaskCoroutine
    {
        private readonly Behavior parent;
        private readonly string coroutineName;
        private Coroutine coroutine;

        public Coroutine Coroutine { get { return coroutine; } }

        public TaskCoroutine(Behavior parent, IEnumerator coroutine, string coroutineName)
        {
            this.parent = parent;
            this.coroutineName = coroutineName;
            this.coroutine = parent.StartCoroutine(RunCoroutine(coroutine));
        }

        /// <summary>
        /// Stopping here skips TaskCoroutineEnded; Behavior Designer's Stop sets a flag and still
        /// reports the end.
        /// </summary>
        public void Stop()
        {
            if (coroutine != null)
            {
                parent.StopCoroutine(coroutine);
                coroutine = null;
            }
        }

        private IEnumerator RunCoroutine(IEnumerator routine)
        {
            yield return routine;
            parent.TaskCoroutineEnded(this, coroutineName);
        }
    }
}
