/*
 * Moves an object with the mouse in two ways. OnDrag raycasts onto layer 21 and either steps along
 * the dominant axis or jumps to the hit point. OnDragSmoothly walks along the camera ray and puts
 * the object on the first NavMesh point it finds. Trigger callbacks flag overlap with "CraftItem"
 * objects and tint the object, and they are ignored once IsDroped is set. canMove is set only by
 * OnDragSmoothly and blocks OnDrag when false.
 */
using UnityEngine;
using System;
using UnityEngine.AI;

public class MouseDragObject : MonoBehaviour
{
    // Position of the touch
    private Vector3 touchPos = Vector3.zero;
    public bool IsCollided;
    public bool IsDroped;

    /// <summary>
    /// Distance in world units that separates a one-axis step from a direct jump.
    /// </summary>
    public float moveThreshold = 1f;
    public float moveUpperThreshold = 0.5f;
    //鼠标点，射线
    private Ray clickRay;
    private RaycastHit clickPoint;
    private Renderer[] _renderers;
    private bool canMove = true;
    private LayerMask mask = 1 << 21;
    private RaycastHit posPoint;

    void Start()
    {
        _renderers = GetComponentsInChildren<Renderer>();
    }

    // Called when a finger has been released (ie, stopped touching)
    public void OnDragEnd()
    {
        // Reset the touch position
        touchPos = Vector3.zero;
    }

    public void OnDrag()
    {
        // Create our touch ray (ray from screen to world for initial touch point)
        clickRay = ThirdPersonCameraHall.mainCamera.ScreenPointToRay(Input.mousePosition);
        // Get the touch point
        Physics.Raycast(clickRay, out posPoint, float.PositiveInfinity, mask.value);
        // The raycast still runs, but a failed NavMesh sample in OnDragSmoothly freezes this mode.
        if (canMove == false) return;
        // Store the touch point if there's no stored point
        if (touchPos == Vector3.zero)
        {
            touchPos = posPoint.point;
        }


        // Create a point with the height of the element
        Vector3 tmpPos = posPoint.point;

        // Get the distance between the stored point and the new point
        float dis = Vector3.Distance(tmpPos, touchPos);
        // Get the vertical and horizontal axis change
        if (dis > 0.1f && dis <= moveThreshold)
        {
            float xAxis = tmpPos.x - touchPos.x;
            float yAxis = tmpPos.z - touchPos.z;
            Vector3 poss = Vector3.zero;
            // Ties go to the x axis.
            if (Math.Abs(xAxis) >= Math.Abs(yAxis))
            {
                poss = new Vector3(transform.position.x + xAxis, transform.position.y, transform.position.z);
            }
            else
            {
                poss = new Vector3(transform.position.x, transform.position.y, transform.position.z + yAxis);
            }
            
            transform.position = poss;
            // Reset our stored point
            touchPos = Vector3.zero;
        }
        else if (dis > moveThreshold)
        {
            // The height is kept, and the stored point stays, so later moves are measured from it.
            Vector3 poss = new Vector3(tmpPos.x, transform.position.y, tmpPos.z);
            transform.position = poss;
        }
    }

    public void OnDragSmoothly()
    {
        if (ThirdPersonCameraHall.mainCamera != null)
        {
            Ray ray = ThirdPersonCameraHall.mainCamera.ScreenPointToRay(Input.mousePosition);
            float distance = ThirdPersonCameraHall.mainCamera.farClipPlane - ThirdPersonCameraHall.mainCamera.nearClipPlane + 100;
            float dis = 1;
            // Sample centres are 2 units apart with radius 1. For example, far 1000 and near 0.3
            // give 1099.7 / 2, which rounds to 550 samples at distances 1, 3, 5 and so on.
            int num = Mathf.RoundToInt(distance / (dis * 2));
            for (int i = 0; i < num; i++)
            {
                Vector3 p = ray.GetPoint(dis + dis * 2 * i);
                NavMeshHit navMeshHit;
                // Area mask -1 accepts every NavMesh area; if no sample hits, canMove ends false.
                canMove = NavMesh.SamplePosition(p, out navMeshHit, dis, -1);
                if (canMove)
                {
                    this.transform.position = navMeshHit.position;
                    return;
                }
            }
        }
    }

    void OnTriggerEnter(Collider e)
    {
        if (IsDroped) return;
        // CompareTo returning 0 means an exact tag match.
        if (e.gameObject.tag.CompareTo("CraftItem") == 0)
        {
            IsCollided = true;
            if (_renderers != null)
            {
                for(int i=0;i< _renderers.Length; i++)
                {
                    // Renderer.material gives each renderer its own material instance before it is
                    // tinted.
                    _renderers[i].material.color = Color.red;
                }
                
            }
        }
    }

    /// <summary>
    /// Keeps the flag set while overlapping without tinting again.
    /// </summary>
    void OnTriggerStay(Collider e)
    {
        if (IsDroped) return;
        if (e.gameObject.tag.CompareTo("CraftItem") == 0)
        {
            IsCollided = true;
        }
    }

    void OnTriggerExit(Collider e)
    {
        if (IsDroped) return;
        if (e.gameObject.tag.CompareTo("CraftItem") == 0)
        {
            // Leaving any one CraftItem clears the flag; OnTriggerStay sets it again if another is
            // still overlapping.
            IsCollided = false;
            if (_renderers != null)
            {
                for(int i=0;i< _renderers.Length; i++)
                {
                    _renderers[i].material.color = Color.white;
                }
                
            }
        }
    }
}
