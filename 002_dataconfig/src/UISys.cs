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

    void OnDestroy()
    {
        if (Instance == this) Instance = null;
    }
}
