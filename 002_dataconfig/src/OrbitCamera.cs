/*
 * Drives the main camera through one shared Cinemachine virtual camera that sits under a root
 * object kept across scene loads. The root is created once and reused by every instance through
 * static fields. Initialize switches the brain's default blend to an instant cut and enables the
 * virtual camera. UnInitialize restores ease-in-out, disables it, detaches the root, stops any
 * clip and releases the loaded clip resource. Camera moves are played as Animation clips on the
 * root, loaded from paths prefixed with "Animation/".
 */
using UnityEngine;
using Cinemachine;
using Framework;

public class OrbitCamera : BaseCamera
{
    Animation m_curAnim;
    static GameObject vcamRoot;
    static CinemachineVirtualCamera vcam;
    static CinemachineBrain cinemachineBrain;
    uint m_resUID;

    public OrbitCamera(Camera camera) : base(camera)
    {
        CameraType = enumCamera.Orbit;
    }

    public override void Initialize(GameObject obj)
    {
        base.Initialize(obj);
        if (cinemachineBrain == null)
        {
            // Requires Camera.main to exist and to carry a CinemachineBrain at the first
            // Initialize; the brain is then cached for later calls.
            cinemachineBrain = Camera.main.GetComponent<CinemachineBrain>();
        }
        if (vcamRoot == null)
        {
            vcamRoot = new GameObject("OrbitCameraRoot");
            GameObject.DontDestroyOnLoad(vcamRoot);
            vcam = new GameObject("MainCamera") { transform = { parent = vcamRoot.transform } }.AddComponent<CinemachineVirtualCamera>();
            vcam.Priority = 20;
        }
        cinemachineBrain.m_DefaultBlend.m_Style = CinemachineBlendDefinition.Style.Cut;
        vcam.enabled = true;
    }

    public override void UnInitialize()
    {
        cinemachineBrain.m_DefaultBlend.m_Style = CinemachineBlendDefinition.Style.EaseInOut;
        if (vcam)
        {
            vcam.enabled = false;
        }
        if (vcamRoot!=null)
        {
            vcamRoot.transform.parent = null;
        }
        StopAni();
        base.UnInitialize();
        Framework.GameKernel.ResourceMgr.Unload(ref m_resUID);
    }

    /// <summary>
    /// Attaches the root to obj with a zero local pose, or detaches it when obj is null.
    /// </summary>
    public void SetParent(GameObject obj)
    {
        if (obj != null)
        {
            if (vcamRoot != null)
            {
                vcamRoot.transform.parent = obj.transform;
                vcamRoot.transform.localPosition = Vector3.zero;
                vcamRoot.transform.localRotation = Quaternion.identity;
            }
        }
        else
        {
            if (vcamRoot != null)
            {
                vcamRoot.transform.parent = null;
                vcamRoot.transform.localPosition = Vector3.zero;
                vcamRoot.transform.localRotation = Quaternion.identity;
            }
        }
    }

    public string m_name = "";
    public void PlayAni(string aniName)
    {
        if (m_curAnim == null && vcamRoot != null)
        {
            m_curAnim = vcamRoot.GetComponent<Animation>();
            if (m_curAnim == null)
            {
                m_curAnim = (Animation)vcamRoot.AddComponent(typeof(Animation));
            }
        }
        // Any playing clip is removed first, so only one clip is registered at a time.
        StopAni();
        if (m_curAnim != null)
        {
            aniName = "Animation/" + aniName;
            var clip = LoadAniClip(aniName);
            if (clip != null)
            {
                if (vcam != null)
                {
                    // The virtual camera's local pose is zeroed so the clip moves it only through
                    // the root.
                    vcam.transform.localEulerAngles = Vector3.zero;
                    vcam.transform.localPosition = Vector3.zero;
                }
                m_curAnim.enabled = true;
                m_curAnim.AddClip(clip, aniName);
                // The prefixed name is kept so StopAni can remove this exact clip later.
                m_name = aniName;
                m_curAnim.Play(aniName);
            }
        }
    }

    public void StopAni()
    {
        if (m_curAnim != null)
        {
            // An empty m_name means no clip is registered, so nothing is stopped.
            if (m_name.Length > 0)
            {
                m_curAnim.Stop();
                m_curAnim.RemoveClip(m_name);
                m_name = "";
            }
        }
    }

    private AnimationClip LoadAniClip(string name)
    {
        AnimationClip clip = null;
        // The previous handle is released before each load, so UnInitialize releases only the latest handle.
        Framework.GameKernel.ResourceMgr.Unload(ref m_resUID);
        m_resUID = Framework.GameKernel.ResourceMgr.LoadSync<AnimationClip>(name, out clip);
        if (clip == null)
        {
            return null;
        }

        // Instantiate hands back a copy, so the clip added to the Animation is separate from the
        // loaded asset.
        return GameObject.Instantiate(clip);
    }
}
