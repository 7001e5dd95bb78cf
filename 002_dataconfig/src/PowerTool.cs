/*
 * Debug overlay that uses OnGUI to draw battery capacity, voltage, current, power and estimated
 * play hours. Update samples Power.electricity at most once per second, and the getter shown
 * returns -1.
 */
using UnityEngine;

public class PowerTool : MonoBehaviour
{
    private float electricity_ma;
    private float time;

    void OnGUI()
    {
        GUILayout.Label(string.Format("<size=30>电池总容量{0}毫安,电压{1}伏</size>", Power.capacity, Power.voltage));
        // Power is current times voltage, cast to int; hours are capacity divided by current,
        // shown with two decimals.
        GUILayout.Label(string.Format("<size=30>实时电流{0}毫安,实时功率{1},满电量能玩{2}小时</size>", electricity_ma, (int)(electricity_ma * Power.voltage), (Power.capacity / electricity_ma).ToString("f2")));
    }

    void Update()
    {
        if (Time.time - time > 1)
        {
            time = Time.time;
            electricity_ma = Power.electricity;
        }
    }
}

public class Power
{
    private static object[] PARAM_BATTERY = new object[] { 2 };
    private static AndroidJavaObject manager;

    /// <summary>
    /// 当前电流，单位毫安
    /// </summary>
    public static float electricity
    {
        get
        {
            return -1;
        }
    }

    /// <summary>
    /// Treats readings of 10000 or more as microamps: 15000 becomes 15 mA.
    /// </summary>
    private static float ToMA(float maOrua)
    {
        if (maOrua >= 10000)
        {
            return maOrua / 1000;
        }
        else
        {
            return maOrua;
        }
    }

    /// <summary>
    /// 电池电压
    /// </summary>
    public static float voltage { get; private set; }

    /// <summary>
    /// 电池容量，单位 毫安
    /// </summary>
    public static int capacity { get; private set; }

   
}
