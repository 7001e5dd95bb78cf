///////////////////////////////////////////////////
// 文件: LevelMonsterFlockTrigger.cs
// 描述: 
//   怪物群的触发器
// 时间: 2016.3.20
///////////////////////////////////////////////////

using UnityEngine;

/// <summary>
/// 怪物触发器
/// </summary>
public class LevelMonsterFlockTrigger : TriggerBehaviour
{
    /// <summary>
    /// nGroupID and nFlockID identify this flock in every message; LevelSceneBlockProcess combines
    /// them as nGroupID * 100 + nFlockID.
    /// </summary>
    public int nFlockID;
    public int nGroupID;
    /// <summary>
    /// Passed through unchanged as the third argument of the DONE messages.
    /// </summary>
    public int nTriggerCount;

    public NS_Level.TriggerPlayerType triggerType;              // 触发器类型
    public bool controledByScript;                              // 是否脚本控制
    /// <summary>
    /// Latch set after the first accepted hit; once true, OnTriggerEnter returns at once, so each
    /// trigger fires only once unless bInter is reset.
    /// </summary>
    public bool bInter = false;

    void OnEnable( )
    {
        // Broadcast on every activation, letting LevelSceneBlockProcess open or close blocks
        // configured to react to a ready trigger.
        Messenger.Broadcast<int, int>("MSG_LEVEL_TRIGGER_READY", nGroupID, nFlockID);
    }

    void OnTriggerEnter(Collider other)
    {
        if (bInter) return;

        switch (triggerType)
        {
            case NS_Level.TriggerPlayerType.HERO:
                {
                    if (IsHeroCollider(other))
                    {
                        gameObject.SetActive(false);

                        // Scripted triggers send the _SCRIPT variant, which LevelSceneBlockProcess
                        // does not listen to; each variant goes both to the C# Messenger and to
                        // Lua.
                        if (!controledByScript)
                        {
                            Messenger.Broadcast<int, int, int>("MSG_LEVEL_TRIGGER_DONE", nGroupID, nFlockID, nTriggerCount);
                            LuaNotifier.Instance.dispatchCmd<int, int, int>("MSG_LEVEL_TRIGGER_DONE", nGroupID, nFlockID, nTriggerCount);
                        }
                        else
                        {
                            Messenger.Broadcast<int, int, int>("MSG_LEVEL_TRIGGER_DONE_SCRIPT", nGroupID, nFlockID, nTriggerCount);
                            LuaNotifier.Instance.dispatchCmd<int, int, int>("MSG_LEVEL_TRIGGER_DONE_SCRIPT", nGroupID, nFlockID, nTriggerCount);
                        }
                        bInter = true;
                    }
                }break;
            // Every trigger type other than HERO reacts only to tower-monster colliders.
            default:
                {
                    if (IsTowerMonsterCollider(other))
                    {
                        gameObject.SetActive(false);

                        if (!controledByScript)
                        {
                            Messenger.Broadcast<int, int, int>("MSG_LEVEL_TRIGGER_DONE", nGroupID, nFlockID, nTriggerCount);
                            LuaNotifier.Instance.dispatchCmd<int, int, int>("MSG_LEVEL_TRIGGER_DONE", nGroupID, nFlockID, nTriggerCount);
                        }
                        else
                        {
                            Messenger.Broadcast<int, int, int>("MSG_LEVEL_TRIGGER_DONE_SCRIPT", nGroupID, nFlockID, nTriggerCount);
                            LuaNotifier.Instance.dispatchCmd<int, int, int>("MSG_LEVEL_TRIGGER_DONE_SCRIPT", nGroupID, nFlockID, nTriggerCount);
                        }

						bInter = true;
                    }
                }break;
        }
    }


    /// <intro>
    ///	控制器触发
    /// </intro>
    public void OnControllerColliderHitPost(Collider other)
    {
        // Forwards to OnTriggerEnter, so the bInter latch and the type check apply equally to
        // controller hits.
        OnTriggerEnter(other);
    }
}
