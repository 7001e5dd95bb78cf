// Stand-in for BehaviorDesigner.Runtime.ExternalBehavior (Behavior Designer): a tree kept as an asset
// that any Behavior can run.
using System.Collections.Generic;
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public abstract class ExternalBehavior : ScriptableObject
    {
        private BehaviorSource mBehaviorSource = new BehaviorSource();

        public BehaviorSource BehaviorSource { get { return mBehaviorSource; } set { mBehaviorSource = value; } }
        public BehaviorSource GetBehaviorSource() { return mBehaviorSource; }
        public void SetBehaviorSource(BehaviorSource behaviorSource) { mBehaviorSource = behaviorSource; }

        public SharedVariable GetVariable(string name) { return mBehaviorSource.GetVariable(name); }
        public void SetVariable(string name, SharedVariable item) { mBehaviorSource.SetVariable(name, item); }
        public List<SharedVariable> GetAllVariables() { return mBehaviorSource.GetAllVariables(); }
    }
}
