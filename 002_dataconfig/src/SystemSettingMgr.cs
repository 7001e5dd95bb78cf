/*
 * Holds one process-wide static flag, false by default, that says whether camera shake is turned
 * off.
 */
using UnityEngine;

public class SystemSettingMgr
{
    static bool isCloseShakeCamera = false;
	public static bool IsCloseShakeCamera
    {
        get { return isCloseShakeCamera; }
        set { isCloseShakeCamera = value; }
    }
}
