using UnityEngine;

/// <summary>
/// Log of the in-game download and unpacking steps.
/// </summary>
public class PlayingDownloadLog
{
    private static PlayingDownloadLog s_Instance;

    public static PlayingDownloadLog Instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new PlayingDownloadLog();
            }
            return s_Instance;
        }
    }

    public void HotUnZipLog(string message)
    {
        Debug.Log("[HotUnZip] " + message);
    }
}
