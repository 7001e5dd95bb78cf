// Stand-in for NGUI's UIDragDropContainer: marks an object items can be dropped into.
using UnityEngine;

public class UIDragDropContainer : MonoBehaviour
{
    public Transform reparentTarget;
}
