/*
 * Captures a photo of the scene plus UI. startScreenShot enables the UI camera and starts a
 * coroutine that waits for the end of the frame. It then renders the scene camera and the UI
 * camera into one screen-sized RenderTexture, copies that into texture and calls the callback.
 * SavePhoto and SharePhoto encode texture as PNG under persistentDataPath/photo, so a capture must
 * finish first. The Instance getter creates a GameObject holding the component on first use.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ScreenCaptureMgr : MonoBehaviour
{

    private string filename;

    private static ScreenCaptureMgr sInstance = null;
    
    public Transform cameraCapt;

    public Texture2D texture;

    public Texture2D temptexture;

    private int textureSize;

    public static ScreenCaptureMgr Instance
    {
        get
        {
            if (sInstance == null)
            {
                GameObject go = new GameObject("TakePhoto_GO");
                sInstance = go.AddComponent<ScreenCaptureMgr>();
            }
            return sInstance;
        }
    }

    public void startScreenShot(GameObject camera, GameObject uicamera, System.Action callback = null)
    {
        // Millisecond runs only from 0 to 999, so names look like "437.png", and a later capture
        // can reuse the name of an earlier file.
        string date2 = System.DateTime.Now.Millisecond.ToString();

        filename = date2 + ".png";

        uicamera.GetComponent<Camera>().enabled = true;

        StartCoroutine(CaptureByCamrea(camera.GetComponent<Camera>(), uicamera.GetComponent<Camera>(),
            new Rect(0.0f, 0.0f, Screen.width, Screen.height), callback));
    }


    private IEnumerator CaptureByCamrea(Camera camera,Camera camera2, Rect rt, System.Action func = null)
    {
        yield return new WaitForEndOfFrame();

        RenderTexture rt2 = new RenderTexture((int) rt.width, (int) rt.height, 1);
        rt2.name = "ScreenCaptureMgr";
        camera.targetTexture = rt2;
        camera.Render();

        // The UI camera renders second into the same target, so its output lands on top of the
        // scene image.
        camera2.targetTexture = rt2;
        camera2.Render();

        // ReadPixels copies from the active RenderTexture, which is why it is set here and cleared
        // afterwards.
        RenderTexture.active = rt2;

        texture = new Texture2D((int) rt.width, (int) rt.height, TextureFormat.RGB24, false);
        texture.name = "ScreenCaptureMgr";
        texture.ReadPixels(rt, 0, 0);
        texture.Apply();

        // RGB24 uses 3 bytes per pixel: 1920 × 1080 gives 6,220,800.
        textureSize = texture.width * texture.height * 24 / 8;

        camera.targetTexture = null;
		camera2.targetTexture = null;
		RenderTexture.active = null;

        DestroyImmediate(rt2);

        if (func != null)
        {
            func();
        }
    }


    public Texture2D GetPhoto()
    {

        return texture;
    }

    public void ClearTexture()
    {
        if (texture != null)
        {
            DestroyImmediate(texture);
        }
    }


    public void SavePhoto()
    {
        byte[] bytes = texture.EncodeToPNG();

        string path = Application.persistentDataPath + "/photo";

        if (!System.IO.Directory.Exists(path))
        {
            System.IO.Directory.CreateDirectory(path);
        }

        string did = path + "/" + filename;

        System.IO.File.WriteAllBytes(did, bytes);

        // SavePhoto also hands the file path to the SDK; SharePhoto only writes the file.
        SDKManager.GetSdkInstance().SavePhoto(did);
    }

    public void SharePhoto()
    {
        byte[] bytes = texture.EncodeToPNG();

        string path = Application.persistentDataPath + "/photo";

        if (!System.IO.Directory.Exists(path))
        {
            System.IO.Directory.CreateDirectory(path);
        }

        System.IO.File.WriteAllBytes(path + "/" + filename, bytes);

    }

    public int GetTexureSize()
    {
        if (textureSize > 0)
        {
            return textureSize;
        }
        return 0;
    }

    public void UninitData()
    {
        texture = null;
        textureSize = 0;
    }

}
