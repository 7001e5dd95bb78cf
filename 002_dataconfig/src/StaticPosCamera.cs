/*
 * Places the camera root at a fixed local position, and after the base late update turns the
 * camera toward a target plus an offset, using world up.
 */
using UnityEngine;

public class StaticPosCamera : BaseCamera
{
    GameObject m_target;
    Vector3 m_offset = Vector3.zero;

    public StaticPosCamera(Camera camera) : base(camera)
    {
        CameraType = enumCamera.StaticPos;
    }

    public void SetInfo(Vector3 pos, GameObject target, Vector3 offset)
    {
        this.m_target = target;
        this.m_offset = offset;
        this.m_cameraRoot.transform.localPosition = pos;
    }

    public override void Initialize(GameObject obj)
    {
        base.Initialize(obj);
    }

    public override void UnInitialize()
    {
        base.UnInitialize();
    }

    public override void LateUpdate()
    {
        base.LateUpdate();

        if (this.m_target != null)
        {
            // The aim point is built from the target's world position.
            this.m_tmpLookAtPos = this.m_target.transform.position + this.m_offset;
            // With no target the camera keeps whatever orientation it last had.
            this.m_camera.transform.LookAt(this.m_tmpLookAtPos, Vector3.up);
        }
    }

    Vector3 m_tmpLookAtPos = Vector3.zero;
}
