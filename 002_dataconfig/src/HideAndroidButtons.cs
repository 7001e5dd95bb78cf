/*
 * Declares a MonoBehaviour with a static, parameterless Init entry point.
 */
using UnityEngine;
using Framework;

/// <summary>
/// 安卓隐藏虚拟按键管理器
/// </summary>
public class HideAndroidButtons : MonoBehaviour
{
    public static void Init()
    {
    }
}
