// Stand-in for BehaviorDesigner.Runtime.Behavior (Behavior Designer): the component that owns a tree
// (its own BehaviorSource or an ExternalBehavior) and its variables, and asks the BehaviorManager to
// run, pause or stop it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public abstract class Behavior : MonoBehaviour
    {
        public delegate void BehaviorHandler(Behavior behavior);

        public event BehaviorHandler OnBehaviorStart;
        public event BehaviorHandler OnBehaviorRestart;
        public event BehaviorHandler OnBehaviorEnd;

        /// <summary>This build's switch for instant task execution; kept for the Lua side.</summary>
        public static bool controlInstant = true;

        private bool startWhenEnabled = true;
        private bool pauseWhenDisabled = false;
        private bool restartWhenComplete = false;
        private bool logTaskChanges = false;
        private bool resetValuesOnRestart = false;
        private int group = 0;
        private ExternalBehavior externalBehavior;
        private BehaviorSource mBehaviorSource = new BehaviorSource();
        private bool hasInheritedVariables = false;
        private bool isPaused = false;
        private TaskStatus executionStatus = TaskStatus.Inactive;
        private bool hasStarted = false;
        private Dictionary<string, System.Action> eventTable;

        public bool StartWhenEnabled { get { return startWhenEnabled; } set { startWhenEnabled = value; } }
        public bool PauseWhenDisabled { get { return pauseWhenDisabled; } set { pauseWhenDisabled = value; } }
        public bool RestartWhenComplete { get { return restartWhenComplete; } set { restartWhenComplete = value; } }
        public bool LogTaskChanges { get { return logTaskChanges; } set { logTaskChanges = value; } }
        public bool ResetValuesOnRestart { get { return resetValuesOnRestart; } set { resetValuesOnRestart = value; } }
        public int Group { get { return group; } set { group = value; } }
        public bool HasInheritedVariables { get { return hasInheritedVariables; } set { hasInheritedVariables = value; } }
        public string BehaviorName { get { return mBehaviorSource.behaviorName; } set { mBehaviorSource.behaviorName = value; } }
        public string BehaviorDescription { get { return mBehaviorSource.behaviorDescription; } set { mBehaviorSource.behaviorDescription = value; } }
        public TaskStatus ExecutionStatus { get { return executionStatus; } set { executionStatus = value; } }
        public bool[] HasEvent { get { return new bool[0]; } }

        /// <summary>
        /// Swapping the tree stops the running one first; the new tree starts when the behavior is
        /// enabled again.
        /// </summary>
        public ExternalBehavior ExternalBehavior
        {
            get { return externalBehavior; }
            set
            {
                if (BehaviorManager.instance != null)
                {
                    BehaviorManager.instance.DisableBehavior(this);
                }
                mBehaviorSource.RootTask = null;
                mBehaviorSource.Variables = null;
                externalBehavior = value;
                if (startWhenEnabled && hasStarted && isActiveAndEnabled)
                {
                    EnableBehavior();
                }
            }
        }

        public BehaviorSource GetBehaviorSource() { return mBehaviorSource; }
        public void SetBehaviorSource(BehaviorSource behaviorSource) { mBehaviorSource = behaviorSource; m_OwnTemplate = null; }
        public UnityEngine.Object GetObject() { return this; }
        public string GetOwnerName() { return gameObject.name; }
        public void CheckForSerialization() { }
        public void SaveResetValues() { }

        public static BehaviorManager CreateBehaviorManager()
        {
            if (BehaviorManager.instance == null)
            {
                GameObject go = new GameObject();
                go.name = "Behavior Manager";
                return go.AddComponent<BehaviorManager>();
            }
            return BehaviorManager.instance;
        }

        public void Start()
        {
            hasStarted = true;
            if (startWhenEnabled)
            {
                EnableBehavior();
            }
        }

        public void OnEnable()
        {
            if (BehaviorManager.instance != null && isPaused)
            {
                BehaviorManager.instance.EnableBehavior(this);
                isPaused = false;
            }
            else if (startWhenEnabled && hasStarted)
            {
                EnableBehavior();
            }
        }

        public void OnDisable()
        {
            DisableBehavior(pauseWhenDisabled);
        }

        public void OnDestroy()
        {
            if (BehaviorManager.instance != null)
            {
                BehaviorManager.instance.DestroyBehavior(this);
            }
        }

        public void EnableBehavior()
        {
            CreateBehaviorManager();
            BehaviorManager.instance.EnableBehavior(this);
            isPaused = false;
        }

        public void DisableBehavior()
        {
            DisableBehavior(false);
        }

        public void DisableBehavior(bool pause)
        {
            if (BehaviorManager.instance != null)
            {
                BehaviorManager.instance.DisableBehavior(this, pause);
                isPaused = pause;
            }
        }

        public SharedVariable GetVariable(string name) { return mBehaviorSource.GetVariable(name); }
        public void SetVariable(string name, SharedVariable item) { mBehaviorSource.SetVariable(name, item); }
        public List<SharedVariable> GetAllVariables() { return mBehaviorSource.GetAllVariables(); }

        public void SetVariableValue(string name, object value)
        {
            SharedVariable variable = GetVariable(name);
            if (variable != null)
            {
                variable.SetValue(value);
            }
            else
            {
                Debug.LogError("Error: No variable exists with name " + name);
            }
        }

        public Task FindTaskWithName(string taskName)
        {
            List<Task> found = FindTasksWithName(taskName);
            return found.Count > 0 ? found[0] : null;
        }

        public List<Task> FindTasksWithName(string taskName)
        {
            List<Task> found = new List<Task>();
            foreach (Task task in BehaviorManager.AllTasks(mBehaviorSource.RootTask))
            {
                if (task.FriendlyName == taskName)
                {
                    found.Add(task);
                }
            }
            return found;
        }

        public List<Task> GetActiveTasks()
        {
            List<Task> found = new List<Task>();
            foreach (Task task in BehaviorManager.AllTasks(mBehaviorSource.RootTask))
            {
                if (task.m_Started && !(task is ParentTask))
                {
                    found.Add(task);
                }
            }
            return found;
        }

        public Coroutine StartTaskCoroutine(Task task, string methodName)
        {
            return StartTaskCoroutine(task, methodName, null);
        }

        public Coroutine StartTaskCoroutine(Task task, string methodName, object value)
        {
            MethodInfo method = task.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
            {
                Debug.LogError("Unable to start coroutine " + methodName + ": method not found");
                return null;
            }
            object[] args = method.GetParameters().Length == 0 ? null : new object[] { value };
            return StartCoroutine((IEnumerator)method.Invoke(task, args));
        }

        public void StopTaskCoroutine(string methodName) { StopCoroutine(methodName); }
        public void StopAllTaskCoroutines() { StopAllCoroutines(); }

        public void RegisterEvent(string name, System.Action handler)
        {
            if (eventTable == null)
            {
                eventTable = new Dictionary<string, System.Action>();
            }
            System.Action existing;
            eventTable.TryGetValue(name, out existing);
            eventTable[name] = existing + handler;
        }

        public void UnregisterEvent(string name, System.Action handler)
        {
            System.Action existing;
            if (eventTable != null && eventTable.TryGetValue(name, out existing))
            {
                eventTable[name] = existing - handler;
            }
        }

        public void SendEvent(string name)
        {
            System.Action handler;
            if (eventTable != null && eventTable.TryGetValue(name, out handler) && handler != null)
            {
                handler();
            }
        }

        public void OnBehaviorStarted() { if (OnBehaviorStart != null) OnBehaviorStart(this); }
        public void OnBehaviorRestarted() { if (OnBehaviorRestart != null) OnBehaviorRestart(this); }
        public void OnBehaviorEnded() { if (OnBehaviorEnd != null) OnBehaviorEnd(this); }

        /// <summary>The tree as authored: the external one, or this behavior's own first root task.</summary>
        private Task m_OwnTemplate;

        internal Task TemplateRoot()
        {
            if (externalBehavior != null)
            {
                return externalBehavior.BehaviorSource.RootTask;
            }
            if (m_OwnTemplate == null)
            {
                m_OwnTemplate = mBehaviorSource.RootTask;
            }
            return m_OwnTemplate;
        }

        internal List<SharedVariable> TemplateVariables()
        {
            return externalBehavior != null ? externalBehavior.BehaviorSource.Variables : null;
        }

        public override string ToString() { return mBehaviorSource.behaviorName; }
    }
}
