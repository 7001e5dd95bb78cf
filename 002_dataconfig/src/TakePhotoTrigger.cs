/*
 * Sends the take-photo trigger enter and exit messages through LuaNotifier when a collider tagged
 * "Player" enters or leaves this trigger; other colliders are ignored.
 */
using UnityEngine;
using LuaInterface;

public class TakePhotoTrigger : MonoBehaviour
{
    private bool sendFlag;

    void Start()
    {

    }

    void Update()
    {

    }

    void OnTriggerEnter(Collider other)
    {
        if ("Player".Equals(other.tag))
        {
            LuaNotifier.Instance.dispatchCmd(LuaNotiFunction.MSG_TAKEPHOTO_TRIGGER);
        }
    }

    void OnTriggerExit(Collider other)
    {
        if ("Player".Equals(other.tag))
        {
            LuaNotifier.Instance.dispatchCmd(LuaNotiFunction.MSG_TAKEPHOTO_TRIGGER_EXIT);
        }
    }

}
