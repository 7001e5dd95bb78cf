/*
 * Tells Lua when a collider tagged Player enters or leaves this trigger, sending
 * MSG_WEAPON_FIGHT_BATTLE_WATCH_ENTER or MSG_WEAPON_FIGHT_BATTLE_WATCH_EXIT with the index read
 * from the GameObject's name.
 */
using UnityEngine;

/// <summary>
/// 战斗观察器的触发器
/// </summary>
public class BattleWatchTrigger : MonoBehaviour
{
    private int LeiTaiIndex;
    // Use this for initialization
    void Start()
    {
        string name = this.gameObject.name;
        // The GameObject name must be plain integer text such as "3"; otherwise int.Parse throws
        // and LeiTaiIndex stays 0.
        LeiTaiIndex = int.Parse(name);
    }
    void OnTriggerEnter(Collider other)
    {
        if ("Player".Equals(other.tag))
        {
            LuaNotifier.Instance.dispatchCmd("MSG_WEAPON_FIGHT_BATTLE_WATCH_ENTER", LeiTaiIndex);
        }
    }

    void OnTriggerExit(Collider other)
    {
        if ("Player".Equals(other.tag))
        {
            LuaNotifier.Instance.dispatchCmd("MSG_WEAPON_FIGHT_BATTLE_WATCH_EXIT", LeiTaiIndex);
        }
    }
}
