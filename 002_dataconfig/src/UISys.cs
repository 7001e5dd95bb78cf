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

    void Awake()
    {
        Instance = this;
        if (m_UICamera == null) m_UICamera = GetComponentInChildren<Camera>(true);
    }

    /// <summary>Whether the floating hurt numbers are shown (HideHurtTrans(false) hides them).</summary>
    public bool HurtTransVisible { get; private set; } = true;

    /// <summary>Shows (true) or hides (false) the floating hurt numbers.</summary>
    public void HideHurtTrans(bool isActive)
    {
        HurtTransVisible = isActive;
    }

    /// <summary>Turns off every UI camera, so no UI is drawn.</summary>
    public void HideUICameraAll()
    {
        foreach (Camera cam in GetComponentsInChildren<Camera>(true)) cam.enabled = false;
    }

    /// <summary>Turns every UI camera back on.</summary>
    public void ShowUICameraAll()
    {
        foreach (Camera cam in GetComponentsInChildren<Camera>(true)) cam.enabled = true;
    }

    void OnDestroy()
    {
        if (Instance == this) Instance = null;
    }
}
