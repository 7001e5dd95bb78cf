/*
 * Captures one frame from a chosen camera into a Texture2D and writes it out as PNG. Instance
 * lazily creates a host GameObject carrying this component. startScreenShot schedules the capture
 * one second later through CoClass: it renders the child Camera into a temporary RenderTexture,
 * reads the pixels into texture, restores the camera and render-target state, then runs the
 * callback. GetPhoto, SavePhoto, SharePhoto and GetTexureSize all read texture, so they depend on
 * that delayed capture having finished or on texture being set from Lua. The save paths write the
 * PNG under persistentDataPath and reload the bytes into temptexture.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using System.Runtime.InteropServices;
using CoClass = SdkCoroutine.CoClass;

public class ScreenCaptureMgr : MonoBehaviour
{
    private static ScreenCaptureMgr _instance;
    public static ScreenCaptureMgr Instance
    {
        get
        {
            // Uses Unity's overloaded equality, so a destroyed component also counts as null and a
            // fresh host object is created.
            if (_instance == null)
                _instance = new GameObject("ScreenCaptureMgr").AddComponent<ScreenCaptureMgr>();
            return _instance;
        }
    }
    public Transform cameraCapt;//要截屏的相机
    public Texture2D texture = null;//截屏的图片
    public Texture2D temptexture = null;//截屏的图片

    /// <summary>
    /// cameraCaptGameObject is the root whose child Camera is rendered; render is shown only during
    /// the capture; selectColor runs after the pixels are read.
    /// </summary>
    public void startScreenShot(GameObject cameraCaptGameObject, GameObject render, Action selectColor)
    {
        cameraCapt = cameraCaptGameObject.transform;
        render.SetActive(true);
        // Size comes from the display's current resolution, and the RenderTexture, both textures
        // and the read rectangle all share it.
        int width = Screen.currentResolution.width, height = Screen.currentResolution.height;

        RenderTexture temp = new RenderTexture(width, height, 1, RenderTextureFormat.ARGB32, RenderTextureReadWrite.Default);
        // The active render target is saved here so it can be restored once the delayed read is
        // done.
        RenderTexture cache = RenderTexture.active;

        // The body runs one second later, so startScreenShot returns before texture holds the new
        // frame.
        CoClass.instance.WaitForSeconds(1f, () => {

            // HideAndDontSave textures are not released by scene unloads, so the previous ones are
            // destroyed before being replaced.
            if (temptexture != null)
                UnityEngine.Object.Destroy(temptexture);
            temptexture = new Texture2D(width, height);
            temptexture.hideFlags = HideFlags.HideAndDontSave;
            temptexture.wrapMode = TextureWrapMode.Clamp;
            temptexture.filterMode = FilterMode.Trilinear;
            temptexture.anisoLevel = 0;

            if (texture != null)
                UnityEngine.Object.Destroy(texture);
            texture = new Texture2D(width, height);
            texture.hideFlags = HideFlags.HideAndDontSave;
            texture.wrapMode = TextureWrapMode.Clamp;
            texture.filterMode = FilterMode.Trilinear;
            texture.anisoLevel = 0;

            // Remembers the enabled state of the fifth Behaviour on the camera's GameObject so it
            // can be put back after rendering.
            bool isOpenDepthOfField = cameraCapt.GetComponentInChildren<Camera>().GetComponents<Behaviour>()[4].enabled;  
            cameraCapt.GetComponentInChildren<Camera>().GetComponents<Behaviour>()[4].enabled = false;//关闭景深效果

            cameraCapt.GetComponentInChildren<Camera>().enabled = true;
            // The camera's own target is saved and restored so that only this single Render call
            // draws into temp.
            RenderTexture prevTarget = cameraCapt.GetComponentInChildren<Camera>().targetTexture;
            cameraCapt.GetComponentInChildren<Camera>().targetTexture = temp;
            cameraCapt.GetComponentInChildren<Camera>().Render();
            // ReadPixels reads from the active render target, so temp must be active first; Apply
            // then uploads the copied pixels.
            RenderTexture.active = temp;
            texture.ReadPixels(new Rect(0, 0, width, height), 0, 0);
            texture.Apply();
            cameraCapt.GetComponentInChildren<Camera>().targetTexture = prevTarget;
            cameraCapt.GetComponentInChildren<Camera>().enabled = false;
            cameraCapt.GetComponentInChildren<Camera>().GetComponents<Behaviour>()[4].enabled = isOpenDepthOfField;            

            render.SetActive(false);
            RenderTexture.active = cache;
            UnityEngine.Object.Destroy(temp);
            if (selectColor != null)
                selectColor();
        });
        // This runs immediately after scheduling, before the delayed callback renders into temp.
        temp.DiscardContents();
    }

    public Texture2D GetPhoto()
    {
        // Returns an independent copy of the same size, owned by the caller. It throws if no
        // capture has been stored or ClearTexture has run.
        Texture2D photo = new Texture2D(texture.width, texture.height);
        photo.hideFlags = HideFlags.HideAndDontSave;
        photo.wrapMode = TextureWrapMode.Clamp;
        photo.filterMode = FilterMode.Trilinear;
        photo.anisoLevel = 0;

        photo.SetPixels(texture.GetPixels());
        photo.Apply();

        return photo;
    }

    public void ClearTexture()
    {

        // Only drops the reference; the Texture2D itself is not destroyed here.
        texture = null;
    }

    public void SavePhoto()
    {
        // The name has one-second resolution, so two saves in the same second target the same path
        // and File.Create overwrites it.
        string pic = DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss");
        string filename = Application.persistentDataPath + "/" + pic + ".png";
        Debug.LogError("pic=" + pic);

        byte[] imgBytes = texture.EncodeToPNG();
        FileStream file = File.Create(filename);
        file.Write(imgBytes, 0, imgBytes.Length);
        file.Close();


        //创建一个零时变量为基类中的目标纹理赋值
        if (temptexture == null)
        {
            int width = texture.width;
            int height = texture.height;

            temptexture = new Texture2D(width, height);
            temptexture.hideFlags = HideFlags.HideAndDontSave;
            temptexture.wrapMode = TextureWrapMode.Clamp;
            temptexture.filterMode = FilterMode.Trilinear;
            temptexture.anisoLevel = 0;
        }
        // LoadImage replaces the contents and resizes to the PNG's dimensions, so temptexture ends
        // up holding the saved image whatever its prior size.
        temptexture.LoadImage(imgBytes);
    }

    public void SharePhoto()
    {
        //截图分享
        //1.保存图片至本地
        string pic = DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss");
        string filename = Application.persistentDataPath + "/" + pic + ".png";
        byte[] imgBytes = texture.EncodeToPNG();

        FileStream file;
        // A file with the same second-resolution name is reopened for writing instead of being
        // created anew.
        if (File.Exists(filename))
        {
            file = File.OpenWrite(filename);
        }
        else
        {
            file = File.Create(filename);
        }
        file.Write(imgBytes, 0, imgBytes.Length);
        file.Close();



        //创建一个零时变量为基类中的目标纹理赋值
        if (temptexture == null)
        {
            int width = texture.width;
            int height = texture.height;

            temptexture = new Texture2D(width, height);
            temptexture.hideFlags = HideFlags.HideAndDontSave;
            temptexture.wrapMode = TextureWrapMode.Clamp;
            temptexture.filterMode = FilterMode.Trilinear;
            temptexture.anisoLevel = 0;
        }
        temptexture.LoadImage(imgBytes);

    }

    //获取图片大小
    public int GetTexureSize()
    {
        //1图片2.图片转流
        return texture.EncodeToPNG().Length;
    }

    public void UninitData()
    {
    }



}
