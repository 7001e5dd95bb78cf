using UnityEngine;

public class IOSNative
{
    public static void showDialog(string title, string message, string yes, string no)
    {
        #if UNITY_IOS && !UNITY_DEVELOPMENT
        Cool_ShowDialog(title,message,yes,no);
        #endif
    }
    #if UNITY_IOS && !UNITY_DEVELOPMENT
    [System.Runtime.InteropServices.DllImport("__Internal")]
    private static extern void Cool_ShowDialog(string title, string message, string yes, string no);
    #endif

}
