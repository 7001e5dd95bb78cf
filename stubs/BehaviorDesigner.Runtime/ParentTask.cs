// Stand-in for BehaviorDesigner.Runtime.Tasks.ParentTask (Behavior Designer): a task with children;
// the manager asks it which child runs next and tells it how each child ended.
using System.Collections.Generic;

namespace BehaviorDesigner.Runtime.Tasks
{
    public abstract class ParentTask : Task
    {
        protected List<Task> children;

        public List<Task> Children { get { return children; } }

        public virtual int MaxChildren() { return int.MaxValue; }
        public virtual bool CanRunParallelChildren() { return false; }
        public virtual int CurrentChildIndex() { return 0; }
        public virtual bool CanExecute() { return true; }
        public virtual TaskStatus Decorate(TaskStatus status) { return status; }
        public virtual void OnChildExecuted(TaskStatus childStatus) { }
        public virtual void OnChildExecuted(int childIndex, TaskStatus childStatus) { }
        public virtual void OnChildStarted() { }
        public virtual void OnChildStarted(int childIndex) { }
        public virtual TaskStatus OverrideStatus(TaskStatus status) { return status; }
        public virtual TaskStatus OverrideStatus() { return TaskStatus.Running; }
        public virtual void OnConditionalAbort(int childIndex) { }

        public void AddChild(Task child, int index)
        {
            if (children == null)
            {
                children = new List<Task>();
            }
            children.Insert(index, child);
        }

        internal void SetChildren(List<Task> list) { children = list; }
    }
}
