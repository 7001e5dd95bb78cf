/*
 * Keeps this object under a target actor every LateUpdate: at the actor's root bone, raised by
 * yOffset. While the bone is not yet known, each frame looks it up again and sets the scale. The
 * scale is the capsule collider's diameter times fpowerGroup, or 1 without a collider. A radius of
 * 0.5 and a powerGroup of 1.5 give a scale of 1.5. SetTargetActor clears the cached bone, so the
 * lookup and scale are redone for the new target. ClearTarget stops the updates.
 */
using Framework;
using NS_Actor;
using UnityEngine;


public class LockUpdater3D : MonoBehaviour
{
    IActor targetActor;
    Transform bottomTr;
    float yOffset;
    bool autoLock;

    public void SetTargetActor(IActor targeActor, float yOffset,float powerGroup)
    {
        this.targetActor = targeActor;
        this.fpowerGroup = powerGroup;
        this.yOffset = yOffset;
        this.bottomTr = null;
        this.autoLock = true;
    }

    public void ClearTarget()
    {
        this.targetActor = null;
        this.autoLock = false;
        this.bottomTr = null;
    }

    float fpowerGroup = 1.0f;

    void LateUpdate()
    {
        if (autoLock)
        {
            UpdateTransform();
        }
    }

    void UpdateTransform()
    {
        if (bottomTr == null)
        {
            CapsuleCollider collider = null;
            if (targetActor != null && targetActor.AvatarDataCtrl != null)
            {
                bottomTr = targetActor.AvatarDataCtrl.GetTransformByEnum(EnumBone.eRoot);
                if (bottomTr)
                {
                    collider = targetActor.gameObject.GetComponent<CapsuleCollider>();
                }
            }
            // Also reached when the root bone is not found yet, so the scale stays 1 until a later
            // frame finds the bone.
            if (collider != null)
            {
                transform.localScale = collider.radius * 2.0f * fpowerGroup * Vector3.one;
            }
            else
            {
                transform.localScale = Vector3.one;
            }
        }
        if (bottomTr != null)
        {
            this.transform.position = bottomTr.position + new Vector3(0, yOffset, 0);
        }
    }

}
