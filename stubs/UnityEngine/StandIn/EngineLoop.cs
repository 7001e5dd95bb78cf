// Not part of Unity: the frame loop of the engine stand-in. The start program (and tests) call
// Frame() to do what the engine does each frame: Start for new behaviours, FixedUpdate, Update,
// coroutines, Invoke timers, LateUpdate, end-of-frame coroutines and queued Destroy calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.StandIn
{
    public static class EngineLoop
    {
        static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<(Object obj, float at)> s_Destroy = new List<(Object, float)>();
        static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
        static readonly Dictionary<(Type, string), MethodInfo> s_Messages = new Dictionary<(Type, string), MethodInfo>();
        static readonly Queue<Action> s_MainThread = new Queue<Action>();

        class InvokeEntry { public MonoBehaviour Owner; public string Method; public float At; public float Repeat; }

        /// <summary>Seconds of game time that one frame advances.</summary>
        public static float FrameTime = 1f / 30f;

        /// <summary>The thread that runs the frames (the engine's main thread); 0 before the first frame.</summary>
        static int s_MainThreadId;

        /// <summary>Whether the caller runs on the main thread (any thread before the first frame).</summary>
        internal static bool OnMainThread { get { return s_MainThreadId == 0 || s_MainThreadId == Environment.CurrentManagedThreadId; } }

        /// <summary>Runs one frame.</summary>
        public static void Frame()
        {
            s_MainThreadId = Environment.CurrentManagedThreadId;
            // Game time moves by the fixed FrameTime on every frame, unlike Unity, which advances
            // it by the real time the frame took.
            Time.Advance(FrameTime);
            lock (s_MainThread) while (s_MainThread.Count > 0) Safe(s_MainThread.Dequeue());
            foreach (MonoBehaviour mb in Live())
                if (!mb.m_Started && mb.isActiveAndEnabled)
                {
                    mb.m_Started = true;
                    object r = Call(mb, "Start", null);
                    if (r is IEnumerator e) StartCoroutine(mb, e);
                }
            // FixedUpdate runs exactly once per frame here, unlike Unity, which runs it zero or
            // more times a frame to keep a fixed physics timestep.
            foreach (MonoBehaviour mb in Live()) if (mb.m_Started && mb.isActiveAndEnabled) Call(mb, "FixedUpdate", null);
            Step(c => c.m_Wait is WaitForFixedUpdate);
            foreach (MonoBehaviour mb in Live()) if (mb.m_Started && mb.isActiveAndEnabled) Call(mb, "Update", null);
            RunInvokes();
            Step(c => !(c.m_Wait is WaitForEndOfFrame || c.m_Wait is WaitForFixedUpdate));
            foreach (MonoBehaviour mb in Live()) if (mb.m_Started && mb.isActiveAndEnabled) Call(mb, "LateUpdate", null);
            // End-of-frame coroutines resume right after LateUpdate with nothing drawn in between,
            // while Unity resumes them only after the frame has been rendered.
            Step(c => c.m_Wait is WaitForEndOfFrame);
            foreach (var d in s_Destroy.Where(d => d.at <= Time.time).ToList())
            {
                s_Destroy.Remove(d);
                Object.DestroyImmediate(d.obj);
            }
        }

        /// <summary>Runs frames until the condition holds or maxFrames have run; true if it held.</summary>
        public static bool RunUntil(Func<bool> condition, int maxFrames)
        {
            for (int i = 0; i < maxFrames; i++)
            {
                if (condition()) return true;
                Frame();
            }
            return condition();
        }

        /// <summary>Queues work from another thread to run at the start of the next frame.</summary>
        public static void Post(Action action) { lock (s_MainThread) s_MainThread.Enqueue(action); }

        static List<MonoBehaviour> Live()
        {
            s_Behaviours.RemoveAll(b => b.m_Destroyed);
            return s_Behaviours.ToList();
        }

        internal static void Register(MonoBehaviour mb) { s_Behaviours.Add(mb); }

        internal static void QueueDestroy(Object obj, float delay) { s_Destroy.Add((obj, Time.time + delay)); }

        internal static MethodInfo FindMessage(Type type, string name)
        {
            lock (s_Messages)
            {
                if (s_Messages.TryGetValue((type, name), out MethodInfo m)) return m;
                for (Type t = type; t != null && m == null; t = t.BaseType)
                    m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                         .FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1 && !x.IsGenericMethodDefinition);
                s_Messages[(type, name)] = m;
                return m;
            }
        }

        /// <summary>Calls a message on a behaviour if it has one; true if it had one.</summary>
        internal static bool Invoke(MonoBehaviour mb, string name, object arg)
        {
            MethodInfo m = FindMessage(mb.GetType(), name);
            if (m == null) return false;
            object r = Call(mb, m, arg);
            if (r is IEnumerator e && mb.gameObject != null && mb.gameObject.activeInHierarchy) StartCoroutine(mb, e);
            return true;
        }

        static object Call(MonoBehaviour mb, string name, object arg)
        {
            MethodInfo m = FindMessage(mb.GetType(), name);
            return m == null ? null : Call(mb, m, arg);
        }

        static object Call(MonoBehaviour mb, MethodInfo m, object arg)
        {
            try
            {
                return m.Invoke(mb, m.GetParameters().Length == 0 ? null : new[] { arg });
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
                return null;
            }
        }

        static void Safe(Action a)
        {
            try { a(); } catch (Exception e) { Debug.LogException(e); }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var c = new Coroutine(owner, routine);
            s_Coroutines.Add(c);
            Advance(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Func<Coroutine, bool> match)
        {
            foreach (Coroutine c in s_Coroutines.Where(c => c.m_Owner == owner && match(c)).ToList()) Finish(c);
        }

        static void Finish(Coroutine c)
        {
            c.m_Done = true;
            s_Coroutines.Remove(c);
            if (c.m_Inner != null) Finish(c.m_Inner);
        }

        static void Step(Func<Coroutine, bool> which)
        {
            foreach (Coroutine c in s_Coroutines.ToList())
            {
                if (c.m_Done || !which(c)) continue;
                if (c.m_Owner == null || !c.m_Owner.gameObject.activeInHierarchy) { Finish(c); continue; }
                if (Ready(c)) Advance(c);
            }
        }

        static bool Ready(Coroutine c)
        {
            switch (c.m_Wait)
            {
                case null: return true;
                case WaitForSeconds w: return Time.time >= c.m_WaitStart + w.m_Seconds;
                case Coroutine inner: return inner.m_Done;
                case AsyncOperation op: return op.isDone;
                case CustomYieldInstruction y: return !y.keepWaiting;
                default: return true;
            }
        }

        static void Advance(Coroutine c)
        {
            try
            {
                if (!c.m_Routine.MoveNext()) { Finish(c); return; }
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                Finish(c);
                return;
            }
            object current = c.m_Routine.Current;
            if (current is IEnumerator nested && !(current is CustomYieldInstruction))
                current = c.m_Inner = StartCoroutine(c.m_Owner, nested);
            c.m_Wait = current;
            c.m_WaitStart = current is WaitForSecondsRealtime ? Time.unscaledTime : Time.time;
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeat)
        {
            s_Invokes.Add(new InvokeEntry { Owner = owner, Method = method, At = Time.time + time, Repeat = repeat });
        }
        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            s_Invokes.RemoveAll(i => i.Owner == owner && (method == null || i.Method == method));
        }
        internal static bool IsInvoking(MonoBehaviour owner, string method)
        {
            return s_Invokes.Any(i => i.Owner == owner && (method == null || i.Method == method));
        }
        static void RunInvokes()
        {
            foreach (InvokeEntry i in s_Invokes.ToList())
            {
                if (i.Owner == null) { s_Invokes.Remove(i); continue; }
                if (Time.time < i.At || !i.Owner.isActiveAndEnabled) continue;
                if (i.Repeat > 0f) i.At += i.Repeat; else s_Invokes.Remove(i);
                Invoke(i.Owner, i.Method, null);
            }
        }
    }
}
