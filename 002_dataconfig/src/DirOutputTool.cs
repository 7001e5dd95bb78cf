/*
 * Context-menu command that logs this object's world-space forward vector.
 */
using UnityEngine;

public class DirOutputTool : MonoBehaviour {

    [ContextMenu("Output DIR")]
    public void Output()
    {
        Debug.Log(transform.forward);
    }
}
