// Stand-in for BehaviorDesigner.Runtime.BehaviorManager (Behavior Designer): the one component that
// runs every enabled Behavior's tree. Each frame (Update, driven by the engine loop) it ticks the
// trees: a task starts (OnStart), updates (OnUpdate) until it no longer answers Running, and ends
// (OnEnd); parent tasks say which child runs next and how the children's results combine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public class BehaviorManager : MonoBehaviour
    {
        public static BehaviorManager instance;

        public enum ExecutionsPerTickType { NoDuplicates, Count }

        /// <summary>The manager's record of one running tree (pooled through ObjectPool).</summary>
        public class BehaviorTree
        {
            /// <summary>A conditional the tree checks again while a lower task runs (pooled).</summary>
            public class ConditionalReevaluate
            {
                public int index;
                public TaskStatus taskStatus;
                public int compositeIndex = -1;
                public int stackIndex = -1;

                public void Initialize(int i, TaskStatus status, int stack, int composite)
                {
                    index = i;
                    taskStatus = status;
                    stackIndex = stack;
                    compositeIndex = composite;
                }
            }

            public Behavior behavior;
            public Task rootTask;
            public List<Task> taskList = new List<Task>();
            /// <summary>
            /// Nothing in this stub adds to this list, since ConditionalAbortIndex checks
            /// conditional aborts while the tree runs. Behavior Designer records the conditionals
            /// it reevaluates here.
            /// </summary>
            public List<ConditionalReevaluate> conditionalReevaluate = new List<ConditionalReevaluate>();
            internal List<KeyValuePair<SharedVariable, object>> startValues = new List<KeyValuePair<SharedVariable, object>>();

            public void Initialize(Behavior b)
            {
                behavior = b;
                rootTask = null;
                taskList.Clear();
                conditionalReevaluate.Clear();
                startValues.Clear();
            }
        }

        /// <summary>Data used while tasks are added to a tree.</summary>
        public class TaskAddData
        {
            /// <summary>A field value that overrides a nested tree's value (pooled in dictionaries).</summary>
            public class OverrideFieldValue
            {
                private object value;
                private int depth;

                public object Value { get { return value; } }
                public int Depth { get { return depth; } }

                public void Initialize(object v, int d)
                {
                    value = v;
                    depth = d;
                }
            }
        }

        private UpdateIntervalType updateInterval = UpdateIntervalType.EveryFrame;
        private float updateIntervalSeconds = 0f;
        private ExecutionsPerTickType executionsPerTick = ExecutionsPerTickType.NoDuplicates;
        private int maxTaskExecutionsPerTick = 100;

        private List<BehaviorTree> behaviorTrees = new List<BehaviorTree>();
        private Dictionary<Behavior, BehaviorTree> behaviorTreeMap = new Dictionary<Behavior, BehaviorTree>();
        private Dictionary<Behavior, BehaviorTree> pausedBehaviorTrees = new Dictionary<Behavior, BehaviorTree>();
        private float lastUpdateTime = 0f;
        private int tickCount = 0;
        private int executionsThisTick = 0;

        public UpdateIntervalType UpdateInterval { get { return updateInterval; } set { updateInterval = value; } }
        public float UpdateIntervalSeconds { get { return updateIntervalSeconds; } set { updateIntervalSeconds = value; } }
        public ExecutionsPerTickType ExecutionsPerTick { get { return executionsPerTick; } set { executionsPerTick = value; } }
        public int MaxTaskExecutionsPerTick { get { return maxTaskExecutionsPerTick; } set { maxTaskExecutionsPerTick = value; } }

        public void Awake()
        {
            instance = this;
        }

        public void OnDestroy()
        {
            if (instance == this)
            {
                instance = null;
            }
        }

        public void Update()
        {
            if (updateInterval == UpdateIntervalType.EveryFrame)
            {
                Tick();
            }
            else if (updateInterval == UpdateIntervalType.SpecifySeconds && Time.time - lastUpdateTime >= updateIntervalSeconds)
            {
                Tick();
                lastUpdateTime = Time.time;
            }
        }

        public void LateUpdate()
        {
            foreach (BehaviorTree tree in behaviorTrees.ToArray())
            {
                foreach (Task task in tree.taskList)
                {
                    if (task.m_Started && !(task is ParentTask)) task.OnLateUpdate();
                }
            }
        }

        public void FixedUpdate()
        {
            foreach (BehaviorTree tree in behaviorTrees.ToArray())
            {
                foreach (Task task in tree.taskList)
                {
                    if (task.m_Started && !(task is ParentTask)) task.OnFixedUpdate();
                }
            }
        }

        public bool IsBehaviorEnabled(Behavior behavior)
        {
            return behavior != null && behaviorTreeMap.ContainsKey(behavior);
        }

        /// <summary>
        /// Starts the behavior's tree, or resumes it when it was paused. Each start works on a fresh
        /// copy of the authored tree, so every GameObject has its own task objects.
        /// </summary>
        public void EnableBehavior(Behavior behavior)
        {
            if (behavior == null)
            {
                return;
            }
            BehaviorTree tree;
            if (pausedBehaviorTrees.TryGetValue(behavior, out tree))
            {
                pausedBehaviorTrees.Remove(behavior);
                behaviorTrees.Add(tree);
                behaviorTreeMap.Add(behavior, tree);
                behavior.ExecutionStatus = TaskStatus.Running;
                foreach (Task task in tree.taskList) task.OnPause(false);
                return;
            }
            if (behaviorTreeMap.ContainsKey(behavior))
            {
                return;
            }
            Task template = behavior.TemplateRoot();
            if (template == null)
            {
                Debug.LogWarning("The behavior \"" + behavior.BehaviorName + "\" on GameObject \"" + behavior.gameObject.name + "\" contains no root task. This behavior will be disabled.");
                return;
            }
            tree = ObjectPool<BehaviorTree>.Get();
            tree.Initialize(behavior);

            BehaviorSource source = behavior.GetBehaviorSource();
            List<SharedVariable> templateVariables = behavior.TemplateVariables();
            if (templateVariables != null)
            {
                if (source.Variables == null) source.Variables = new List<SharedVariable>();
                foreach (SharedVariable variable in templateVariables)
                {
                    if (source.GetVariable(variable.Name) == null) source.Variables.Add(variable.CloneVariable());
                }
            }
            if (source.Variables != null)
            {
                foreach (SharedVariable variable in source.Variables)
                {
                    tree.startValues.Add(new KeyValuePair<SharedVariable, object>(variable, variable.GetValue()));
                }
            }

            tree.rootTask = CopyTask(template, behavior, tree.taskList);
            source.RootTask = tree.rootTask;
            behaviorTrees.Add(tree);
            behaviorTreeMap.Add(behavior, tree);
            behavior.ExecutionStatus = TaskStatus.Running;
            foreach (Task task in tree.taskList) task.OnAwake();
            behavior.OnBehaviorStarted();
        }

        public void DisableBehavior(Behavior behavior)
        {
            DisableBehavior(behavior, false);
        }

        /// <summary>Pausing keeps the tree where it is; stopping ends its running tasks and drops it.</summary>
        public void DisableBehavior(Behavior behavior, bool paused)
        {
            if (behavior == null)
            {
                return;
            }
            BehaviorTree tree;
            if (behaviorTreeMap.TryGetValue(behavior, out tree))
            {
                behaviorTreeMap.Remove(behavior);
                behaviorTrees.Remove(tree);
                if (paused)
                {
                    pausedBehaviorTrees.Add(behavior, tree);
                    foreach (Task task in tree.taskList) task.OnPause(true);
                    return;
                }
            }
            else if (paused || !pausedBehaviorTrees.TryGetValue(behavior, out tree))
            {
                return;
            }
            pausedBehaviorTrees.Remove(behavior);
            AbortTask(tree.rootTask);
            behavior.ExecutionStatus = TaskStatus.Inactive;
            EndTree(tree);
        }

        public void DestroyBehavior(Behavior behavior)
        {
            DisableBehavior(behavior, false);
        }

        /// <summary>Runs one tick of every enabled tree.</summary>
        public void Tick()
        {
            tickCount++;
            foreach (BehaviorTree tree in behaviorTrees.ToArray())
            {
                if (tree.behavior != null && behaviorTreeMap.ContainsKey(tree.behavior))
                {
                    TickTree(tree);
                }
            }
        }

        /// <summary>Runs one tick of one behavior's tree.</summary>
        public void Tick(Behavior behavior)
        {
            BehaviorTree tree;
            if (behavior != null && behaviorTreeMap.TryGetValue(behavior, out tree))
            {
                tickCount++;
                TickTree(tree);
            }
        }

        /// <summary>This build's message: hands data to every listening task of type T in the owner's tree.</summary>
        public void OnSendMessage<T>(Behavior owner, object data) where T : Task
        {
            BehaviorTree tree;
            if (owner == null || (!behaviorTreeMap.TryGetValue(owner, out tree) && !pausedBehaviorTrees.TryGetValue(owner, out tree)))
            {
                return;
            }
            foreach (Task task in tree.taskList)
            {
                if (task is T && task.IsAddListener()) task.OnSendMessage(data);
            }
        }

        public List<Task> GetActiveTasks(Behavior behavior)
        {
            return behavior == null ? null : behavior.GetActiveTasks();
        }

        private void TickTree(BehaviorTree tree)
        {
            executionsThisTick = 0;
            // Each tick in this stub walks down from the root through every running parent again,
            // calling CanExecute and CurrentChildIndex on the way. Behavior Designer instead keeps
            // each running branch on an execution stack and resumes the active task directly.
            TaskStatus status = RunTask(tree.rootTask, tree);
            if (status == TaskStatus.Running || !behaviorTreeMap.ContainsKey(tree.behavior))
            {
                return;
            }
            Behavior behavior = tree.behavior;
            if (behavior.RestartWhenComplete)
            {
                foreach (Task task in tree.taskList) task.OnBehaviorRestart();
                if (behavior.ResetValuesOnRestart)
                {
                    foreach (KeyValuePair<SharedVariable, object> pair in tree.startValues) pair.Key.SetValue(pair.Value);
                }
                behavior.OnBehaviorRestarted();
                return;
            }
            behaviorTreeMap.Remove(behavior);
            behaviorTrees.Remove(tree);
            behavior.ExecutionStatus = status;
            EndTree(tree);
        }

        private void EndTree(BehaviorTree tree)
        {
            foreach (Task task in tree.taskList) task.OnBehaviorComplete();
            Behavior behavior = tree.behavior;
            tree.behavior = null;
            ObjectPool<BehaviorTree>.Return(tree);
            behavior.OnBehaviorEnded();
        }

        private TaskStatus RunTask(Task task, BehaviorTree tree)
        {
            if (!task.m_Started && task.m_LastTick == tickCount && !CanRunAgain())
            {
                // Already ran to the end in this tick: it runs again in the next one.
                return TaskStatus.Running;
            }
            executionsThisTick++;
            task.m_LastTick = tickCount;
            if (!task.m_Started)
            {
                task.m_Started = true;
                if (tree.behavior.LogTaskChanges) Debug.Log(tree.behavior.gameObject.name + ": start " + task.GetType().Name);
                task.OnStart();
            }
            TaskStatus status;
            ParentTask parent = task as ParentTask;
            if (parent != null)
            {
                status = parent.CanRunParallelChildren() ? RunParallel(parent, tree) : RunChildren(parent, tree);
            }
            else
            {
                status = task.OnUpdate();
            }
            task.m_LastStatus = status;
            if (status != TaskStatus.Running && task.m_Started)
            {
                task.m_Started = false;
                if (tree.behavior.LogTaskChanges) Debug.Log(tree.behavior.gameObject.name + ": end " + task.GetType().Name + " " + status);
                task.OnEnd();
            }
            return status;
        }

        private bool CanRunAgain()
        {
            return executionsPerTick == ExecutionsPerTickType.Count && executionsThisTick < maxTaskExecutionsPerTick;
        }

        private TaskStatus RunChildren(ParentTask parent, BehaviorTree tree)
        {
            TaskStatus last = TaskStatus.Inactive;
            List<Task> children = parent.Children;
            while (children != null && parent.CanExecute())
            {
                int index = parent.CurrentChildIndex();
                if (index < 0 || index >= children.Count)
                {
                    break;
                }
                Task child = children[index];
                if (child.m_Started)
                {
                    int abortIndex = ConditionalAbortIndex(parent, index);
                    if (abortIndex >= 0)
                    {
                        AbortTask(child);
                        parent.OnConditionalAbort(abortIndex);
                        continue;
                    }
                }
                else
                {
                    if (child.m_LastTick == tickCount && !CanRunAgain())
                    {
                        return TaskStatus.Running;
                    }
                    parent.OnChildStarted();
                    parent.OnChildStarted(index);
                }
                TaskStatus status = RunTask(child, tree);
                if (status == TaskStatus.Running)
                {
                    return TaskStatus.Running;
                }
                parent.OnChildExecuted(status);
                parent.OnChildExecuted(index, status);
                last = status;
            }
            if (last == TaskStatus.Inactive)
            {
                last = TaskStatus.Success;
            }
            return parent.Decorate(parent.OverrideStatus(last));
        }

        /// <summary>
        /// Conditional aborts, checked while the child at runningIndex is still running: a
        /// composite marked Self (or Both) checks its own earlier conditionals, and an earlier
        /// sibling composite marked LowerPriority (or Both) checks its conditionals. When one of
        /// them now answers differently, that index is where the parent starts again; -1 if none.
        /// </summary>
        private int ConditionalAbortIndex(ParentTask parent, int runningIndex)
        {
            Composite self = parent as Composite;
            bool selfAbort = self != null && (self.AbortType == AbortType.Self || self.AbortType == AbortType.Both);
            for (int i = 0; i < runningIndex; ++i)
            {
                Task earlier = parent.Children[i];
                if (selfAbort && earlier is Conditional && earlier.m_LastStatus != TaskStatus.Inactive && ConditionalChanged(earlier))
                {
                    return i;
                }
                Composite composite = earlier as Composite;
                if (composite != null && composite.Children != null && (composite.AbortType == AbortType.LowerPriority || composite.AbortType == AbortType.Both))
                {
                    foreach (Task grandChild in composite.Children)
                    {
                        if (grandChild is Conditional && grandChild.m_LastStatus != TaskStatus.Inactive && ConditionalChanged(grandChild))
                        {
                            return i;
                        }
                    }
                }
            }
            return -1;
        }

        private static bool ConditionalChanged(Task conditional)
        {
            TaskStatus last = conditional.m_LastStatus;
            TaskStatus now = conditional.OnUpdate();
            return now != last;
        }

        /// <summary>
        /// This stub runs the children of a parallel parent in the same recursive walk, one after
        /// another in index order. Behavior Designer gives each parallel child its own execution
        /// stack.
        /// </summary>
        private TaskStatus RunParallel(ParentTask parent, BehaviorTree tree)
        {
            List<Task> children = parent.Children;
            if (children == null)
            {
                return TaskStatus.Success;
            }
            for (int i = 0; i < children.Count; ++i)
            {
                Task child = children[i];
                if (!IsDoneInRun(child, parent))
                {
                    if (!child.m_Started)
                    {
                        parent.OnChildStarted(i);
                    }
                    TaskStatus status = RunTask(child, tree);
                    if (status != TaskStatus.Running)
                    {
                        MarkDoneInRun(child, parent);
                    }
                    parent.OnChildExecuted(i, status);
                }
            }
            TaskStatus result = parent.OverrideStatus();
            if (result != TaskStatus.Running)
            {
                foreach (Task child in children) AbortTask(child);
                m_ParallelDone.Remove(parent);
            }
            return result;
        }

        /// <summary>Children of a running parallel that have already finished in its current run.</summary>
        private Dictionary<ParentTask, HashSet<Task>> m_ParallelDone = new Dictionary<ParentTask, HashSet<Task>>();

        private bool IsDoneInRun(Task child, ParentTask parent)
        {
            HashSet<Task> done;
            return m_ParallelDone.TryGetValue(parent, out done) && done.Contains(child);
        }

        private void MarkDoneInRun(Task child, ParentTask parent)
        {
            HashSet<Task> done;
            if (!m_ParallelDone.TryGetValue(parent, out done))
            {
                done = new HashSet<Task>();
                m_ParallelDone.Add(parent, done);
            }
            done.Add(child);
        }

        /// <summary>Ends a running task and its running children, deepest first.</summary>
        private void AbortTask(Task task)
        {
            if (task == null)
            {
                return;
            }
            ParentTask parent = task as ParentTask;
            if (parent != null)
            {
                m_ParallelDone.Remove(parent);
                if (parent.Children != null)
                {
                    foreach (Task child in parent.Children) AbortTask(child);
                }
            }
            if (task.m_Started)
            {
                task.m_Started = false;
                task.OnEnd();
            }
        }

        private static Task CopyTask(Task template, Behavior behavior, List<Task> taskList)
        {
            Task task = template.CloneTask();
            task.m_Started = false;
            task.m_LastTick = -1;
            task.m_LastStatus = TaskStatus.Inactive;
            task.ID = taskList.Count;
            task.Bind(behavior);
            taskList.Add(task);
            CopyFields(task, behavior);
            ParentTask parent = task as ParentTask;
            if (parent != null && parent.Children != null)
            {
                List<Task> children = new List<Task>();
                foreach (Task child in parent.Children)
                {
                    if (child != null && !child.Disabled) children.Add(CopyTask(child, behavior, taskList));
                }
                parent.SetChildren(children);
            }
            return task;
        }

        /// <summary>
        /// Named shared variables are bound to the behavior's variable of that name; a task's own
        /// variables, arrays and lists are copied so no two trees share them.
        /// </summary>
        private static void CopyFields(Task task, Behavior behavior)
        {
            for (Type type = task.GetType(); type != null && type != typeof(Task) && type != typeof(ParentTask); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object value = field.GetValue(task);
                    if (value == null || field.IsInitOnly)
                    {
                        continue;
                    }
                    if (value is SharedVariable)
                    {
                        field.SetValue(task, BindVariable((SharedVariable)value, behavior));
                    }
                    else if (value is SharedVariable[])
                    {
                        SharedVariable[] array = (SharedVariable[])((Array)value).Clone();
                        for (int i = 0; i < array.Length; ++i) if (array[i] != null) array[i] = BindVariable(array[i], behavior);
                        field.SetValue(task, array);
                    }
                    else if (value is Array)
                    {
                        field.SetValue(task, ((Array)value).Clone());
                    }
                    else if (value is IList && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>))
                    {
                        IList copy = (IList)Activator.CreateInstance(value.GetType());
                        foreach (object item in (IList)value) copy.Add(item is SharedVariable ? BindVariable((SharedVariable)item, behavior) : item);
                        field.SetValue(task, copy);
                    }
                }
            }
        }

        private static SharedVariable BindVariable(SharedVariable variable, Behavior behavior)
        {
            if (variable.IsShared && !string.IsNullOrEmpty(variable.Name))
            {
                SharedVariable bound = behavior.GetVariable(variable.Name);
                if (bound != null)
                {
                    return bound;
                }
            }
            return variable.CloneVariable();
        }

        internal static IEnumerable<Task> AllTasks(Task root)
        {
            if (root == null)
            {
                yield break;
            }
            yield return root;
            ParentTask parent = root as ParentTask;
            if (parent != null && parent.Children != null)
            {
                foreach (Task child in parent.Children)
                {
                    foreach (Task task in AllTasks(child)) yield return task;
                }
            }
        }
    }
}
