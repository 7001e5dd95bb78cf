// Stand-in for NGUI's UICamera: the event system of the UI. It keeps the touch/mouse states,
// the last raycast hit and the global event hooks (onClick, onDrag ...). Input devices do
// nothing here, so events come from the code that calls Notify or the hooks.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public enum ClickNotification { None, Always, BasedOnDelta }
    public enum ControlScheme { Mouse, Touch, Controller }
    public enum EventType { World_3D, UI_3D, World_2D, UI_2D }

    /// <summary>The state of one touch or mouse button.</summary>
    public class MouseOrTouch
    {
        public KeyCode key = KeyCode.None;
        public Vector2 pos;
        public Vector2 lastPos;
        public Vector2 delta;
        public Vector2 totalDelta;
        public Camera pressedCam;
        public GameObject last;
        public GameObject current;
        public GameObject pressed;
        public GameObject dragged;
        public float pressTime;
        public float clickTime;
        public ClickNotification clickNotification = ClickNotification.Always;
        public bool touchBegan = true;
        public bool pressStarted;
        public bool dragStarted;
        public bool isOverUI { get { return current != null && current != fallThrough && NGUITools.FindInParents<UIRoot>(current) != null; } }
    }

    public delegate void OnScreenResize();
    public delegate void OnSchemeChange();
    public delegate void OnCustomInput();
    public delegate void MoveDelegate(Vector2 delta);
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void FloatDelegate(GameObject go, float delta);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);
    public delegate void ObjectDelegate(GameObject go, GameObject obj);
    public delegate void KeyCodeDelegate(GameObject go, KeyCode key);
    public delegate bool GetKeyStateFunc(KeyCode key);
    public delegate float GetAxisFunc(string name);
    public delegate bool GetAnyKeyFunc();
    public delegate MouseOrTouch GetTouchCallback(int id);
    public delegate int GetTouchCountCallback();

    public static List<UICamera> list = new List<UICamera>();

    public static VoidDelegate onClick;
    public static VoidDelegate onDoubleClick;
    public static BoolDelegate onHover;
    public static BoolDelegate onPress;
    public static BoolDelegate onSelect;
    public static FloatDelegate onScroll;
    public static VoidDelegate onDragStart;
    public static VectorDelegate onDrag;
    public static VoidDelegate onDragOver;
    public static VoidDelegate onDragOut;
    public static VoidDelegate onDragEnd;
    public static ObjectDelegate onDrop;
    public static KeyCodeDelegate onKey;
    public static OnScreenResize onScreenResize;
    public static OnSchemeChange onSchemeChange;
    public static OnCustomInput onCustomInput;

    public static GameObject fallThrough;
    public static GameObject hoveredObject;
    public static GameObject selectedObject;
    public static MouseOrTouch currentTouch;
    public static int currentTouchID = -100;
    public static Camera currentCamera;
    public static RaycastHit lastHit;
    public static Vector3 lastWorldPosition;
    public static bool inputHasFocus;
    public static Vector2 lastEventPosition;

    static readonly MouseOrTouch[] mMouse = new MouseOrTouch[] { new MouseOrTouch(), new MouseOrTouch(), new MouseOrTouch() };
    static readonly Dictionary<int, MouseOrTouch> mTouches = new Dictionary<int, MouseOrTouch>();

    public EventType eventType = EventType.UI_3D;
    public LayerMask eventReceiverMask = -1;
    public float rangeDistance = -1f;
    /// <summary>Whether the cursor is hidden while a touch or controller drives the UI (kept only; no cursor here).</summary>
    public bool autoHideCursor = true;

    Camera mCam;

    public Camera cachedCamera { get { if (mCam == null) mCam = GetComponent<Camera>(); return mCam; } }

    /// <summary>The camera of the first UI camera.</summary>
    public static Camera mainCamera
    {
        get
        {
            foreach (UICamera c in list) if (c != null && c.enabled && c.cachedCamera != null) return c.cachedCamera;
            return null;
        }
    }

    public static UICamera eventHandler { get { foreach (UICamera c in list) if (c != null && c.enabled) return c; return null; } }

    /// <summary>The pointer is over a UI object.</summary>
    public static bool isOverUI
    {
        get
        {
            if (currentTouch != null) return currentTouch.isOverUI;
            return hoveredObject != null && hoveredObject != fallThrough && NGUITools.FindInParents<UIRoot>(hoveredObject) != null;
        }
    }

    public static MouseOrTouch GetMouse(int button) { return mMouse[button]; }

    public static MouseOrTouch GetTouch(int id)
    {
        MouseOrTouch t;
        if (!mTouches.TryGetValue(id, out t)) { t = new MouseOrTouch(); mTouches.Add(id, t); }
        return t;
    }

    /// <summary>Raycasts at the touch's position; its current object becomes what was hit.</summary>
    public static bool Raycast(MouseOrTouch touch)
    {
        bool hit = Raycast(new Vector3(touch.pos.x, touch.pos.y, 0f));
        touch.current = hit ? hoveredObject : null;
        return hit;
    }

    /// <summary>The object is held by a touch or mouse button.</summary>
    public static bool IsPressed(GameObject go)
    {
        foreach (MouseOrTouch m in mMouse) if (m.pressed == go) return true;
        foreach (MouseOrTouch t in mTouches.Values) if (t.pressed == go) return true;
        return false;
    }

    /// <summary>Casts a ray from each UI camera at the screen point; hoveredObject and lastHit take the hit.</summary>
    public static bool Raycast(Vector3 inPos)
    {
        foreach (UICamera cam in list)
        {
            if (cam == null || !cam.enabled || cam.cachedCamera == null) continue;
            Ray ray = cam.cachedCamera.ScreenPointToRay(inPos);
            float dist = cam.rangeDistance > 0f ? cam.rangeDistance : cam.cachedCamera.farClipPlane - cam.cachedCamera.nearClipPlane;
            RaycastHit hit;
            if (Physics.Raycast(ray.origin, ray.direction, out hit, dist, cam.cachedCamera.cullingMask & (int)cam.eventReceiverMask))
            {
                lastHit = hit;
                lastWorldPosition = hit.point;
                hoveredObject = hit.collider != null ? hit.collider.gameObject : null;
                currentCamera = cam.cachedCamera;
                return true;
            }
        }
        hoveredObject = null;
        return false;
    }

    /// <summary>Sends an input event to the object and the global hook (as the event loop does).</summary>
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go == null || !go.activeInHierarchy) return;
        go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
    }

    void Awake() { if (!list.Contains(this)) list.Add(this); }
    void OnDestroy() { list.Remove(this); }
}
