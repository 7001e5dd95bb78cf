/*
 * Rates the device by casting the level field of its device-grade config record to HardwareLevel,
 * falling back to FIALED when the record is invalid; the score is always zero.
 */
using UnityEngine;

/***根据设备评定设备性能级别
 */
public class DeviceRating : IHardwareRatin
{

    public HardwareLevel GetHardwareLevel()
    {
        HardwareLevel resultLv = HardwareLevel.FIALED;
        dataconfig.DeviceGrade dev = QualitySettingMgr.GetDeviceInfo();
        if (!dev.Invalid())
        {
            resultLv = (HardwareLevel)dev.Level;
        }
        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            Debug.Log(resultLv);
        return resultLv;
    }

    //获取硬件评分
    public int GetHardwareScore()
    {
        return 0;
    }
}
