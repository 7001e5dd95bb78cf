// Stand-in for NGUI's UICamera: the event system of the UI. It keeps the touch/mouse states,
// the last raycast hit and the global event hooks (onClick, onDrag ...). Each frame the first UI
// camera reads the mouse (Input, from the engine stand-in's InputDevice): a press picks the
// collider under the pointer (OnPress, OnSelect), a release over the same object clicks it
// (OnClick). The pick tests the boxes of the UI's colliders along the camera's ray.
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
            int mask = cam.cachedCamera.cullingMask & (int)cam.eventReceiverMask;
            RaycastHit hit;
            if (Physics.Raycast(ray.origin, ray.direction, out hit, dist, mask))
            {
                lastHit = hit;
                lastWorldPosition = hit.point;
                hoveredObject = hit.collider != null ? hit.collider.gameObject : null;
                currentCamera = cam.cachedCamera;
                return true;
            }
            if (PickBox(ray, mask, out hit))
            {
                lastHit = hit;
                lastWorldPosition = hit.point;
                hoveredObject = hit.collider.gameObject;
                currentCamera = cam.cachedCamera;
                return true;
            }
        }
        hoveredObject = null;
        return false;
    }

    // The active box collider on the mask that the ray meets first (the last in the hierarchy on a
    // tie, as the widget drawn on top).
    static bool PickBox(Ray ray, int mask, out RaycastHit hit)
    {
        hit = default(RaycastHit);
        float bestDist = float.MaxValue;
        foreach (BoxCollider box in Object.FindObjectsOfType<BoxCollider>())
        {
            if (!box.enabled || (mask & (1 << box.gameObject.layer)) == 0) continue;
            Bounds b = box.bounds;
            float near = float.MinValue, far = float.MaxValue;
            bool miss = false;
            for (int i = 0; i < 3 && !miss; i++)
            {
                float o = ray.origin[i], d = ray.direction[i], lo = b.min[i], hi = b.max[i];
                if (Mathf.Abs(d) < 1e-6f) { miss = o < lo || o > hi; continue; }
                float t1 = (lo - o) / d, t2 = (hi - o) / d;
                near = Mathf.Max(near, Mathf.Min(t1, t2));
                far = Mathf.Min(far, Mathf.Max(t1, t2));
            }
            if (miss || near > far || far < 0f || near > bestDist) continue;
            bestDist = near;
            hit = new RaycastHit { collider = box, distance = near, point = ray.origin + ray.direction * near };
        }
        return hit.collider != null;
    }

    void Update()
    {
        if (eventHandler != this) return;
        MouseOrTouch mouse = mMouse[0];
        mouse.lastPos = mouse.pos;
        mouse.pos = Input.mousePosition;
        mouse.delta = mouse.pos - mouse.lastPos;
        lastEventPosition = mouse.pos;
        currentTouch = mouse;
        currentTouchID = -1;
        if (Input.GetMouseButtonDown(0))
        {
            // A press on nothing goes to the fall-through object, if any.
            if (!Raycast(mouse)) mouse.current = fallThrough;
            mouse.pressed = mouse.current;
            mouse.pressTime = RealTime.time;
            mouse.totalDelta = Vector2.zero;
            if (onPress != null && mouse.pressed != null) onPress(mouse.pressed, true);
            Notify(mouse.pressed, "OnPress", true);
            if (selectedObject != mouse.pressed)
            {
                if (onSelect != null && selectedObject != null) onSelect(selectedObject, false);
                Notify(selectedObject, "OnSelect", false);
                selectedObject = mouse.pressed;
                if (onSelect != null && selectedObject != null) onSelect(selectedObject, true);
                Notify(selectedObject, "OnSelect", true);
            }
        }
        else if (Input.GetMouseButtonUp(0) && mouse.pressed != null)
        {
            GameObject pressed = mouse.pressed;
            mouse.pressed = null;
            if (onPress != null) onPress(pressed, false);
            Notify(pressed, "OnPress", false);
            if (!Raycast(mouse)) mouse.current = fallThrough;
            if (mouse.current == pressed)
            {
                mouse.clickTime = RealTime.time;
                if (onClick != null) onClick(pressed);
                Notify(pressed, "OnClick", null);
            }
        }
        inputHasFocus = UIInput.selection != null;
        currentTouch = null;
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
