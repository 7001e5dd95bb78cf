/*
 * Pans a camera rig over the ground plane. Mouse drags build up an offset, LateUpdate applies that
 * offset to the parent transform, and each position is clamped to bounds derived from a target
 * renderer's size and the area the orthographic camera can see. While following is on, the drag
 * offset is discarded and the rig steps toward the followed object instead. Horizontal screen
 * motion moves world z, and vertical screen motion moves world x with its sign reversed.
 */
using UnityEngine;

public class MoveCamera : MonoBehaviour
{
    [SerializeField]
    private Transform m_followedObject;
    [SerializeField]
    private Transform m_CameraParent;

    private bool m_following;

    public MoveCamera()
    {
    }

    [SerializeField]
    private float m_moveXZSpeed = 5f;
    [SerializeField]
    private float m_minX = -28f;
    [SerializeField]
    private float m_maxX = 100f;
    [SerializeField]
    private float m_minZ = -120f;
    [SerializeField]
    private float m_maxZ = 120f;

    public Transform m_Target;
    private float m_fCurCameraSize;
    private Vector2 m_curSinglePos = Vector2.zero;

    public Vector3 m_posOffset = Vector3.zero;

    /// <summary>
    /// True when the UICamera raycast at the mouse hits a collider. Input is ignored in that case,
    /// so drags over UI do not pan.
    /// </summary>
    public static bool IsMouseOverUI
    {
        get
        {
            var overGameObject = UICamera.Raycast(Input.mousePosition) ? UICamera.lastHit.collider.gameObject : null;
            if (overGameObject)
            {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Uses a physics raycast of up to 100 units from the main camera through the mouse; with no
    /// main camera it reports false.
    /// </summary>
    public static bool IsMouseOver3DObject
    {
        get
        {
            if (Camera.main == null)
            {
                return false;
            }

            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            if (Physics.Raycast(ray, out hit, 100))
            {
                return true;
            }
            return false;
        }
    }
    Vector3 m_TargetSize = Vector3.zero;
    Vector3 m_TargetPossion = Vector3.zero;
    float m_offsetValue = 1;
    void Start()
    {
        // m_Target needs a Renderer; its bounds and position are read only here and then reused by
        // every bounds recalculation.
        m_TargetSize = m_Target.gameObject.GetComponent<Renderer>().bounds.size; ;//target的bounds尺寸
        m_TargetPossion = m_Target.position;//target的position
        this.transform.localPosition = Vector3.zero;
    }

    public void Initialize(float nMinY, float nMax, Transform followObject)
    {
        this.transform.localPosition = Vector3.zero;
        if (followObject != null)
        {
            this.m_followedObject = followObject;
        }
        // Only x and z follow the object; the parent keeps its height.
        Vector3 v = m_CameraParent.position;
        v.x = m_followedObject.transform.position.x;
        v.z = m_followedObject.transform.position.z;
        m_CameraParent.position = v;
        Update_Pos();
    }

    public Camera m_Camera;
    public void Following(bool b)
    {
        m_following = b;
    }
    //动态计算摄像机，最小和最大的当前能看到平面的大小
    void CalcAndAdjustCameraValue()
    {
        // Runs only when the orthographic size changed. The visible extent is 2·size on x and
        // 2·size·aspect on z, and the bounds shrink by half of that plus m_offsetValue. For
        // example, a target centred at x=0 that is 100 wide, with size 10, gives minX -39 and maxX
        // 39.
        if (m_fCurCameraSize != m_Camera.orthographicSize)
        {
            m_fCurCameraSize = m_Camera.orthographicSize;
            Vector3 tmpsize = Vector3.zero;
            float f = Screen.width * 1.0f / Screen.height;
            tmpsize.z = m_Camera.orthographicSize * 2 * f;
            tmpsize.x = m_Camera.orthographicSize * 2;
            m_minX = m_TargetPossion.x - m_TargetSize.x / 2 + tmpsize.x / 2 + m_offsetValue;
            m_maxX = m_TargetPossion.x + m_TargetSize.x / 2 - tmpsize.x / 2 - m_offsetValue;
            m_minZ = m_TargetPossion.z - m_TargetSize.z / 2 + tmpsize.z / 2 + m_offsetValue;
            m_maxZ = m_TargetPossion.z + m_TargetSize.z / 2 - tmpsize.z / 2 - m_offsetValue;
            Update_Pos();
        }
    }

    private bool mouseDown = false;
    void Update()
    {
        if (m_following)//lock
        {
            m_posOffset.x = 0;
            m_posOffset.y = 0;
        }
        CalcAndAdjustCameraValue();
        if (IsMouseOverUI)
        {
            return;
        }
        if (mouseDown == false)
        {
            // The press is latched on the frame it happens and cleared on release or when no key
            // is held, so a drag lasts across frames.
            mouseDown = Input.GetMouseButtonDown(0);
        }
        else
        {
            if (Input.GetMouseButtonUp(0) || !Input.anyKey)
            {
                mouseDown = false;
            }
        }
        if (mouseDown == true)
        {
            Vector2 t = Input.mousePosition;
            UpdateSinglePos(t);
        }
        else
        {
            // Clearing the anchor makes the next press start a new drag instead of jumping from
            // the old mouse position.
            m_curSinglePos = Vector2.zero;
        }
    }

    // Update is called once per frame
    void LateUpdate()
    {
        // Offsets are applied once and then cleared, so each drag delta moves the rig only once.
        if (!this.m_posOffset.Equals(Vector3.zero) || this.m_following)
        {
            Update_Pos();
            m_posOffset = Vector3.zero;
        }
    }

    //设置偏移值
    void Update_Pos()
    {
        Vector3 posv3 = m_CameraParent.position;
        posv3.x += m_posOffset.y;
        posv3.z += m_posOffset.x;
        if (this.m_following)
        {
            // Moves at most 1 unit per call toward the followed object, keeping the current
            // height.
            posv3 = Vector3.MoveTowards(posv3, this.m_followedObject.transform.position, 1);
            posv3.y = m_CameraParent.position.y;
        }
        // Clamping happens after both drag and follow moves, so neither can push the rig past the
        // bounds.
        posv3.x = Mathf.Clamp(posv3.x, m_minX, m_maxX);
        posv3.z = Mathf.Clamp(posv3.z, m_minZ, m_maxZ);
        posv3.y = m_CameraParent.position.y;
        m_CameraParent.position = posv3;
    }

    bool UpdateSinglePos(Vector2 Pos)
    {
        // Vector2.zero doubles as "no anchor", so the first sample of a drag only records the
        // position and moves nothing.
        if (m_curSinglePos.Equals(Vector2.zero))
        {
            m_curSinglePos = Pos;
            return false;
        }
        else
        {
            float passTime = Time.deltaTime;
            var distbetw = Pos - m_curSinglePos;
            // For example, a 10-pixel move at speed 5 with a 0.02 s frame adds 1 unit.
            m_posOffset.x += m_moveXZSpeed * passTime * distbetw.x;
            m_posOffset.y -= m_moveXZSpeed * passTime * distbetw.y;
            m_curSinglePos = Pos;
            return true;
        }
    }

    public void MovetoNode(Transform nodetrans)
    {
        // The local position is zeroed even when nodetrans is null, but the parent only moves when
        // a node is given.
        this.transform.localPosition = Vector3.zero;
        if (nodetrans == null)
        {
            return;
        }
        Vector3 v = m_CameraParent.position;
        v.x = nodetrans.position.x;
        v.z = nodetrans.position.z;
        m_CameraParent.position = v;
        Update_Pos();
    }
}
