using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Character lighting for close-up shots: objects handed to OnMainCameraBegin are lit (and, with
/// syncShadow, shadowed) for the camera given by SetCamera until OnMainCameraEnd. No light or
/// shadow is rendered here; the objects under each use are kept.
/// </summary>
public partial class XCharacter : MonoBehaviour
{
    private static Camera s_Camera;
    private static readonly Dictionary<XCharacterType, List<GameObject>> s_Shown = new Dictionary<XCharacterType, List<GameObject>>();

    public static void SetCamera(Camera camera)
    {
        s_Camera = camera;
    }

    /// <summary>Starts lighting go under cType; renderQueue -1 keeps the materials' own queue.</summary>
    public static void OnMainCameraBegin(GameObject go, XCharacterType cType, int renderQueue = -1, bool syncShadow = true, bool updateMat = true)
    {
        if (go == null || s_Camera == null)
        {
            return;
        }
        List<GameObject> list;
        if (!s_Shown.TryGetValue(cType, out list))
        {
            list = new List<GameObject>();
            s_Shown[cType] = list;
        }
        if (!list.Contains(go))
        {
            list.Add(go);
        }
    }

    public static void OnMainCameraEnd(GameObject go, XCharacterType cType)
    {
        List<GameObject> list;
        if (go != null && s_Shown.TryGetValue(cType, out list))
        {
            list.Remove(go);
        }
    }
}
