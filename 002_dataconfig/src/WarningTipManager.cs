/*
 * Shows one warning tip prefab under the UI camera. ShowTip destroys any earlier instance, loads
 * the prefab synchronously through ResourceMgr and keeps its resource id. DestroyUI destroys the
 * instance and unloads the resource with that id.
 */
using UnityEngine;

public class WarningTipManager:MonoBehaviour
{
    public float delayDestroyTime = 2;
    private static GameObject sInstance;
    private static uint resUID = 0;

    public static void ShowTip()
    {
        if (sInstance != null)
        {
            UnityEngine.Object.Destroy(sInstance);
        }
        UnityEngine.Object temp = null;
        resUID = Framework.GameKernel.ResourceMgr.LoadSync("Prefabs/UI/VersionUpdate/warning_tip_ui", out temp);
        GameObject obj;
        obj = UnityEngine.GameObject.Instantiate(temp) as GameObject;
        obj.transform.parent = UICamera.mainCamera.transform;
        obj.transform.localScale = Vector3.one;
        sInstance = obj;
    }

    public static void DestroyUI()
    {
        UnityEngine.Object.DestroyImmediate(sInstance);
        Framework.GameKernel.ResourceMgr.Unload(ref resUID);
    }
}
