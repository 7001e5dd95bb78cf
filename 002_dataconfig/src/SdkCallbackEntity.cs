/*
 * Unity component that relays an SDK result string to every handler registered on its multicast
 * delegate; when none are registered, SDKCallback does nothing.
 */
using UnityEngine;

public class SdkCallbackEntity : MonoBehaviour 
{
    private OnSDKCallback SDKCallBackHandle;

    private void Awake()
    {
        SDKCallBackHandle = null;
    }

    public void AddCallback(OnSDKCallback callback)
    { 
        // Adding the same handler twice makes it run twice per SDKCallback.
        SDKCallBackHandle += callback;
    }

    public void RemoveCallback(OnSDKCallback callback)
    { 
        SDKCallBackHandle -= callback;
    }

    public void SDKCallback(string result)
    {
        if (SDKCallBackHandle != null)
        {
            SDKCallBackHandle(result);
        }
    }

    public delegate void OnSDKCallback(string result);
}
