/*
 * Plays one AudioClip at a time through its own AudioSource and then notifies a Lua callback,
 * whether the clip finishes or is interrupted. Starting a new clip stops the current one first,
 * which fires that clip's callback. Static helpers load a WAV from a path, upload a clip through a
 * lazily created CloudServiceTool, and download a voice file on a background thread. The
 * downloaded bytes are decoded on the main thread and handed to Lua.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using LuaInterface;

public class AudioUtil : MonoBehaviour
{
    private static AudioUtil m_Instance;
    /// <summary>
    /// Creates a fresh "AudioUtil" object when none exists; OnDestroy clears the field so the next
    /// access rebuilds it.
    /// </summary>
    public static AudioUtil Instance
    {
        get
        {
            if (m_Instance == null)
            {
                GameObject gameObj = new GameObject("AudioUtil");
                m_Instance = gameObj.AddComponent<AudioUtil>();
            }
            return m_Instance;
        }
    }

    AudioSource audioSourceClip;
    Coroutine curCoroutine;
    LuaFunction curCallBack;
    
    void Awake()
    {      
        audioSourceClip = gameObject.AddComponent<AudioSource>();
        audioSourceClip.loop = false;
        audioSourceClip.mute = false;
    }

    void OnDestroy()
    {
        StopPlayAudio();
        m_Instance = null;
    }
    
    public void PlayAudioClip(AudioClip clip,LuaFunction callBack)
    {
        // Stopping runs before curCallBack is replaced, so the previous clip's callback fires
        // instead of the new one. A null clip fires the new callback immediately.
        StopPlayAudio();
        if (clip != null)
        {
            audioSourceClip.clip = clip;
            curCallBack = callBack;
            audioSourceClip.Play();
            curCoroutine = StartCoroutine("playClip");
        }
        else
        {
            if (callBack != null)
            {
                callBack.BeginPCall();
                callBack.PCall();
                callBack.EndPCall();
                callBack = null;
            }
        }
    }

    IEnumerator playClip()
    {       
        // Waits the clip's length in scaled time, then stops, which fires the callback.
        yield return new WaitForSeconds(audioSourceClip.clip.length);
        StopPlayAudio();
    }

    /// <summary>
    /// The callback is cleared after it fires, so each one runs at most once.
    /// </summary>
    public void StopPlayAudio()
    {
        if (curCoroutine != null)
        {
            StopCoroutine(curCoroutine);
            curCoroutine = null;
        }

        if(curCallBack != null)
        {
            curCallBack.BeginPCall();
            curCallBack.PCall();
            curCallBack.EndPCall();
            curCallBack = null;
        }

        if(audioSourceClip != null)
        {
            audioSourceClip.Stop();
        }
    }

    public static AudioClip ToAudioClip(string filePath)
    {
        filePath = filePath.Replace("\\", "/");
        return WavUtility.ToAudioClip(filePath);
    }

    public static CloudServiceTool tool;
    /// <summary>
    /// The tool is built from the first flag only, and later flags are ignored. A null clip returns
    /// without calling the callback.
    /// </summary>
    public static void UploadAudioClip(string flag,string url, AudioClip audioClip, LuaTable parms, LuaFunction callbackfunc)
    {
        if (audioClip == null)
        {
            return;
        }
        if(tool == null)
        {
            tool = new CloudServiceTool(flag);
        }
        tool.DoUploadAudioFile(url, audioClip, parms, callbackfunc);
    }


    public static void DownloadVoice(string url,LuaFunction callBack)
    {
        // The response is copied in 4096-byte chunks into memory off the main thread. Decoding is
        // queued back to the main thread, where Unity objects can be created.
        Loom.RunAsync(() =>
        {
            byte[] buffurPic = null;
            try
            {
                var webreq = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(new System.Uri(url));
                webreq.Method = "GET";
                // HttpWebRequest.Timeout is in milliseconds: 200 s.
                webreq.Timeout = 200 * 1000;
                using (System.Net.HttpWebResponse webres = (System.Net.HttpWebResponse)webreq.GetResponse())
                using (System.IO.Stream stream = webres.GetResponseStream())
                {
                    System.IO.MemoryStream ms = null;
                    var bytes = new byte[4096];
                    int currRead = 0;
                    ms = new System.IO.MemoryStream();
                    do
                    {
                        currRead = stream.Read(bytes, 0, bytes.Length);
                        if (currRead > 0)
                        {
                            ms.Write(bytes, 0, currRead);
                        }
                    } while (currRead > 0);
                    buffurPic = ms.ToArray();
                    ms.Close();
                    stream.Close();
                }
            }
            catch (System.Exception)
            {
                // A download that fails or times out hands the callback a nil clip.
                buffurPic = null;
            }


            Loom.QueueOnMainThread(() =>
            {
                AudioClip audioClip = buffurPic == null ? null : WavUtility.ToAudioClip(buffurPic, 0,"wav");
                if(callBack != null)
                {
                    callBack.BeginPCall();
                    callBack.Push(audioClip);
                    callBack.PCall();
                    callBack.EndPCall();
                }
                return;
            });
        });
    }
}
