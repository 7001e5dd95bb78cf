using UnityEngine;

/// <summary>
/// Lives for the whole run (DontDestroyOnLoad). While the silent (playing) download is on, the
/// app keeps running in the background, so that the download goes on and the app comes back to
/// the foreground normally.
/// </summary>
public class ResidentCom : MonoBehaviour
{
    void Awake()
    {
        Best.BuildManifest manifest = BuildManifestUtility.GetBuildManifest();
        Application.runInBackground = manifest.isPlayingDownLoad && !manifest.IsPlayingDownLoadPause;
    }
}
