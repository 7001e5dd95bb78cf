/*
 * A fixed camera: SetInfo places the camera root at a given local position and local Euler
 * rotation, and Initialize and UnInitialize only defer to the base class.
 */
using UnityEngine;

public class StaticPosAndRotateCamera : BaseCamera
{
    public StaticPosAndRotateCamera(Camera camera) : base(camera)
    {
        CameraType = enumCamera.StaticPosAndRotate;
    }

    public void SetInfo(Vector3 pos, Vector3 rotation)
    {
        this.m_cameraRoot.transform.localPosition = pos;
        this.m_cameraRoot.transform.localEulerAngles = rotation;
    }

    public override void Initialize(GameObject obj)
    {
        base.Initialize(obj);
    }

    public override void UnInitialize()
    {
        base.UnInitialize();
    }
}
