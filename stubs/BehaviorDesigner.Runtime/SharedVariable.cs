// Stand-in for BehaviorDesigner.Runtime.SharedVariable (Behavior Designer): a value a tree's tasks
// share by name (IsShared) or a task's own value.
using System;

namespace BehaviorDesigner.Runtime
{
    public abstract class SharedVariable
    {
        private bool mIsShared = false;
        private bool mIsGlobal = false;
        private string mName = string.Empty;

        public bool IsShared { get { return mIsShared; } set { mIsShared = value; } }
        public bool IsGlobal { get { return mIsGlobal; } set { mIsGlobal = value; } }
        public string Name { get { return mName; } set { mName = value; } }
        public bool IsNone { get { return mIsShared && string.IsNullOrEmpty(mName); } }

        public abstract object GetValue();
        public abstract void SetValue(object value);
        public abstract Type ValueType { get; }

        /// <summary>A copy holding the same name and value (the manager gives each running tree its own).</summary>
        internal SharedVariable CloneVariable() { return (SharedVariable)MemberwiseClone(); }
    }
}
