using UnityEngine;

public partial class IOSUpDownloadTex
{
    public delegate void OnFinishGetTexture(string picStr);
    public static event OnFinishGetTexture OnFinishGetTexEvent;

    public static void OpenPhotoLibrary()
    {
        #if (UNITY_IPHONE || UNITY_IOS) && !UNITY_DEVELOPMENT
        OpenPhotoLibrary_ObjC();
        #endif
    }

    public static void OpenCamera()
    {
        #if (UNITY_IPHONE || UNITY_IOS) && !UNITY_DEVELOPMENT
        OpenCamera_ObjC();
        #endif
    }

    static void callback_PickImage_With_Base64(string picStr)
    {
        if (OnFinishGetTexEvent != null)
        {
            OnFinishGetTexEvent(picStr);
        }
    }
}
