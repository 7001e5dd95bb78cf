/*
 * Makes an NGUI drag-and-drop item that, in cross mode, follows the pointer inside a screen
 * rectangle and calls a Lua function while it moves. Start and OnEnable derive that rectangle from
 * the screen positions of four edge transforms. Update then clamps each dragged pointer position
 * to it and moves the item there. isDrag is set by OnDragStart and cleared by OnDragDropEnd, and
 * it gates that clamping. The optional bg transform is shown from a drag move until the drag ends.
 */
using UnityEngine;
using LuaInterface;

public class UILuaDropItem : UIDragDropItem
{
    // Start is called before the first frame update
    protected override void Start()
    {
        base.Start();
        if(!string.IsNullOrEmpty(luaAndFucName))
        {
            // The name is resolved only here, so changing luaAndFucName later has no effect; the
            // function is called with no arguments.
            DragDropMove = LuaClient.GetMainState().GetFunction(luaAndFucName, true);
        }
        if(isCross&&scope!=null)
        {
            Vector2 screenPos = UICamera.mainCamera.WorldToScreenPoint(transform.position);
            // Top and right edges give the maximum y and x, and the bottom ("button") and left
            // edges give the minimum, all in main-camera screen pixels.
            max.y = UICamera.mainCamera.WorldToScreenPoint(up.position).y;
            max.x = UICamera.mainCamera.WorldToScreenPoint(right.position).x;
            min.y = UICamera.mainCamera.WorldToScreenPoint(button.position).y;
            min.x = UICamera.mainCamera.WorldToScreenPoint(left.position).x;
        }
        if (bg)
        {
            bg.gameObject.SetActive(false);
        }
    }

    protected override void OnEnable()
    {
        if (isCross && scope != null)
        {
            Vector2 screenPos = UICamera.mainCamera.WorldToScreenPoint(transform.position);
            max.y = UICamera.mainCamera.WorldToScreenPoint(up.position).y;
            max.x = UICamera.mainCamera.WorldToScreenPoint(right.position).x;
            min.y = UICamera.mainCamera.WorldToScreenPoint(button.position).y;
            min.x = UICamera.mainCamera.WorldToScreenPoint(left.position).x;
        }
    }

    protected override void Update()
    {
        if (isCross&&isDrag)
        {
            Vector2 myPos = mTouch.pos;
            // Example: with min.x 100 and max.x 800, a touch at x 900 becomes 800 and one at 50
            // becomes 100. If scope was never set, both bounds stay at zero and the item is held
            // at the screen origin.
            if (myPos.x >= max.x)
            {
                myPos.x = max.x;
            }
            if (myPos.x <= min.x)
            {
                myPos.x = min.x;
            }
            if (myPos.y >= max.y)
            {
                myPos.y = max.y;
            }
            if (myPos.y <= min.y)
            {
                myPos.y = min.y;
            }
            // The clamped point is converted with the current UI camera, while the bounds came
            // from the main camera.
            Vector2 toPos = UICamera.currentCamera.ScreenToWorldPoint(myPos);
            transform.position = toPos;
        }
    }

    protected override void OnDragStart()
    {
        isDrag = true;
        StartDragging();
    }

    protected override void OnDragDropMove(Vector2 delta)
    {
        if (bg)
        {
            bg.gameObject.SetActive(true);
        }
        if (isCross)
        {
                base.OnDragDropMove(delta);
                if (DragDropMove != null)
                {
                    DragDropMove.BeginPCall();
                    DragDropMove.PCall();
                    DragDropMove.EndPCall();
                }
             
            }
     
    }

    protected override void OnDragDropEnd()
    {
        isDrag = false;
        UIDragDropItem.draggedItems.Remove(this);
        if (bg)
        {
            bg.gameObject.SetActive(false);
        }
    }

    private void OnDestroy()
    {
        DragDropMove = null;
        luaAndFucName = null;
    }

    #region 变量
    public Transform bg;
    public bool isCross = false;
    bool isDrag = false;
    Vector3 initPos = new Vector3(0, 0, 0);
    Vector2 max = new Vector2(0, 0);
    Vector2 min = new Vector2(0, 0);
    private LuaFunction DragDropMove;
    public UISprite scope;
    public Transform up;
    public Transform right;
    public Transform left;
    public Transform button;
    [Tooltip("lua.function")]
    public string luaAndFucName;
    #endregion
}
