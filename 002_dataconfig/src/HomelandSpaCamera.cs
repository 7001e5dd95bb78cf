/*
 * Places the camera's aim point at the followed position (or the stored last target position while
 * only the offset is smoothed) plus a scaled offset, which callers set outright or shift sideways.
 * It also lets callers change the field of view.
 */
using UnityEngine;

public class HomelandSpaCamera : FingerBaseCamera
{
    //构造函数
    public HomelandSpaCamera(Camera camera) : base(camera)
    {
        CameraType = enumCamera.HomelandSpa;
    }
    //修改偏移
    public void SetOffsetValue(float offsetX, float offsetY, float offsetZ)
    {
        // Each call rebuilds the offset from a base of 1.5 on y, so earlier offsets and chat
        // shifts are replaced rather than added to.
        Vector3 point = new Vector3(0f, 1.5f, 0f);
        point.x += offsetX;

        point.y += offsetY;
        point.z += offsetZ;
        targetOffset = point;
    }

    public void SetChatOffset(bool isLeft, float factor)
    {
        float num = distance * factor;
        if (isLeft)
        {
            targetOffset.x += -num;
        }
        else {
            targetOffset.x += num;
        }
    }

    //计算摄像机看向的位置
    public override Vector3 CalcLookAtPos()
    {
        var q = Quaternion.Euler(0, 0, 0);
        return (this.onlyOffsetSmooth ? m_lastTargetPos : m_followedTransform.position) + q * this.targetOffset * this.offsetValue;
    }

    public float rePitchAngle = 20;

    //设置FOV
    public void SetCameraFov(float value)
    {
        MainCamera.fieldOfView = value;
    }
}
