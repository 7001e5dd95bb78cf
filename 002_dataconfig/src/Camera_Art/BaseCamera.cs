/*
 * Base for camera controllers. It holds a Unity Camera, accumulated position and angle offsets,
 * and a cache of field-of-view values keyed by camera type. Initialize applies the cached FOV for
 * CameraType and subscribes the virtual input handlers to a CameraInputHelp; UnInitialize removes
 * them. Subclasses override the empty hooks. cameraInput must be assigned before Initialize, and
 * left unchanged until UnInitialize, so the subscriptions match.
 */
using System.Collections.Generic;
using UnityEngine;


namespace Camera_Art
{
    public class BaseCamera
    {
        protected Camera m_camera;

        public Camera MainCamera
        {
            get
            {
                return m_camera;
            }
            set
            {
                m_camera = value;
            }
        }

        public enumCamera CameraType;

        public GameObject OwnerObj { get; set; }

        public Vector3 m_detlaPos = Vector3.zero;

        public Vector3 m_detlaAngles = Vector3.zero;

        public Vector3 CameraHight = new Vector3(8.32f, 9.59f, -8.32f);

        public GameObject m_cameraRoot = null;

        public Transform m_cameraRootTr = null;

        public Vector3 sceneDetlaPosAdjust = Vector3.zero;

        public CameraInputHelp cameraInput;

        /// <summary>
        /// Filled by InitCameraFov and read by GetCameraFov when Initialize runs.
        /// </summary>
        protected Dictionary<enumCamera, float> m_cameraFovDic = new Dictionary<enumCamera, float>();

        public BaseCamera(Camera camera)
        {
            m_camera = camera;
        }

        /// <summary>
        /// Each call adds the four handlers again, so calling it twice without UnInitialize makes
        /// every event fire its handler twice.
        /// </summary>
        public virtual void Initialize(GameObject obj)
        {
            OwnerObj = obj;

            if (obj != null)
                obj.transform.localPosition = Vector3.zero;

            // Without a prior InitCameraFov for this CameraType, GetCameraFov returns the camera's
            // current fieldOfView, so the FOV is left as it is.
            if (m_camera != null)
                m_camera.fieldOfView = GetCameraFov(CameraType);

            if (cameraInput != null)
            {

                cameraInput.singleMove += OnSingleMove;
                cameraInput.zoomMove += FreshZoom;
                cameraInput.zoomMoveFinish += OnZoomMoveFinish;
                cameraInput.slideMoveFinish += OnSlideMoveFinish;

                // Turns on the UI check, so that presses starting over UI are not taken as camera
                // input.
                cameraInput.isCheckMouseOverUI = true;
            }

        }

        /// <summary>
        /// Removes the handlers only from the instance in cameraInput now; an instance replaced
        /// after Initialize keeps its handlers.
        /// </summary>
        public virtual void UnInitialize()
        {
            if (cameraInput != null)
            {

                cameraInput.singleMove -= OnSingleMove;
                cameraInput.zoomMove -= FreshZoom;
                cameraInput.zoomMoveFinish -= OnZoomMoveFinish;
                cameraInput.slideMoveFinish -= OnSlideMoveFinish;

            }
        }

        public virtual void LateUpdate()
        {

        }

        public virtual void SetFollowObject(GameObject go)
        {

        }

        public virtual void SetHalfHeight(float h)
        {

        }

        public virtual float GetHalfHeight()
        {
            return 0;
        }

        /// <summary>
        /// Offsets add up: adding (1,0,0) twice gives (2,0,0). The base class never reads them.
        /// </summary>
        public virtual void AddDetlaPos(Vector3 pos)
        {
            m_detlaPos = m_detlaPos + pos;
        }

        public virtual void AddDetlaAngles(Vector3 angles)
        {
            m_detlaAngles = m_detlaAngles + angles;
        }

        public virtual void SetSceneDetlaPosAdjust(Vector3 pos)
        {
            sceneDetlaPosAdjust = pos;
        }


        protected virtual void OnSingleMove(float x, float y, Vector2 pos)
        {

        }

        protected virtual void FreshZoom(float zoomDelta, ZoomTouchState zoomState)
        {

        }
        public virtual void SetCameraStartInfo(float dis, float pAngle, float yAngle)
        {

        }

        protected virtual void OnZoomMoveFinish(ZoomTouchState lastZoomState, ZoomTouchState zoomState)
        {

        }

        protected virtual void OnSlideMoveFinish(float xValue, float yValue)
        {

        }

        /// <summary>
        /// A fov of zero or less, such as the default -1, means the camera's current value: with
        /// fieldOfView 60, InitCameraFov() stores 60 for CameraType. Nothing is stored when
        /// MainCamera is null.
        /// </summary>
        public virtual void InitCameraFov(float fov = -1)
        {
            if (MainCamera != null)
            {
                fov = fov > 0 ? fov : MainCamera.fieldOfView;
                SetCameraFov(CameraType, fov);
            }
        }

        private void SetCameraFov(enumCamera cameraType, float fov)
        {
            if (m_cameraFovDic.ContainsKey(cameraType))
            {
                m_cameraFovDic[cameraType] = fov;
            }
            else
            {
                m_cameraFovDic.Add(cameraType, fov);
            }
        }

        /// <summary>
        /// Looks first in the cache, then at the camera; it returns 45 only when neither exists,
        /// after logging an error.
        /// </summary>
        private float GetCameraFov(enumCamera cameraType)
        {
            if (m_cameraFovDic.ContainsKey(cameraType))
                return m_cameraFovDic[cameraType];
            else if (m_camera != null)
                return m_camera.fieldOfView;
            else
                Debug.LogError("没有类型Camera缓存Fov值且m_camera == null");

            return 45;
        }

        /// <summary>
        /// Writes the camera directly and leaves the cache as it is, so a later Initialize restores
        /// the cached value. MainCamera must not be null.
        /// </summary>
        public void SetFieldOfView(float fov)
        {
            MainCamera.fieldOfView = fov;
        }
    }
}
