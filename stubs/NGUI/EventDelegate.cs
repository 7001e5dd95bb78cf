// Stand-in for NGUI's EventDelegate: a callback kept in the onChange/onSubmit lists of widgets,
// run with Execute.
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class EventDelegate
{
    public delegate void Callback();

    /// <summary>A parameter handed to a method-name delegate.</summary>
    public class Parameter
    {
        public Object obj;
        public string field;
        public object value;
        public Parameter() { }
        public Parameter(Object obj, string field) { this.obj = obj; this.field = field; }
        public Parameter(object val) { value = val; }
    }

    Callback mCachedCallback;
    MonoBehaviour mTarget;
    string mMethodName;

    public bool oneShot;
    public Parameter[] parameters;

    public EventDelegate() { }
    public EventDelegate(Callback call) { Set(call); }
    public EventDelegate(MonoBehaviour target, string methodName) { mTarget = target; mMethodName = methodName; }

    public MonoBehaviour target { get { return mTarget; } set { mTarget = value; } }
    public string methodName { get { return mMethodName; } set { mMethodName = value; } }
    public bool isValid { get { return mCachedCallback != null || (mTarget != null && !string.IsNullOrEmpty(mMethodName)); } }

    void Set(Callback call)
    {
        mCachedCallback = call;
        mTarget = call != null ? call.Target as MonoBehaviour : null;
        mMethodName = call != null ? call.Method.Name : null;
    }

    public bool Execute()
    {
        if (mCachedCallback != null) { mCachedCallback(); return true; }
        if (mTarget != null && !string.IsNullOrEmpty(mMethodName))
        {
            var m = mTarget.GetType().GetMethod(mMethodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            if (m == null) return false;
            object[] args = null;
            // Each argument is the parameter's stored value, and obj and field are not read.
            // NGUI's Parameter.value instead reads that field or property of obj when they are
            // set.
            if (parameters != null) { args = new object[parameters.Length]; for (int i = 0; i < args.Length; i++) args[i] = parameters[i].value; }
            m.Invoke(mTarget, args);
            return true;
        }
        return false;
    }

    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        for (int i = 0; i < list.Count; )
        {
            EventDelegate del = list[i];
            // A null entry is removed from the list here, while NGUI's list execution steps over
            // null entries and leaves them in place.
            if (del == null) { list.RemoveAt(i); continue; }
            del.Execute();
            if (i >= list.Count) break;
            if (list[i] != del) continue;
            if (del.oneShot) { list.RemoveAt(i); continue; }
            ++i;
        }
    }

    public static bool IsValid(List<EventDelegate> list)
    {
        if (list == null) return false;
        foreach (EventDelegate d in list) if (d != null && d.isValid) return true;
        return false;
    }

    public static EventDelegate Set(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return null;
        EventDelegate del = new EventDelegate(callback);
        list.Clear();
        list.Add(del);
        return del;
    }

    public static void Set(List<EventDelegate> list, EventDelegate del)
    {
        if (list == null) return;
        list.Clear();
        list.Add(del);
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback) { return Add(list, callback, false); }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
    {
        if (list == null) return null;
        foreach (EventDelegate d in list) if (d != null && d.mCachedCallback == callback) return d;
        EventDelegate del = new EventDelegate(callback);
        del.oneShot = oneShot;
        list.Add(del);
        return del;
    }

    public static void Add(List<EventDelegate> list, EventDelegate ev) { Add(list, ev, ev != null && ev.oneShot); }

    public static void Add(List<EventDelegate> list, EventDelegate ev, bool oneShot)
    {
        if (list == null || ev == null) return;
        if (list.Contains(ev)) return;
        ev.oneShot = oneShot;
        list.Add(ev);
    }

    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return false;
        for (int i = 0; i < list.Count; i++)
            if (list[i] != null && list[i].mCachedCallback == callback) { list.RemoveAt(i); return true; }
        return false;
    }

    public static bool Remove(List<EventDelegate> list, EventDelegate ev) { return list != null && list.Remove(ev); }
}
