/*
 * Tests whether a point lies inside the rectangle that this object's transform covers. The corners
 * and edges are built once, on the first IsInArea call, and every later call reuses them.
 */
using UnityEngine;

[DisallowMultipleComponent]
public class CameraSceneInfo : MonoBehaviour
{
    public float fiewOfCamera = 1.5f;

    public Vector3 mCameraPos;

    public Vector3 mRotate;

    public bool MainCamera;

    Vector3 m_pos;

    Vector3 m_veScale;

    bool m_init;

    Vector3[] m_vGrp = new Vector3[4];

    Vector3[] m_edgeGrp = new Vector3[4];
    /// <summary>
    /// 是否在区域里
    /// </summary>
    public bool IsInArea(Vector3 pos)
    {
        // 如果是主城墙体，那么太复杂了，不考虑墙体镜头
        if (gameObject == null || MainCamera) { return false; }

        Init();
        int nAxis = 0;

        for (int i = 0; i < 4; ++i)
        {
            // Each check projects the point onto an edge's direction from that edge's start
            // corner. The edges run right, forward, left and back, so a point inside gets +1 from
            // all four. A zero projection also counts as +1, so points on the boundary count as
            // inside.
            nAxis += Vector3.Dot(pos - m_vGrp[i], m_edgeGrp[i]) < 0 ? -1 : 1;
        }

        return nAxis >= 4 || nAxis <= -4;
    }
    /// <summary>
    /// 初始化
    /// </summary>
    void Init()
    {
        if (m_init) { return; }

        if (gameObject != null)
        {
            m_pos = gameObject.transform.position;
            m_veScale = gameObject.transform.localScale;

            Vector3 forward = gameObject.transform.forward;
            Vector3 right   = gameObject.transform.right  ;

            Vector3 pos = m_pos - forward * 0.5f * m_veScale.x;

            // Scale x sets the forward depth and scale z the sideways width. At the origin, facing
            // +z with scale (2,1,4), this gives x from -2 to 2 and z from -1 to 1.
            m_vGrp[0]   = pos - right * 0.5f * m_veScale.z;
            m_vGrp[1]   = pos + right * 0.5f * m_veScale.z;

            pos         = m_pos + forward * 0.5f * m_veScale.x;
            m_vGrp[3]   = pos - right * 0.5f * m_veScale.z;
            m_vGrp[2]   = pos + right * 0.5f * m_veScale.z;

            m_edgeGrp[0] = m_vGrp[1] - m_vGrp[0];
            m_edgeGrp[1] = m_vGrp[2] - m_vGrp[1];
            m_edgeGrp[2] = m_vGrp[3] - m_vGrp[2];
            m_edgeGrp[3] = m_vGrp[0] - m_vGrp[3];
        }

        m_init = true;
    }
}
