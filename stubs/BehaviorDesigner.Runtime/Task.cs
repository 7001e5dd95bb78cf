// Stand-in for BehaviorDesigner.Runtime.Tasks.Task (Behavior Designer): the base of every node of a
// tree. The BehaviorManager binds it to its Behavior and calls the hooks below while the tree runs.
using System;
using System.Collections;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks
{
    public abstract class Task
    {
        protected GameObject gameObject;
        protected Transform transform;

        private Behavior owner;
        private int id = -1;
        protected string friendlyName = string.Empty;

        /// <summary>True while the task has started and not yet ended (kept by the manager).</summary>
        internal bool m_Started;
        /// <summary>The tick in which the task last ran, so NoDuplicates runs it once per tick.</summary>
        internal int m_LastTick = -1;
        /// <summary>The last result of the task, which conditional aborts compare against.</summary>
        internal TaskStatus m_LastStatus = TaskStatus.Inactive;

        public Behavior Owner { get { return owner; } set { owner = value; } }
        public int ID { get { return id; } set { id = value; } }
        public virtual string FriendlyName { get { return friendlyName; } set { friendlyName = value; } }
        public bool IsInstant = true;
        public bool Disabled;

        public virtual void OnAwake() { }
        public virtual void OnStart() { }
        public virtual TaskStatus OnUpdate() { return TaskStatus.Success; }
        public virtual void OnLateUpdate() { }
        public virtual void OnFixedUpdate() { }
        public virtual void OnEnd() { }
        public virtual void OnPause(bool paused) { }
        public virtual float GetPriority() { return 0f; }
        public virtual float GetUtility() { return 0f; }
        public virtual void OnBehaviorRestart() { }
        public virtual void OnBehaviorComplete() { }
        public virtual void OnReset() { }
        public virtual void OnDrawGizmos() { }
        public virtual void OnDrawGizmosSelected() { }
        /// <summary>This build's message hook: BehaviorManager.OnSendMessage hands data to matching tasks.</summary>
        public virtual void OnSendMessage(object data) { }
        /// <summary>This build's opt-in for OnSendMessage: only tasks answering true get messages.</summary>
        public virtual bool IsAddListener() { return false; }

        public virtual void OnCollisionEnter(Collision collision) { }
        public virtual void OnCollisionExit(Collision collision) { }
        public virtual void OnCollisionStay(Collision collision) { }
        public virtual void OnTriggerEnter(Collider other) { }
        public virtual void OnTriggerExit(Collider other) { }
        public virtual void OnTriggerStay(Collider other) { }
        public virtual void OnCollisionEnter2D(Collision2D collision) { }
        public virtual void OnCollisionExit2D(Collision2D collision) { }
        public virtual void OnCollisionStay2D(Collision2D collision) { }
        public virtual void OnTriggerEnter2D(Collider2D other) { }
        public virtual void OnTriggerExit2D(Collider2D other) { }
        public virtual void OnTriggerStay2D(Collider2D other) { }
        public virtual void OnControllerColliderHit(ControllerColliderHit hit) { }

        protected T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
        protected Component GetComponent(Type type) { return gameObject.GetComponent(type); }
        protected GameObject GetDefaultGameObject(GameObject go) { return go == null ? gameObject : go; }

        protected Coroutine StartCoroutine(IEnumerator routine) { return owner.StartCoroutine(routine); }
        protected void StartCoroutine(string methodName) { owner.StartTaskCoroutine(this, methodName); }
        protected void StopCoroutine(string methodName) { owner.StopTaskCoroutine(methodName); }
        protected void StopCoroutine(IEnumerator routine) { owner.StopCoroutine(routine); }
        protected void StopAllCoroutines() { owner.StopAllTaskCoroutines(); }

        internal void Bind(Behavior behavior)
        {
            owner = behavior;
            gameObject = behavior.gameObject;
            transform = behavior.transform;
        }

        internal Task CloneTask() { return (Task)MemberwiseClone(); }
    }
}
