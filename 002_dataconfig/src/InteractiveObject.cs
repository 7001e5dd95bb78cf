/*
 * Component that tags a game object with an integer object ID, default 0.
 */
using UnityEngine;

public class InteractiveObject : MonoBehaviour {

    public int ObjectID = 0;
}
