/*
 * Tells Lua to show the talk UI when any collider enters this trigger and to hide it on exit.
 */
using UnityEngine;

public class HomeLandTalkTrigger : MonoBehaviour {

    void OnTriggerEnter(Collider other) {
        LuaNotifier.Instance.dispatchCmd<bool>("MSG_ON_TRIGGER_TALK_UI", true);
    }

    void OnTriggerExit(Collider other) {
        LuaNotifier.Instance.dispatchCmd<bool>("MSG_ON_TRIGGER_TALK_UI", false);
    }
}
