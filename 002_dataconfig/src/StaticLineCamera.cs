/*
 * Keeps the camera root on a rail through two points, trailing a target at a fixed distance along
 * it. Each late update flattens the rail to the ground plane and takes the
 * MathCalc.CalcPosProjectionLine point for the target. It steps back m_distance along the rail
 * direction, then rebuilds x and y from z with the coefficients A to D that SetInfo stored. When
 * isSegment is set, the result is held within the rail's end points.
 */
using UnityEngine;

public class StaticLineCamera : BaseCamera
{
    private Vector3 m_pos1 = Vector3.zero;
    private Vector3 m_pos2 = Vector3.zero;
    private GameObject m_target;
    private float m_distance;
    private bool m_isSegment;

    private double A;
    private double B;
    private double C;
    private double D;

    public StaticLineCamera(Camera camera) : base(camera)
    {
        CameraType = enumCamera.StaticLine;
    }

    public void SetInfo(Vector3 pos1, Vector3 pos2, Vector3 dir, GameObject target, float distance, bool isSegment)
    {
        // SetInfo must be called before LateUpdate does anything. It resets the root rotation, and
        // dir is applied as Euler angles to the camera itself.
        this.m_cameraRoot.transform.localRotation = Quaternion.Euler(Vector3.zero);
        this.m_pos1 = pos1;
        this.m_pos2 = pos2;
        this.m_target = target;
        this.m_distance = distance;
        this.m_isSegment = isSegment;
        CalcLineFunc(m_pos1, m_pos2);
        this.m_camera.transform.localRotation = Quaternion.Euler(dir);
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

        if (this.m_target == null)
        {
            return;
        }

        this.m_tmpPos1 = this.m_pos1;
        this.m_tmpPos1.y = 0;
        this.m_tmpPos2 = this.m_pos2;
        this.m_tmpPos2.y = 0;
        MathCalc.CalcPosProjectionLine(this.m_tmpPos1, this.m_tmpPos2 - this.m_tmpPos1, this.m_cameraRoot.transform.position, out this.m_tmpOutPos1);
        MathCalc.CalcPosProjectionLine(this.m_tmpPos1, this.m_tmpPos2 - this.m_tmpPos1, this.m_target.transform.position, out this.m_tmpOutPos2);
        Vector3.Distance(this.m_tmpOutPos1, this.m_tmpOutPos2);
        //相机在玩家 后方 的 方向* 距离 + 玩家位子 = 摄像机的位子
        this.m_tmpOutPos1 = (this.m_tmpPos2 - this.m_tmpPos1).normalized * -this.m_distance + this.m_tmpOutPos2;
        this.m_tmpOutPos2 = this.m_tmpOutPos1;
        // Only z of the candidate is kept; x and y come from x = A·z + B and y = C·z + D.
        this.m_tmpOutPos1.x = this.m_tmpOutPos2.z * (float)A + (float)B;
        this.m_tmpOutPos1.y = this.m_tmpOutPos2.z * (float)C + (float)D;
        if (this.m_isSegment)
        {
            this.m_tmpOutPos1 = this.FixPos(this.m_tmpOutPos1);
        }
        // The root stays where it is when its distance to the new point is within 0.1 of
        // m_distance.
        if (System.Math.Abs(Vector3.Distance(this.m_tmpOutPos1, this.m_cameraRoot.transform.position) - this.m_distance) <= 0.1f)
        {
            return;
        }

        // The delta offset is added for this frame only and then cleared.
        this.m_cameraRoot.transform.localPosition = this.m_tmpOutPos1 + this.m_detlaPos;
        this.m_detlaPos = Vector3.zero;
    }

    private void CalcLineFunc(Vector3 pos1, Vector3 pos2)
    {
        MathCalc.CalcLineFunc(pos1, pos2, out A, out B, out C, out D);
        pos1.y = 0;
        pos2.y = 0;
    }

    private Vector3 FixPos(Vector3 pos)
    {
        Vector3 posFixed = pos;
        m_tmpV1 = pos - m_pos1;
        m_tmpV2 = pos - m_pos2;
        // A positive cosine means both end points lie on the same side of pos, so it is beyond the
        // segment. For example, with ends at z=0 and z=10, z=12 snaps to the z=10 end, and z=5 is
        // left unchanged. At an end point the division gives NaN, the test fails, and pos is kept.
        if (Vector3.Dot(m_tmpV1, m_tmpV2) / (Vector3.Magnitude(m_tmpV1) * Vector3.Magnitude(m_tmpV2)) > 0)
        {
            if (Vector3.Magnitude(m_tmpV1) > Vector3.Magnitude(m_tmpV2))
            {
                posFixed = this.m_pos2;
            }
            else
            {
                posFixed = this.m_pos1;
            }
        }

        return posFixed;
    }

    private Vector3 m_tmpPos1 = Vector3.zero;
    private Vector3 m_tmpPos2 = Vector3.zero;
    private Vector3 m_tmpOutPos1 = Vector3.zero;
    private Vector3 m_tmpOutPos2 = Vector3.zero;
    private Vector3 m_tmpV1 = Vector3.zero;
    private Vector3 m_tmpV2 = Vector3.zero;
}
