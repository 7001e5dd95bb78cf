// Stand-in for BehaviorDesigner.Runtime.BehaviorSource (Behavior Designer): a tree's root task and
// its variables (what the editor serializes into a Behavior or an ExternalBehavior).
using System.Collections.Generic;
using BehaviorDesigner.Runtime.Tasks;

namespace BehaviorDesigner.Runtime
{
    public class BehaviorSource
    {
        public string behaviorName = "Behavior";
        public string behaviorDescription = string.Empty;
        private Task mRootTask;
        private List<SharedVariable> mVariables;

        public Task RootTask { get { return mRootTask; } set { mRootTask = value; } }
        public List<SharedVariable> Variables { get { return mVariables; } set { mVariables = value; } }

        public SharedVariable GetVariable(string name)
        {
            if (name == null || mVariables == null)
            {
                return null;
            }
            for (int i = 0; i < mVariables.Count; ++i)
            {
                if (mVariables[i].Name == name)
                {
                    return mVariables[i];
                }
            }
            return null;
        }

        public List<SharedVariable> GetAllVariables() { return mVariables; }

        public void SetVariable(string name, SharedVariable sharedVariable)
        {
            if (mVariables == null)
            {
                mVariables = new List<SharedVariable>();
            }
            sharedVariable.Name = name;
            sharedVariable.IsShared = true;
            for (int i = 0; i < mVariables.Count; ++i)
            {
                if (mVariables[i].Name == name)
                {
                    mVariables[i] = sharedVariable;
                    return;
                }
            }
            mVariables.Add(sharedVariable);
        }
    }
}
