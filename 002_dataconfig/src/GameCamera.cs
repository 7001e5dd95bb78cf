/*
 * Holds the single active BaseCamera for an owner GameObject and forwards LateUpdate, position and
 * angle offsets, and teardown to it; while no camera is set, every call does nothing.
 */
using UnityEngine;

public class GameCamera
{
    public GameObject m_ownerGameObject;
    private BaseCamera m_curCamera;
    public BaseCamera GetCurCamera
    {
        get { return m_curCamera; }
    }
    
    public void Init(GameObject go)
    {
        m_ownerGameObject = go;
    }

    /// <summary>
    /// The active camera is driven only through this LateUpdate call.
    /// </summary>
    public void LateUpdate()
    {
        UpdateCameraCtrl();
    }

    public void AddDetlaPos(Vector3 delta)
    {
        if (m_curCamera != null)
        {
            m_curCamera.AddDetlaPos(delta);
        }
    }

    public void AddDetlaAngles(Vector3 delta)
    {
        if (m_curCamera != null)
        {
            m_curCamera.AddDetlaAngles(delta);
        }
    }

    public void SetSceneDetlaPosAdjust(Vector3 pos)
    {
        if (m_curCamera != null)
        {
            m_curCamera.SetSceneDetlaPosAdjust(pos);
        }
    }

    public void OnDestroy()
    {
        if (m_curCamera != null)
        {
            m_curCamera.UnInitialize();
            m_curCamera = null;
        }
    }

    public void Excute(BaseCamera bc)
    {
        // Switching uninitializes the old camera before initializing the new one, whose root is
        // the owner's parent. Passing the current camera again does nothing, and null just clears
        // it.
        if (m_curCamera != bc)
        {
            if (m_curCamera != null)
            {
                m_curCamera.UnInitialize();
            }
            if (bc != null) bc.m_cameraRoot = m_ownerGameObject.transform.parent.gameObject;
            m_curCamera = bc;

            if (m_curCamera != null)
            {
                m_curCamera.Initialize(m_ownerGameObject);
            }
        }
    }

    void UpdateCameraCtrl()
    {
        if (m_curCamera != null) 
        {
            m_curCamera.LateUpdate();
        }
    }
}
