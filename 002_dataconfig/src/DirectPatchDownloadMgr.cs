 
 /*
  * Holds a lazily created shared instance with a working flag, plus a static completion handler.
  * The handler closes the asset update record writer and can restart the app through the SDK.
  */
 using UnityEngine;
using BsDiff;

using Best;



public class DirectPatchDownloadMgr
{
    static DirectPatchDownloadMgr instance;

    bool isWorking;

    public bool IsWorking
    {
        get
        {
            return isWorking;
        }
        set
        {
            isWorking = value;
        }
    }

    public DirectPatchDownloadMgr()
    {
        isWorking = false;
    }

    public static DirectPatchDownloadMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new DirectPatchDownloadMgr();
            }
            return instance;
        }
    }

    public static void HandleUnZipSuccess(bool restartApp = false)
    {
        // Closes the record file that MoveFileAndClean opened before any restart.
        AssetUpdateRecord.Instance.EndWriteRecord();
        if (restartApp)
        {
            Debug.Log("Restart Game");
            SDKManager.GetSdkInstance().RestartApp();
        }
    }

}
