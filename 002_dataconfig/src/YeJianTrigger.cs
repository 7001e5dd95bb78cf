/*
 * Turns the object's BoxCollider into a trigger at Start. It then sends the YeJian enter and exit
 * messages through LuaNotifier when a collider tagged "Player" enters or leaves.
 */
using UnityEngine;
using LuaInterface;

public class YeJianTrigger : MonoBehaviour
{
    void Start()
    {
        BoxCollider boxcollider = this.gameObject.GetComponent<BoxCollider>();
        if (boxcollider != null)
        {
            boxcollider.isTrigger = true;
        } 
    }

    void OnTriggerEnter(Collider other)
    {
        if ("Player".Equals(other.tag))
        {
            LuaNotifier.Instance.dispatchCmd(LuaNotiFunction.MSG_YEJIAN_TRIGGER);
        }
    }

    void OnTriggerExit(Collider other)
    {
        if ("Player".Equals(other.tag))
        {
            LuaNotifier.Instance.dispatchCmd(LuaNotiFunction.MSG_YEJIAN_TRIGGER_EXIT);
        }
    }

}
