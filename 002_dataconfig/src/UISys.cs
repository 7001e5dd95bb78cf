using UnityEngine;

/// <summary>
/// The UI system: the object under the UI root that holds the UI camera. HUDs and 3D-anchored
/// widgets use its camera to turn screen positions into UI positions.
/// </summary>
public class UISys : MonoBehaviour
{
    public static UISys Instance { get; private set; }

    /// <summary>The camera the UI is drawn with.</summary>
    public Camera m_UICamera;

    /// <summary>The windows made by CreateUIByName, by name.</summary>
    private readonly System.Collections.Generic.Dictionary<string, GameObject> m_CreatedUI = new System.Collections.Generic.Dictionary<string, GameObject>();

    /// <summary>The parents the HUDs of heroes, monsters, NPCs, pets, speech bubbles and the
    /// world-space HUDs are put under (set on the prefab or by Lua).</summary>
    public Transform hudRoot;
    public Transform monsterRoot;
    public Transform npcRoot;
    public Transform petRoot;
    public Transform bubbleRoot;
    public Transform hud3DRoot;

    /// <summary>
    /// Makes the window of the given name from its prefab under RootUIPrefab/ and puts it under
    /// the UI system; a window already made is handed back as it is. Gives the window's component
    /// (null for a window without one, or without a prefab).
    /// </summary>
    public UIComponentBase CreateUIByName(string name)
    {
        GameObject ui;
        if (m_CreatedUI.TryGetValue(name, out ui) && ui != null) return ui.GetComponent<UIComponentBase>();
        Object prefab = Resources.Load("RootUIPrefab/" + name);
        if (prefab == null) return null;
        ui = Object.Instantiate(prefab) as GameObject;
        if (ui == null) return null;
        ui.name = name;
        ui.transform.SetParent(transform, false);
        m_CreatedUI[name] = ui;
        return ui.GetComponent<UIComponentBase>();
    }

    /// <summary>Shows or hides the window made under this name, if any.</summary>
    public void SetVisableByUIName(string name, bool visable)
    {
        GameObject ui;
        if (m_CreatedUI.TryGetValue(name, out ui) && ui != null) ui.SetActive(visable);
    }

    /// <summary>Destroys a panel Lua put under the UI system by its name (a window made here
    /// under that name included).</summary>
    public void DestroyLuaPanel(string name)
    {
        DestroyUIByName(name);
        Transform panel = transform.Find(name);
        if (panel != null) Object.Destroy(panel.gameObject);
    }

    /// <summary>Stops the UI from taking touches (the NGUI event camera is off) until ActiveTouch.</summary>
    public void BlockTouch()
    {
        if (m_UICameraComp != null) m_UICameraComp.enabled = false;
    }

    /// <summary>Lets the UI take touches again.</summary>
    public void ActiveTouch()
    {
        if (m_UICameraComp != null) m_UICameraComp.enabled = true;
    }

    /// <summary>Turns the UI camera on.</summary>
    public void EnableUICamera()
    {
        if (m_UICamera != null) m_UICamera.enabled = true;
    }

    /// <summary>Turns the UI camera off.</summary>
    public void DisableUICamera()
    {
        if (m_UICamera != null) m_UICamera.enabled = false;
    }

    /// <summary>Destroys the window made under this name, if any.</summary>
    public void DestroyUIByName(string name)
    {
        GameObject ui;
        if (!m_CreatedUI.TryGetValue(name, out ui)) return;
        m_CreatedUI.Remove(name);
        if (ui != null) Object.Destroy(ui);
    }

    /// <summary>The UI camera's own culling mask while another one is set.</summary>
    private int m_SavedCullingMask;
    private bool m_CullingMaskChanged;

    /// <summary>Lets the UI camera draw only the given layers (0 hides the UI) until
    /// RecoveryUICameraCullingMask; the camera's own mask is kept from the first change.</summary>
    public void ChangeUICameraCullingMask(int mask)
    {
        if (m_UICamera == null) return;
        if (!m_CullingMaskChanged) { m_SavedCullingMask = m_UICamera.cullingMask; m_CullingMaskChanged = true; }
        m_UICamera.cullingMask = mask;
    }

    /// <summary>Gives the UI camera back its own culling mask.</summary>
    public void RecoveryUICameraCullingMask()
    {
        if (m_UICamera == null || !m_CullingMaskChanged) return;
        m_UICamera.cullingMask = m_SavedCullingMask;
        m_CullingMaskChanged = false;
    }

    void Awake()
    {
        Instance = this;
        if (m_UICamera == null) m_UICamera = GetComponentInChildren<Camera>(true);
    }

    /// <summary>Whether the floating hurt numbers are shown (HideHurtTrans(false) hides them).</summary>
    public bool HurtTransVisible { get; private set; } = true;

    /// <summary>The parents of the floating hurt numbers, by hurt type.</summary>
    private readonly System.Collections.Generic.Dictionary<int, Transform> m_HurtTrans = new System.Collections.Generic.Dictionary<int, Transform>();

    /// <summary>Shows (true) or hides (false) the floating hurt numbers.</summary>
    public void HideHurtTrans(bool isActive)
    {
        HurtTransVisible = isActive;
        foreach (Transform t in m_HurtTrans.Values)
        {
            if (t != null) t.gameObject.SetActive(isActive);
        }
    }

    /// <summary>The parent the hurt numbers of a type go under, made under the UI system on
    /// first ask; it is shown or hidden with the hurt numbers.</summary>
    public Transform GetHurtTrans(int type)
    {
        Transform t;
        if (m_HurtTrans.TryGetValue(type, out t) && t != null) return t;
        GameObject go = new GameObject("HurtTrans" + type);
        go.transform.SetParent(transform, false);
        go.SetActive(HurtTransVisible);
        m_HurtTrans[type] = go.transform;
        return go.transform;
    }

    void OnDestroy()
    {
        if (Instance == this) Instance = null;
    }

    private UICamera m_uiCameraComp;

    /// <summary>The NGUI event camera on the UI camera's object.</summary>
    public UICamera m_UICameraComp
    {
        get
        {
            if (m_uiCameraComp == null && m_UICamera != null) m_uiCameraComp = m_UICamera.GetComponent<UICamera>();
            return m_uiCameraComp;
        }
        set { m_uiCameraComp = value; }
    }

    /// <summary>Turns off every camera of the UI, so no window is drawn (the GM hide key).</summary>
    public void HideUICameraAll()
    {
        foreach (Camera cam in GetComponentsInChildren<Camera>(true)) cam.enabled = false;
    }

    /// <summary>Turns every camera of the UI back on.</summary>
    public void ShowUICameraAll()
    {
        foreach (Camera cam in GetComponentsInChildren<Camera>(true)) cam.enabled = true;
    }
}
