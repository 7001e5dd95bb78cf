/*
 * Orbits a camera around a followed object and shows a UI panel for tuning the orbit.
 * SetFollowObject builds the panel if it is absent, places the camera beside the object at the set
 * radius and height, and aims it at a point raised above the object. LateUpdate then rotates the
 * camera about that point every frame. The panel's confirm button re-reads all four values from
 * its labels and places the camera again, while UnInitialize removes the panel and releases the
 * loaded prefab.
 */
using Framework;
using UnityEngine;

/// <summary>
/// 环绕相机
/// </summary>
public class SurroundCamera:BaseCamera
{
    private Transform m_followobj;
    private Transform m_trasform;
    /// <summary>
    /// Orbit pivot. It is fixed when following starts or when settings are confirmed, and it does
    /// not track the object afterwards.
    /// </summary>
    private Vector3 targerPosition;
    /// <summary>
    /// Orbit speed in degrees per second.
    /// </summary>
    private float m_speed = 5f;
    private float m_radius = 5f;
    private float m_height = 2f;
    private float m_targetHeight = 1f;

    private GameObject surroundUI;
    private UILabel radiusLabel;
    private UILabel heightLabel;
    private UILabel speedLabel;
    private UILabel targetHeightLabel;
    private GameObject confirmChange;
    /// <summary>
    /// Handle returned by LoadSync and passed back to Unload to release the prefab.
    /// </summary>
    private uint resUID;

    public SurroundCamera(Camera camera) : base(camera)
    {
        CameraType = enumCamera.Surround;
    }

    public void InitUI()
    {
        Object prefab;

        resUID = GameKernel.ResourceMgr.LoadSync("Prefabs/UI/surround_adjust", out prefab);
        surroundUI = Object.Instantiate(prefab) as GameObject;
        surroundUI.transform.parent = UISys.Instance.transform;
        surroundUI.transform.localPosition = Vector3.zero;
        surroundUI.transform.localScale = Vector3.one;
        radiusLabel = surroundUI.transform.Find("radius/Sprite/Label").GetComponent<UILabel>();
        heightLabel = surroundUI.transform.Find("height/Sprite/Label").GetComponent<UILabel>();
        speedLabel = surroundUI.transform.Find("speed/Sprite/Label").GetComponent<UILabel>();
        targetHeightLabel =  surroundUI.transform.Find("targetHeight/Sprite/Label").GetComponent<UILabel>();
        confirmChange = surroundUI.transform.Find("btn_confirm").gameObject;
        // This subscription is removed in UnInitialize before the panel is destroyed.
        UIEventListener.Get(confirmChange).onClick += ParasChange;

    }
    public override void UnInitialize()
    {
        if (surroundUI != null)
        {
            UIEventListener.Get(confirmChange).onClick -= ParasChange;
            Object.Destroy(surroundUI);
            surroundUI = null;
        }
        GameKernel.ResourceMgr.Unload(ref resUID);
        base.UnInitialize();
    }
    public override void SetFollowObject(GameObject go)
    {
        m_trasform = m_camera.transform;
        // The panel is built on the first follow after it was last released.
        if (surroundUI == null)
        {
            InitUI();
        }
        m_followobj = go.transform;
        targerPosition = m_followobj.position + new Vector3(0f ,m_targetHeight,0f);
        // With the default values and the object at the origin, the camera sits at (5, 2, 0) and
        // looks at (0, 1, 0).
        m_trasform.position = m_followobj.position + new Vector3(m_radius , m_height, 0f);
        m_trasform.LookAt(targerPosition);
    }

    public override void LateUpdate()
    {
        if (m_followobj != null)
        {
            // At the default speed of 5 and 60 frames per second, the camera turns about 0.083
            // degrees per frame, which is one full orbit in 72 seconds.
            m_trasform.RotateAround(targerPosition, Vector3.down, m_speed*Time.deltaTime);
        }
    }

    /// <summary>
    /// 根据按钮的参数进行预览变化
    /// </summary>
    void ParasChange(GameObject confirmChange)
    {
        // A label that fails to parse sets its field to 0, because TryParse writes 0 on failure.
        float.TryParse(speedLabel.text, out m_speed);
        float.TryParse(heightLabel.text, out m_height);
        float.TryParse(radiusLabel.text, out m_radius);
        float.TryParse(targetHeightLabel.text, out m_targetHeight);
        targerPosition = m_followobj.position + new Vector3(0f, m_targetHeight, 0f);
        m_trasform.position = m_followobj.position + new Vector3(-m_radius, m_height, 0f);
        m_trasform.LookAt(targerPosition);
    }
}
