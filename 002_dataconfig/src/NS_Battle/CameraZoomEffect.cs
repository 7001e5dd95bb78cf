/*
 * Changes the main camera's field of view while a zoom effect object is active. A lazily created
 * singleton finds the "Camera" object and its CameraEffect child, and loads that child from
 * ShockScreenCtrl's prefab path if it is missing. CameraZoomIn or CameraZoomOut stores a base
 * field of view and turns on the matching effect object. Update must then run every frame to push
 * the base minus that object's local y into the camera, and Finish restores the base and turns
 * both objects off.
 */
using UnityEngine;
using Framework;

namespace NS_Battle
{
    public class CameraZoomEffect
    {
        private GameObject      m_cameraObject  = null;
        private GameObject      m_zoomInOject   = null;          // 放大镜头
        private GameObject      m_zoomOutObject = null;         // 缩小镜头
        private string          m_strZoomObj = "ZoomInEffect";
        private string          mstrZoomOut = "ZoomOutEffect";
        private Camera          m_mainCamera    = null;
        private float           m_fOldfileOfView = -1;
        private bool            m_bZoomIn = false;

        /// <summary>
        /// Init runs again on every access while "Camera" is not found. Once the camera is found,
        /// Init is never repeated, even if the zoom objects could not be resolved.
        /// </summary>
        public GameObject CameraObject
        {
            get
            {
                if (null == m_cameraObject)
                {
                    Init();
                }
                return m_cameraObject;
            }
        }

        private static CameraZoomEffect m_instance = null;
        public static CameraZoomEffect Instance
        {
            get
            {
                if(null == m_instance)
                {
                    m_instance = new CameraZoomEffect();
                }
                return m_instance;
            }
        }

        /// <summary>
        /// Reuses an existing CameraEffect child or loads and parents a new one. The two zoom
        /// objects are then taken from its children by name, and each stays null if its child is
        /// absent.
        /// </summary>
        private void Init()
        {
            m_cameraObject = GameObject.Find("Camera");
            if (null == m_cameraObject)
            {
                return;   
            }

            Transform trans = m_cameraObject.transform.Find("CameraEffect");
            if(null == trans)
            {
                if(!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    UnityEngine.Debug.Log("--alex-->" + ShockScreenCtrl.Instance.PrefabsPath);
                }
                GameObject cameraEffect = null;
                GameKernel.ResourceMgr.LoadSync(ShockScreenCtrl.Instance.PrefabsPath, out cameraEffect);
                if (null == cameraEffect)
                {
                    return;
                }
                cameraEffect.name = UtilTool.RemoveCloneString(cameraEffect.name);
                cameraEffect.transform.parent = m_cameraObject.transform;
                trans = cameraEffect.transform;
            }

            Transform child = null;
            child = trans.transform.Find(m_strZoomObj);
            if (child != null)
            {
                m_zoomInOject = child.gameObject;
            }

            child = trans.transform.Find(mstrZoomOut);
            if(child != null)
            {
                m_zoomOutObject = child.gameObject;
            }
        }

        // 放大
        public void CameraZoomIn()
        {
            if (null == CameraObject)
            {
                return;
            }
            // Zooming in always takes the current field of view as the new base.
            m_mainCamera = ThirdPersonCameraHall.mainCamera;
            if (null != m_mainCamera)
            {
                m_fOldfileOfView = m_mainCamera.fieldOfView;
            }

            if (null != m_zoomInOject)
            {
                m_zoomInOject.SetActive(true);
            }
            m_bZoomIn = true;

        }
        // 缩小
        public void CameraZoomOut()
        {
            if (null == CameraObject)
            {
                return;
            }

            m_mainCamera = ThirdPersonCameraHall.mainCamera;
            // Zooming out stores a base only while none is stored (the -1 value). A zoom-out that
            // follows a zoom-in therefore keeps the earlier base instead of the already zoomed
            // value.
            if (null != m_mainCamera && m_fOldfileOfView < 0f)
            {
                m_fOldfileOfView = m_mainCamera.fieldOfView;
            }

            if(null != m_zoomOutObject)
            {
                m_zoomOutObject.SetActive(true);
            }
            m_bZoomIn = false;
        }

        // 结束
        public void Finish()
        {
            // The field of view is restored only when a positive base was captured. The base is
            // reset to -1 at the end so the next zoom captures a new one.
            if (null != m_mainCamera && m_fOldfileOfView > 0)
            {
                ThirdPersonCameraHall.mainCamera.fieldOfView = m_fOldfileOfView;
            }
            m_mainCamera = null;
            if (null != m_zoomInOject)
            {
                m_zoomInOject.SetActive(false);
            }

            if (null != m_zoomOutObject)
            {
                m_zoomOutObject.SetActive(false);
            }

            m_fOldfileOfView = -1f;
        }

        public void Update()
        {
            // After Finish, m_mainCamera is null, so Update leaves the camera alone until the next
            // zoom call.
            if (null == m_mainCamera)
            {
                return;
            }
            if (m_bZoomIn && null != m_zoomInOject)
            {
                // For example, a base of 60 and a local y of 10 gives 50, while a local y of -5
                // gives 65. The zoom-in object takes precedence; otherwise the zoom-out object
                // drives the value.
                m_mainCamera.fieldOfView = m_fOldfileOfView - m_zoomInOject.transform.localPosition.y;
                return;
            }
            if (null != m_zoomOutObject)
            {
                m_mainCamera.fieldOfView = m_fOldfileOfView - m_zoomOutObject.transform.localPosition.y;
            }
        }
    }
}
