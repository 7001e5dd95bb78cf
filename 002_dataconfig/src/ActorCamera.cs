/*
 * Attaches the camera's owner object to an actor at a given local offset and rotation. It
 * remembers the owner's previous parent and local pose so that UnInitialize can put them back
 * before the base class detaches its input handlers. SetInfo reads OwnerObj, so it must be called
 * after Initialize.
 */
using UnityEngine;
public class ActorCamera : BaseCamera
{
    public ActorCamera(Camera camera)
        : base(camera)
    {
        CameraType = enumCamera.Actor;
    }
    private Transform oldParent;
    private Vector3 oldPos;
    private Quaternion oldDir;
    private bool hasOldPose;
    /// <summary>
    /// dir is Euler angles in degrees. After the owner is reparented, both pos and dir are relative
    /// to the actor.
    /// </summary>
    public void SetInfo(GameObject actor, Vector3 pos, Vector3 dir)
    {
        oldParent = OwnerObj.transform.parent;
        oldPos = OwnerObj.transform.localPosition;
        oldDir = OwnerObj.transform.localRotation;
        hasOldPose = true;

        OwnerObj.transform.parent = actor.transform;
        OwnerObj.transform.localPosition = pos;
        OwnerObj.transform.localRotation = Quaternion.Euler(dir);
    }
    public override void Initialize(GameObject obj)
    {
        base.Initialize(obj);
    }
    public override void UnInitialize()
    {
        // The saved parent and pose are restored whenever SetInfo saved them, including a
        // root-level owner.
        if (hasOldPose)
        {
            hasOldPose = false;
            OwnerObj.transform.parent = oldParent; ;
            OwnerObj.transform.localPosition = oldPos; ;
            OwnerObj.transform.localRotation = oldDir;
        }
        base.UnInitialize();
    }
}
