/*
 * Models a 2D sector by its center, facing direction, radius and angle, and tests whether a point
 * lies inside it.
 */
using UnityEngine;

/// <summary>
/// 扇形（二维）
/// </summary>
public class CFan
{
    public Vector2 m_vCenter;
    public Vector2 m_vForward;
    public float m_fRadius;
    public float m_fAngle;   

    public CFan(Vector2 cencter, Vector2 forward, float radius, float angle)
    {
        this.m_vCenter = cencter;
        this.m_vForward = forward;
        this.m_fRadius = radius;
        this.m_fAngle = angle;
    }

    public bool IsPointInFan(Vector2 point)
    {
        Vector2 vecCenterToPoint = point - this.m_vCenter;
        // Comparing squared lengths avoids a square root; a point exactly on the radius still
        // counts as inside.
        if (vecCenterToPoint.sqrMagnitude > this.m_fRadius * this.m_fRadius)
        {
            return false;
        }

        // Vector2.Angle is unsigned (0 to 180), so m_fAngle works as a half-width: 30 accepts
        // points up to 30 degrees either side of m_vForward, a 60-degree sector in all.
        return Vector2.Angle(vecCenterToPoint, this.m_vForward) <= this.m_fAngle;
    }
}
