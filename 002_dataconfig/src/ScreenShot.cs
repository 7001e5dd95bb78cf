/*
 * Captures a full-screen PNG whenever an error or exception is logged. Awake registers the
 * instance and hooks Logger's log callback, the static handler starts the capture coroutine on
 * that instance, and OnDestroy unhooks it. The image is named from the local time and written to
 * three locations.
 */
using System.Collections;
using UnityEngine;

public class ScreenShot : MonoBehaviour
{
    public static ScreenShot _instance;
    public static LogType s_type;

    void Awake()
    {
        _instance = this;
        Logger.Instance.OnLogCallBack += _OnShotCallbackHandler;
        DontDestroyOnLoad(gameObject);
    }

    static void _OnShotCallbackHandler(string condition, string stackTrace, LogType type)
    {
        if (type == LogType.Error || LogType.Exception == type)
            _instance.StartCoroutine(_instance.StartScreenShot());
    }

    void OnDestroy()
    {
        Logger.Instance.OnLogCallBack -= _OnShotCallbackHandler;
    }

    public IEnumerator StartScreenShot()
    {
        // Waits a frame, then for the end of the next frame, before reading pixels from the screen.
        yield return null;
        yield return new WaitForEndOfFrame();

        Rect rect = new Rect(Screen.width * 0.0f, Screen.height * 0.0f, Screen.width * 1f, Screen.height * 1f);
        Texture2D texture = new Texture2D((int)rect.width, (int)rect.height, TextureFormat.RGB24, false);
        //依次读取屏幕像素
        texture.ReadPixels(rect, 0, 0);
        //弃用之前储存的像素，调用之前一定要记得加上，因为不仅截图会调用，鼠标射线也会调用之前的数据
        texture.Apply();

        //进行编码
        byte[] bytes = texture.EncodeToPNG();
        Destroy(texture);
        var time = System.DateTime.Now;
        // Names go down to the second, so two captures in the same second share a name and the
        // later write replaces the earlier.
        string fileName = time.Year + "年" + time.Month + "月" + time.Day + "日" + time.Hour + "时" + time.Minute + "分" + time.Second + "秒" + ".png";
        try
        {
            // Only this write is wrapped; a failure here becomes a warning and the other two
            // writes still run.
            System.IO.File.WriteAllBytes("/mnt/sdcard/bestScreenshot" + fileName, bytes);
        }
        catch (System.Exception e)
        {
            Debug.LogWarning(e.Message);
        }
        System.IO.File.WriteAllBytes(System.IO.Path.Combine(Application.dataPath, fileName), bytes);

        System.IO.File.WriteAllBytes(System.IO.Path.Combine(Application.persistentDataPath, fileName), bytes);
    }
}
