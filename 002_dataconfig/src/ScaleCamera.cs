/*
 * Zooms an orthographic camera with the scroll wheel. Update turns the scroll direction into a
 * pending size change, and LateUpdate applies it within the min and max limits and then clears it.
 */
using UnityEngine;

public class ScaleCamera : MonoBehaviour
{

    [SerializeField]
    private Camera m_CameraParent;
    [SerializeField]
    private float m_scaleStep = 1f;
    [SerializeField]
    private float m_scaleMinValue = 20f;
    [SerializeField]
    private float m_scaleMaxValue = 100f;
    [SerializeField]
    private float m_curScaleValue;

    public MoveCamera m_MoveCamera;
    private float m_offsetSize;
    private bool mouseDown = false;

    void Update()
    {
        if (mouseDown == false)
        {
            mouseDown = Input.GetMouseButtonDown(0);
        }
        else
        {
            if (Input.GetMouseButtonUp(0))
            {
                mouseDown = false;
            }
        }

        float tmpAxis = Input.GetAxis("Mouse ScrollWheel");
        //w up
        if (tmpAxis > 0.01f || tmpAxis < -0.01f)
        {
            UpdateSize(tmpAxis);
        }
    }

    void LateUpdate()
    {
        if (m_offsetSize > 0f)
        {
            // An overshoot is clamped to the limit instead of being refused, so a large change
            // still reaches the boundary.
            if (m_CameraParent.orthographicSize + m_offsetSize > m_scaleMaxValue)
            {
                m_CameraParent.orthographicSize = m_scaleMaxValue;
            }
            else
            {
                m_CameraParent.orthographicSize += m_offsetSize;
            }
            m_offsetSize = 0f;
        }
        else
        {
            if (m_offsetSize < 0f)
            {
                if (m_CameraParent.orthographicSize + m_offsetSize < m_scaleMinValue)
                {
                    m_CameraParent.orthographicSize = m_scaleMinValue;
                }
                else
                {
                    m_CameraParent.orthographicSize += m_offsetSize;
                }
                m_offsetSize = 0f;
            }
        }
    }

    bool UpdateSize(float distBetween)
    {
        // Only the sign of the scroll is used, not its size. Scrolling down grows the size
        // (zooming out); for example, step 1 with a 0.02 s frame changes it by 0.02.
        float passTime = Time.deltaTime;

        if (distBetween < 0f)
        {
            m_offsetSize += m_scaleStep * passTime;
            return true;
        }
        if (distBetween > 0f)
        {
            m_offsetSize -= m_scaleStep * passTime;
            return true;
        }
        return false;
    }

}
