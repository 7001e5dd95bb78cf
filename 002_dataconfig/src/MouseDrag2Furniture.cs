/*
 * Drags a piece of furniture with the mouse. It casts a ray from the cursor onto trigger
 * colliders, moves the item to the hit point and, for wall items, turns it to face the surface.
 * After each move, CheckRange casts a ray from four corners of the collider's bounds and reports
 * through LuaNotifier whether all four land on one collider. m_CachePos keeps a position saved
 * when a check passes, and OnDragEnd puts the item back there if the final check failed. m_Item_ID
 * is set only by InitTheAreaByRay, so any message sent before that carries 0.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class MouseDrag2Furniture : MonoBehaviour
{
    // Position of the touch
    private Vector3 m_TouchPos = Vector3.zero;
    [SerializeField]
    private float m_Move_Threshold = 1;
    private BoxCollider m_BoxCollider;
    private Bounds m_Bounds;
    /// <summary>
    /// Direction of the corner-check rays: down for floor items, and the item's backward direction
    /// once it is a wall item.
    /// </summary>
    private Vector3 m_CheckRangeDer = Vector3.down;
    private Ray m_ClickRay;
    private Ray m_CheckRangeRay;
    private RaycastHit m_CheckRangePoint;
    private RaycastHit m_PosPoint;
    private Vector3 m_CheckRangePos;
    /// <summary>
    /// Holds exactly four corners after Update4PointPos, and CheckRange reads indices 0 to 3.
    /// </summary>
    private List<Vector3> m_Point_List = new List<Vector3>();
    /// <summary>
    /// Screen-space gap between the item's projected position and the cursor, set by SetUIPosOffset
    /// and added to every drag ray so the item does not jump to the cursor.
    /// </summary>
    private Vector3 UIPosOffset;

    private Vector3 m_Furniture_Point_1;
    private Vector3 m_Furniture_Point_2;
    private Vector3 m_Furniture_Point_3;
    private Vector3 m_Furniture_Point_4;
    private Vector3 m_Tmp_Point_1;
    private Vector3 m_Tmp_Point_2;
    private Vector3 m_Tmp_Point_3;
    private Vector3 m_Tmp_Point_4;
    private Vector3 m_Tmp_Point_5;
    private Vector3 m_Tmp_Point_6;

    private Vector3 m_LastPos;
    /// <summary>
    /// Takes m_LastPos, the position before the latest move, whenever CheckRange passes; OnDragEnd
    /// restores it.
    /// </summary>
    private Vector3 m_CachePos;

    private string m_LastCollisionName;
    private string m_TmpLastCollisionName;
    private float m_Offset_Y = 0.02f;
    private float CHECK_RANGE_RAY_DISTANCE = 2;
    private float m_GetPosRayDistance = 2;
    private int m_Item_ID;
    private LayerMask m_Homelande_mask;

    private bool m_Editable_Result;
    private bool m_IsInit = false;
    private bool m_IsEditableArea = true; // only for edit area
    private bool m_IsFloorObj = true;
    private bool m_UpperWall = false;
    private bool m_IsCanDrag = false;
    private bool m_CurIsInRange = false;
    private bool m_LastIsInRange = false;
    private bool m_IsInitCheckRange;
    /// <summary>
    /// Latches true the first time a range check passes; no method here sets it back to false.
    /// </summary>
    private bool m_WasOk = false;
    private FurnitureOperateUI m_Instance = null;

    void Start()
    {
        m_CachePos = transform.localPosition;
        m_LastPos = transform.localPosition;
        m_BoxCollider = transform.GetComponent<BoxCollider>();
        // NameToLayer gives a layer index, and shifting 1 by it builds a mask for that single
        // layer.
        m_Homelande_mask = 1 << LayerMask.NameToLayer("Collider_Trigger");

        m_Bounds = m_BoxCollider.bounds;

        if (!m_IsFloorObj)
        {
            m_CheckRangeDer = -transform.forward;
        }
        // m_IsInitCheckRange is still false here, so this first check always sends an editable
        // message.
        CheckRange();
        m_IsInitCheckRange = true;
    }

    /// <summary>
    /// If the last check failed, drag state is cleared. The method then returns if no check ever
    /// passed, or if this is a wall item not yet on an upper wall; otherwise it snaps back to
    /// m_CachePos. In every case that reaches the end, it reports the item as editable.
    /// </summary>
    public void OnDragEnd()
    {
        m_TouchPos = Vector3.zero;
        if (!m_LastIsInRange)
        {
            ClearAllDirtyData();
            if (!m_WasOk)
                return;
            else if(!m_IsFloorObj && !m_UpperWall)
            {
                return;
            }
            transform.localPosition = m_CachePos;
        }
        if(!m_IsFloorObj && !m_UpperWall)
        {
            return;
        }
        
        LuaNotifier.Instance.dispatchCmd("MSG_HOMELAND_IS_EDITABLE", true, m_Item_ID);
    }

    public void OnDrag_Include_Y()
    {
        // The stored UI offset shifts the mouse point so the ray aims at the dragged item rather
        // than the raw cursor.
        m_ClickRay = Camera.main.ScreenPointToRay(Input.mousePosition + UIPosOffset);
        bool isHit = false;
        bool isInit = false;
        m_IsCanDrag = false;
        m_TmpLastCollisionName = "";
        isHit = Physics.Raycast(m_ClickRay, out m_PosPoint, float.PositiveInfinity, m_Homelande_mask.value);

        // Editability is worked out again only on the first call after ClearAllDirtyData or when
        // the hit state flips; otherwise m_Editable_Result keeps its earlier value even if
        // m_IsCanDrag changes.
        if (!m_IsInit || m_IsEditableArea != isHit)
        {
            m_IsInit = true;
            isInit = true;
            m_IsEditableArea = isHit;
        }
        
        if (isHit)
        {
            // Floor items can move only over "DragBottom". Wall items take "DragBottom" until they
            // reach a "DragTop" surface, which latches m_UpperWall for good.
            if (m_IsFloorObj)
            {
                if (null != m_PosPoint.transform && m_PosPoint.transform.CompareTag("DragBottom"))
                {
                    m_IsCanDrag = true;
                }
            }
            else
            {
                if (null != m_PosPoint.transform)
                {
                    if (!m_UpperWall && m_PosPoint.transform.CompareTag("DragBottom"))
                    {
                        m_IsCanDrag = true;
                    }
                    else if (m_PosPoint.transform.CompareTag("DragTop"))
                    {
                        m_UpperWall = true;
                        m_IsCanDrag = true;
                    }
                }
            }
        }

        if (isInit)
        {
            m_Editable_Result = m_IsEditableArea && m_IsCanDrag;
        }

        if (null != m_PosPoint.transform)
        {
            string curCollisionName = m_PosPoint.transform.name;
            bool isChanged = false;
            // The collision message goes out only when the hit object's name changes, not on every
            // frame.
            if (m_LastCollisionName == null || !m_LastCollisionName.Equals(curCollisionName))
            {
                isChanged = true;
            }

            if (isChanged)
            {
                m_LastCollisionName = curCollisionName;
                // The hit object is assumed to have a parent and a grandparent, and the
                // grandparent's name is sent along with it.
                LuaNotifier.Instance.dispatchCmd("MSG_HOMELAND_COLLISION_NAME", m_LastCollisionName, m_Item_ID, m_PosPoint.transform.parent.transform.parent.gameObject.name);
            }
        }
        
        if (m_Editable_Result)
        {
            // Wall items drop the vertical offset, and because the field itself is overwritten, it
            // stays 0 on later calls.
            m_Offset_Y = m_IsFloorObj ? m_Offset_Y : 0;
            Vector3 movePos = new Vector3(m_PosPoint.point.x, m_PosPoint.point.y + m_Offset_Y, m_PosPoint.point.z);
            m_LastPos = transform.localPosition;
            transform.localPosition = movePos;
        }
        
        // Runs even when the item did not move; AttachToSurface makes its own checks.
        AttachToSurface(m_PosPoint);
        CheckRange();
    }

    /// <summary>
    /// Turns only the yaw so the item's forward direction follows the surface normal, leaving pitch
    /// and roll alone, then pushes it a tenth of m_Offset_Y along that direction.
    /// </summary>
    private void AttachToSurface(RaycastHit itemToAlign)
    {
        if (m_IsFloorObj)
            return;
        if (!m_IsCanDrag)
            return;
        if (!m_UpperWall)
            return;
        var rotation = Quaternion.FromToRotation(Vector3.forward, itemToAlign.normal);
        transform.localRotation = Quaternion.Euler(new Vector3(transform.localRotation.eulerAngles.x, rotation.eulerAngles.y, transform.localRotation.eulerAngles.z));
        transform.localPosition += (transform.forward / 10) * m_Offset_Y;
    }

    /// <summary>
    /// Passes only if each of the four corner rays hits the trigger layer within 2 units and all
    /// four hit a collider with the same name. For example, three corners on "Floor_A" and one on
    /// "Floor_B" fail. The compared name carries over between calls unless OnDrag_Include_Y has
    /// cleared it.
    /// </summary>
    public void CheckRange()
    {
        Update4PointPos();
        if (!m_IsFloorObj)
        {
            m_CheckRangeDer = -transform.forward;
        }
        for (int i = 0; i < 4; i++)
        {
            m_CheckRangeRay = new Ray(m_Point_List[i], m_CheckRangeDer);
            m_CurIsInRange = Physics.Raycast(m_CheckRangeRay, out m_CheckRangePoint, CHECK_RANGE_RAY_DISTANCE, m_Homelande_mask.value);
            if (!m_CurIsInRange)
                break;
            else
            {
                if (string.IsNullOrEmpty(m_TmpLastCollisionName))
                    m_TmpLastCollisionName = m_CheckRangePoint.collider.name;
                else
                {
                    if (!m_TmpLastCollisionName.Equals(m_CheckRangePoint.collider.name))
                    {
                        m_CurIsInRange = false;
                        break;
                    }
                }
                    
            }
        }

        // Saves the spot this move started from as the fallback position.
        if (m_CurIsInRange)
            m_CachePos = m_LastPos;
        // The result is sent only on the first check or when it differs from the last one, so a
        // drag that stays valid sends nothing more.
        if (!m_IsInitCheckRange || m_CurIsInRange != m_LastIsInRange)
        {
            if (!m_WasOk && m_CurIsInRange)
            {
                m_WasOk = true;
            }

            m_LastIsInRange = m_CurIsInRange;
            LuaNotifier.Instance.dispatchCmd("MSG_HOMELAND_IS_EDITABLE", m_CurIsInRange, m_Item_ID);
        }
    }

    /// <summary>
    /// Floor items use the four bottom corners of the world-space box. Wall items use the face
    /// picked by yaw: 0 uses min z, 90 uses min x, 180 uses max z and 270 uses max x. Any other yaw
    /// keeps min and max, and corners 2 and 3 are left from the previous call.
    /// </summary>
    private void Update4PointPos()
    {
        m_Bounds = m_BoxCollider.bounds;

        m_Furniture_Point_1 = m_Bounds.min;
        m_Tmp_Point_2 = new Vector3(m_Bounds.max.x, m_Bounds.min.y, m_Bounds.min.z);
        m_Tmp_Point_4 = new Vector3(m_Bounds.min.x, m_Bounds.min.y, m_Bounds.max.z);
        m_Tmp_Point_6 = new Vector3(m_Bounds.max.x, m_Bounds.min.y, m_Bounds.max.z);

        if (m_IsFloorObj)
        {
            m_Furniture_Point_2 = m_Tmp_Point_4;
            m_Furniture_Point_3 = m_Tmp_Point_2;
            m_Furniture_Point_4 = m_Tmp_Point_6;
        }
        else
        {
            m_Furniture_Point_4 = m_Bounds.max;
            m_Tmp_Point_1 = new Vector3(m_Bounds.min.x, m_Bounds.max.y, m_Bounds.min.z);
            m_Tmp_Point_3 = new Vector3(m_Bounds.max.x, m_Bounds.max.y, m_Bounds.min.z);
            m_Tmp_Point_5 = new Vector3(m_Bounds.min.x, m_Bounds.max.y, m_Bounds.max.z);

            // The yaw is rounded to the nearest int and wrapped to 0..359, so 89.99 selects 90.
            switch (Mathf.RoundToInt(transform.eulerAngles.y) % 360)
            {
                case 0:
                    m_Furniture_Point_2 = m_Tmp_Point_1;
                    m_Furniture_Point_3 = m_Tmp_Point_2;
                    m_Furniture_Point_4 = m_Tmp_Point_3;
                    break;
                case 90:
                    m_Furniture_Point_2 = m_Tmp_Point_1;
                    m_Furniture_Point_3 = m_Tmp_Point_4;
                    m_Furniture_Point_4 = m_Tmp_Point_5;
                    break;
                case 180:
                    m_Furniture_Point_1 = m_Tmp_Point_4;
                    m_Furniture_Point_2 = m_Tmp_Point_5;
                    m_Furniture_Point_3 = m_Tmp_Point_6;
                    break;
                case 270:
                {
                    m_Furniture_Point_1 = m_Tmp_Point_2;
                    m_Furniture_Point_2 = m_Tmp_Point_3;
                    m_Furniture_Point_3 = m_Tmp_Point_6;
                }
                    break;
            }
        }

        m_Point_List.Clear();
        m_Point_List.Add(m_Furniture_Point_1);
        m_Point_List.Add(m_Furniture_Point_2);
        m_Point_List.Add(m_Furniture_Point_3);
        m_Point_List.Add(m_Furniture_Point_4);
    }


    public void SetIsWallObj()
    {
        m_IsFloorObj = false;
        
    }

    public void InitTheAreaByRay(int item_num)
    {
        if (!m_IsFloorObj)
        {
            m_CheckRangeDer = -transform.forward;
        }
        m_Item_ID = item_num;
        // The Raycast result is not checked; on a miss hit.transform is null, so empty names are
        // sent.
        LayerMask mask = 1 << 23;
        RaycastHit hit;
        Physics.Raycast(new Ray(transform.position, m_CheckRangeDer), out hit, CHECK_RANGE_RAY_DISTANCE, mask.value);
        string collsionName = "";
        string roomName = "";
        if (null != hit.transform)
        {
            collsionName = hit.transform.name;
            // The same two-level parent lookup as in OnDrag_Include_Y gives the room name.
            roomName = hit.transform.parent.transform.parent.gameObject.name;
        }
        LuaNotifier.Instance.dispatchCmd("MSG_HOMELAND_COLLISION_NAME", collsionName, m_Item_ID, roomName);
    }

    /// <summary>
    /// Projects the item to the screen, drops depth, scales by ThirdPersonCameraHall.GetRatio() and
    /// keeps the difference from the current mouse position; call it when a drag starts.
    /// </summary>
    public void SetUIPosOffset()
    {
        Vector3 tmpWorldPos = Camera.main.WorldToScreenPoint(transform.position);
        tmpWorldPos.z = 0;
        tmpWorldPos *= ThirdPersonCameraHall.GetRatio();
        UIPosOffset = tmpWorldPos - Input.mousePosition;
    }

    public void SetGoPosOffset_Y(float offset_y)
    {
        m_Offset_Y = offset_y;
    }
    public void SetGetPosRayDistance(float distance)
    {
        m_GetPosRayDistance = distance;
    }

    /// <summary>
    /// Resets only the area and editability state; m_WasOk, m_UpperWall and m_LastIsInRange keep
    /// their values.
    /// </summary>
    public void ClearAllDirtyData()
    {
        m_IsEditableArea = true;
        m_IsInit = false;
        m_Editable_Result = false;
        m_Point_List.Clear();
    }
}
