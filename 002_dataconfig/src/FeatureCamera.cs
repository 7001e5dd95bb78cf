/*
 * Drives the main camera for a zoom-in effect centred on an actor. The first access to CmrObj
 * finds the scene object "Camera" and its "CameraEffect" child, loading and instantiating a prefab
 * there if the child is absent, and keeps the grandchild named by m_strFeature. BeginFeatrue
 * stores the main camera, the actor and the starting field of view. From then on each LateUpdate
 * runs Update, which derives the field of view from the effect object and keeps the camera's
 * parent at the actor plus CameraHight, aimed at the actor, until Finish clears the state.
 */
using UnityEngine;
using Framework;
using NS_Actor;
using dataconfig;
using NS_Battle;
[DisallowMultipleComponent]
public class FeatureCamera : BaseCamera
{
    bool m_bExctue = false;
    GameObject m_teatureGo;

    GameObject m_cameraObject;
    GameObject CmrObj
    {
        get
        {
            if (m_cameraObject == null)
            {
                // If no "Camera" object exists the field stays null, so Init is retried on every
                // access.
                Init();
            }
            return m_cameraObject;
        }
    }

    string m_strFeature = "ZoomInEffect";

    float m_fOldfileOfView = -1;

    Camera m_mainCmr;

    NS_Actor.IActor m_targetActor;

    uint resUID;

    public FeatureCamera(Camera cmr) : base(cmr)
    {
        CameraType = enumCamera.Feature;
    }

    public override void Initialize(GameObject obj)
    {
        base.Initialize(obj);
    }

    public override void UnInitialize()
    {
        // Releases the prefab loaded in Init; resUID is set only when that load happened.
        Framework.GameKernel.ResourceMgr.Unload(ref resUID);
        base.UnInitialize();
    }

    public void BeginFeatrue(NS_Actor.IActor owner, Vector3 offset)
    {
        if (CmrObj != null && owner != null)
        {
            m_bExctue = true;
            m_mainCmr = Camera.main;
            m_targetActor = owner;
            m_fOldfileOfView = m_mainCmr.fieldOfView;
        }
    }

    public void Finish()
    {
        m_bExctue = false;
        m_mainCmr = null;
        m_targetActor = null;
    }

    public override void LateUpdate()
    {
        base.LateUpdate();
        Update();
    }

    void Init()
    {
        m_cameraObject = GameObject.Find("Camera");
        if (m_cameraObject == null)
        {
            return;
        }

        Transform tManhua = m_cameraObject.transform.Find("CameraEffect");
        if (tManhua == null)
        {
            GameObject originGameObj;
            resUID = GameKernel.ResourceMgr.LoadSync(ShockScreenCtrl.Instance.PrefabsPath, out originGameObj);
            GameObject obj = GameObject.Instantiate(originGameObj);
            if (obj == null)
            {
                return;
            }
            obj.name = UtilTool.RemoveCloneString(obj.name);
            obj.transform.parent = m_cameraObject.transform;
            tManhua = obj.transform;
        }

        Transform tTeture = tManhua.transform.Find(m_strFeature);
        if (tTeture != null)
        {
            m_teatureGo = tTeture.gameObject;
        }
    }

    void Update()
    {
        if (!m_bExctue)
            return;

        if (m_mainCmr != null && m_targetActor != null)
        {
            if (m_teatureGo != null)
            {
                // Animating the effect object's local y drives the zoom: an old field of view of
                // 60 with y at 15 gives 45.
                m_mainCmr.fieldOfView = m_fOldfileOfView - m_teatureGo.transform.localPosition.y;
            }

            if (m_targetActor != null)
            {
                // This moves the camera's parent, so the main camera must have one.
                m_mainCmr.transform.parent.transform.localPosition = m_targetActor.GetPosition() + CameraHight;
                m_mainCmr.transform.LookAt(m_targetActor.GetPosition());
            }
        }
    }
}
