/*
 * Rates every device as MEDIUM with a score of zero, without inspecting it.
 */
using UnityEngine;

public class iOSDeviceRating : IHardwareRatin
{
    public HardwareLevel GetHardwareLevel()
    {
        //MediumLevel
        return HardwareLevel.MEDIUM;
    }

    //获取硬件评分
    public int GetHardwareScore()
    {
        return 0;
    }
}
