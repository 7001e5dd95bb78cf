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
        /// <summary>
        /// Always an empty array in this stub, unlike Behavior Designer, which returns one flag per
        /// event type telling which events the tree's tasks handle.
        /// </summary>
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
        /// <summary>
        /// An empty body in this stub; in Behavior Designer it deserializes the tree and its
        /// variables from the behavior source before use.
        /// </summary>
        public void CheckForSerialization() { }
        /// <summary>
        /// An empty body in this stub; in Behavior Designer it records the values that a restart
        /// with ResetValuesOnRestart set goes back to.
        /// </summary>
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
            if (activeTaskCoroutines == null)
            {
                activeTaskCoroutines = new Dictionary<string, List<TaskCoroutine>>();
            }
            TaskCoroutine taskCoroutine = new TaskCoroutine(this, (IEnumerator)method.Invoke(task, args), methodName);
            List<TaskCoroutine> list;
            if (!activeTaskCoroutines.TryGetValue(methodName, out list))
            {
                list = new List<TaskCoroutine>();
                activeTaskCoroutines.Add(methodName, list);
            }
            list.Add(taskCoroutine);
            return taskCoroutine.Coroutine;
        }

        public void StopTaskCoroutine(string methodName)
        {
            List<TaskCoroutine> list;
            if (activeTaskCoroutines != null && activeTaskCoroutines.TryGetValue(methodName, out list))
            {
                foreach (TaskCoroutine taskCoroutine in list.ToArray()) taskCoroutine.Stop();
                activeTaskCoroutines.Remove(methodName);
            }
        }

        public void StopAllTaskCoroutines()
        {
            StopAllCoroutines();
            if (activeTaskCoroutines != null)
            {
                activeTaskCoroutines.Clear();
            }
        }

        public void TaskCoroutineEnded(TaskCoroutine taskCoroutine, string coroutineName)
        {
            List<TaskCoroutine> list;
            if (activeTaskCoroutines != null && activeTaskCoroutines.TryGetValue(coroutineName, out list))
            {
                list.Remove(taskCoroutine);
                if (list.Count == 0) activeTaskCoroutines.Remove(coroutineName);
            }
        }

        private Dictionary<string, List<TaskCoroutine>> activeTaskCoroutines;

        // Physics messages go on to the running tasks.
        public void OnCollisionEnter(Collision collision) { foreach (Task t in GetActiveTasks()) t.OnCollisionEnter(collision); }
        public void OnCollisionExit(Collision collision) { foreach (Task t in GetActiveTasks()) t.OnCollisionExit(collision); }
        public void OnCollisionStay(Collision collision) { foreach (Task t in GetActiveTasks()) t.OnCollisionStay(collision); }
        public void OnTriggerEnter(Collider other) { foreach (Task t in GetActiveTasks()) t.OnTriggerEnter(other); }
        public void OnTriggerExit(Collider other) { foreach (Task t in GetActiveTasks()) t.OnTriggerExit(other); }
        public void OnTriggerStay(Collider other) { foreach (Task t in GetActiveTasks()) t.OnTriggerStay(other); }
        public void OnCollisionEnter2D(Collision2D collision) { foreach (Task t in GetActiveTasks()) t.OnCollisionEnter2D(collision); }
        public void OnCollisionExit2D(Collision2D collision) { foreach (Task t in GetActiveTasks()) t.OnCollisionExit2D(collision); }
        public void OnCollisionStay2D(Collision2D collision) { foreach (Task t in GetActiveTasks()) t.OnCollisionStay2D(collision); }
        public void OnTriggerEnter2D(Collider2D other) { foreach (Task t in GetActiveTasks()) t.OnTriggerEnter2D(other); }
        public void OnTriggerExit2D(Collider2D other) { foreach (Task t in GetActiveTasks()) t.OnTriggerExit2D(other); }
        public void OnTriggerStay2D(Collider2D other) { foreach (Task t in GetActiveTasks()) t.OnTriggerStay2D(other); }
        public void OnControllerColliderHit(ControllerColliderHit hit) { foreach (Task t in GetActiveTasks()) t.OnControllerColliderHit(hit); }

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
