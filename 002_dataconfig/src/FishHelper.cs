/*
 * Moves the current third-person camera's offset for fishing. EnterFish saves the current offset
 * and aims for a new one set out along the hero-to-pond direction. FinishFish heads back to the
 * saved offset. Update blends toward the target over MoveTime seconds, and OnDestroy snaps the
 * camera back. isInFish keeps each enter paired with one finish.
 */
using UnityEngine;

public class FishHelper : MonoBehaviour
{
    public float CamHeight = 7f;
    
    public float AddDis = 9f;
    
    public float MoveTime = 1f;
    private Vector3 initialHight = new Vector3(7.8f,8.9f,-7f);
    private bool isMove;
    private bool isInFish;
    private Vector3 startHight;
    private Vector3 finishHight;
    private float m_time;

    private ThirdPersonCameraHall m_cmrWrap;
    void Start()
    {
        if (m_cmrWrap==null)
        {
            m_cmrWrap = ThirdPersonCameraHall._instance;
        }
    }

    public void EnterFish(Vector3 heroPos, Vector3 pondPos)
    {
        if (isInFish)
        {
            return;
        }
        isInFish = true;
        if (m_cmrWrap==null)
        {
            m_cmrWrap = ThirdPersonCameraHall._instance;    
        }
        initialHight = m_cmrWrap.GetCurCamera().CameraHight;
        startHight = initialHight;
        finishHight = CacTargetHight(heroPos, pondPos);
        m_time = 0;
        isMove = true;
    }

    private Vector3 CacTargetHight(Vector3 heroPos, Vector3 pondPos)
    {
        Vector3 end = new Vector3(0, 0, 0);
        end.x = (pondPos - heroPos).x;
        end.z = (pondPos - heroPos).z;
        // Example: a pond 3 units ahead on z with AddDis 9 and CamHeight 7 gives end (0,0,3), plus
        // (0,0,9), plus (0,7,0), which is (0,7,12).
        Vector3 baseHight = end + end.normalized * AddDis + new Vector3(0, CamHeight, 0);
        return baseHight;
    }
    public void FinishFish()
    {
        if (!isInFish)
        {
            return;
        }
        isInFish = false;
        if (m_cmrWrap == null)
        {
            m_cmrWrap = ThirdPersonCameraHall._instance;
        }
        if (m_cmrWrap != null)
        {
            // The return starts from the camera's current offset, so finishing while the camera is
            // still moving does not make it jump.
            startHight.x = m_cmrWrap.GetCurCamera().CameraHight.x;
            startHight.y = m_cmrWrap.GetCurCamera().CameraHight.y;
            startHight.z = m_cmrWrap.GetCurCamera().CameraHight.z;
        }
        finishHight = initialHight;
        m_time = 0;
        isMove = true;
    }
    void Update()
    {
        if (isMove)
        {
            if (m_time < MoveTime)
            {
                m_time += Time.deltaTime;
                if (m_cmrWrap == null)
                {
                    m_cmrWrap = ThirdPersonCameraHall._instance;
                }

                if (m_cmrWrap != null)
                {
                    // On the last step m_time/MoveTime can go above 1. Vector3.Lerp clamps t to 1,
                    // so the camera lands exactly on the target.
                    m_cmrWrap.GetCurCamera().CameraHight =Vector3.Lerp(startHight, finishHight, m_time / MoveTime);
                }
            }
            else
            {
                isMove = false;
            }
        }
    }

    void OnDestroy()
    {
        isMove = false;
        if (m_cmrWrap != null && m_cmrWrap.GetCurCamera() != null)
        {
            // Restores the offset saved on entering, or the default value if fishing never
            // started.
            m_cmrWrap.GetCurCamera().CameraHight = initialHight;
        }
        finishHight = initialHight;
    }
}
