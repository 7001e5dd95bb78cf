using UnityEngine;

public class ShockPhone  
{

    private static bool BShockPhone
    {
        get; set;
    }
    //开始震动手机
    /*
    安卓：震动持续500毫秒
    需要安卓，必须在AndroidManifest.xml中添加如下权限：
    <uses-permission android:name="android.permission.VIBRATE" />
    */
    public static void Begin()
    {
        if (BShockPhone)
        {
#if UNITY_ANDROID && !UNITY_EDITOR
			ANDROID_JAVA_OBJ.Call("androidVibrator", 500);
#endif
        }
    }
}
