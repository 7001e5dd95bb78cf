/*
 * Provides one lazily created shared instance whose methods forward an event name and zero to
 * three arguments to Messenger, either through Broadcast or through BroadcastAsync. Every argument
 * is typed as object and passed with object as each generic type argument, whatever its runtime
 * type.
 */
using UnityEngine;

public class Lua2csMessenger
{
    static Lua2csMessenger m_Instance;
    /// <summary>
    /// The getter creates the instance on first use; the setter can replace it, and after it is set
    /// to null the next get creates a fresh one.
    /// </summary>
    public static Lua2csMessenger Instance
    {
        get
        {
            if (m_Instance == null)
                m_Instance = new Lua2csMessenger();
            return m_Instance;
        }


        set
        {
            m_Instance = value;
        }
    }

    public void Broadcast(string eventType)
    {
        Messenger.Broadcast(eventType);
    }

    /// 仅有一个参数。
    public void Broadcast(string eventType, object para1)
    {
        Messenger.Broadcast<object>(eventType, para1);
    }

    // 有两个参数
    public void Broadcast(string eventType, object para1, object para2)
    {
        Messenger.Broadcast<object, object>(eventType, para1, para2);
    }


    public void Broadcast(string eventType, object para1, object para2, object para3)
    {
        Messenger.Broadcast<object, object, object>(eventType, para1, para2, para3);
    }


    /// <summary>
    /// These variants use the same argument counts as the Broadcast methods, but call
    /// Messenger.BroadcastAsync, which decides when listeners run.
    /// </summary>
    public void BroadcastAsync(string eventType)
    {
        Messenger.BroadcastAsync(eventType);
    }

    public void BroadcastAsync(string eventType, object para1)
    {
        Messenger.BroadcastAsync<object>(eventType, para1);
    }

    public void BroadcastAsync(string eventType, object para1, object para2)
    {
        Messenger.BroadcastAsync<object, object>(eventType, para1, para2);
    }

    public void BroadcastAsync(string eventType, object para1, object para2, object para3)
    {
        Messenger.BroadcastAsync<object, object, object>(eventType, para1, para2, para3);
    }
}
