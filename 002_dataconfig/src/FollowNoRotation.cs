/*
 * Cancels inherited rotation each frame after Update, keeping world rotation at identity.
 */
using UnityEngine;


public class FollowNoRotation : MonoBehaviour
{
    void LateUpdate()
    {
        gameObject.transform.rotation = Quaternion.identity;
    }
}
