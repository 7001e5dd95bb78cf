using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using UnityEngine;
using System.Threading;
using LuaInterface;

#if IMAGEUPDOWNTOOL_OWN_DOWNLOADITEM // repeat of DownloadItem in DownloadGuid.cs, which is built
/// <summary>
/// One image request: the URL after thumbnail rewriting, its cache file, the widget to fill and an
/// optional Lua callback. The worker thread fills bytes and errorID, and SetImage applies them
/// later on the main thread.
/// </summary>
class DownloadItem
{
    public string url;
    public string localPath;
    public UITexture uiTex;

    public bool adaptUITexture;
    public bool adaptBig;
    public bool isCircle;
    public byte[] bytes;
    public int errorID;
    public int page;
    public LuaFunction luaCbfunc;

    public DownloadItem(string u, UITexture tex,bool p1,bool p2,bool p3,int pae=0, LuaFunction cb=null)
    {
        this.url = u;
        this.localPath = ImageUpDownTool.GetCachePath() + url.GetHashCode();//本地缓存文件路径用url的hash做为文件名
        this.uiTex = tex;
        adaptUITexture = p1;
        adaptBig = p2;
        isCircle = p3;
        page = pae;
        luaCbfunc = cb;
    }

    /// <summary>
    /// Runs on the main thread from the SetImage coroutine. It returns without calling back when
    /// the widget is gone or when four bytes or fewer arrived, which includes failed downloads
    /// where bytes stayed null.
    /// </summary>
    public void SetImage()
    {
        if (uiTex == null)
        {
            return;
        }
        if (bytes == null)
        {
            return;
        }
        if (bytes.Length <= 4)
        {
            return;
        }
        // Only these two four-byte prefixes are decoded. Any other content clears the widget and
        // also skips the callback.
        if (bytes[0] == 0xff && bytes[1] == 0xd8 && bytes[2] == 0xff && bytes[3] == 0xe0)
        {
            // Jpg File
        }
        else if (bytes[0] == 137 && bytes[1] == 80 && bytes[2] == 78 && bytes[3] == 71)
        {
            // PNG
        }
        else
        {
            ImageUpDownTool.ClearTexture(uiTex);
            return; // not jpg png format
        }
        // The 64 x 64 size is only a starting size, because LoadImage resizes the texture to the
        // decoded picture.
        Texture2D www = ImageUpDownTool.CreateTexture();

        if (www.LoadImage(bytes))
        {
            if (adaptUITexture)
            {
                ImageUpDownTool.AdaptUITexture(uiTex, www, isCircle, false);
            }
            else
            {
                // Frees the widget's previous runtime texture before the new one replaces it.
                // Textures flagged isAssetRes are left alone.
                ImageUpDownTool.ClearTexture(uiTex);
                
                uiTex.width = www.width;
                
                uiTex.height = www.height;
                
                uiTex.mainTexture = www;
            }
            // Lua receives (page, 0) on success and (page, 1) when decoding fails.
            if(luaCbfunc != null)
            {
                luaCbfunc.BeginPCall();

                luaCbfunc.Push(page);
                
                luaCbfunc.Push(0);
                
                luaCbfunc.PCall();
                
                luaCbfunc.EndPCall();
            }
        }
        else
        {
            ImageUpDownTool.ClearTexture(uiTex);

            if (luaCbfunc != null)
            {
                luaCbfunc.BeginPCall();

                luaCbfunc.Push(page);

                luaCbfunc.Push(1);

                luaCbfunc.PCall();

                luaCbfunc.EndPCall();
            }
        }
    }
}
#endif

/// <summary>
/// Singleton that queues image downloads by group, fetches them on one background thread, caches
/// them under persistentDataPath/ImageCache and applies them to NGUI widgets one per frame. It also
/// hands picked photos and avatars to Lua as JPG bytes.
/// </summary>
public class ImageUpDownTool : MonoBehaviour
{
    /// <summary>
    /// Shared by the Instance getter and the worker loop, so a first Instance access can wait while
    /// a download holds the lock.
    /// </summary>
    static object lockObj = new object();
    const int STRSMALLTHUMBPIC = 2;
    const float STRBIGTHUMBPIC = 1.5f;
    private string pathCache;
    /// <summary>
    /// Hand-off slot between the threads. The main thread fills it only when it is null, and the
    /// worker clears it after queuing the item in listSetImage.
    /// </summary>
    DownloadItem downloadItem;
    Thread thread;
    Coroutine coroutineSetImage;
    Coroutine coroutineUpLoadImage;
    List<DownloadGroup> listDownLoadGroup = new List<DownloadGroup>();
    List<DownloadItem> listSetImage = new List<DownloadItem>();
    public CloudServiceTool serviceTool;
    private static ImageUpDownTool instance = null;
    private HttpWebResponse mResponse = null;
    private byte[] buffurPic = null;
    public RequestMsg curUploadRequestState = null;
    public LuaFunction cbSelectPhoto = null;
    private LuaFunction cbSelectAvatar = null;
    private UITexture previewTexture = null;
    private int uploadQuality = 80;
    public static ImageUpDownTool Instance
    {
        get
        {
            if (instance == null)
            {
                lock (lockObj)
                {
                    if (instance == null)
                    {
                        GameObject imageUpDownGlobal = new GameObject("ImageUpDownTool");
                        instance = imageUpDownGlobal.AddComponent<ImageUpDownTool>();
                        // Survives scene loads, so Clear is needed to remove it.
                        DontDestroyOnLoad(imageUpDownGlobal);
                    }
                }
            }
            return instance;

        }
    }
    static public void Clear()
    {
        if (instance != null)
            Destroy(instance.gameObject);
    }
    // Use this for initialization
    public void Start()
    {
        InitData();
    }
    public void Update()
    {
        FreshTask();
    }
    private void OnDestroy()
    {
        if (thread != null)
        {
            // Clearing the field ends the worker loop (Thread.Abort is not supported on this runtime).
            thread = null;
        }
        if (coroutineSetImage != null)
        {
            StopCoroutine(coroutineSetImage);
            coroutineSetImage = null;
        }
        if (coroutineUpLoadImage != null)
        {
            StopCoroutine(coroutineUpLoadImage);
            coroutineUpLoadImage = null;
        }

    }

    void InitData()
    {
        // Stays null until Start runs, and uploadGetSelectPhoto returns early while it is null.
        pathCache = GetCachePath();
        if(!Directory.Exists(pathCache))
        {
            Directory.CreateDirectory(pathCache);
        }

        // The worker loop runs until OnDestroy clears the field; a background thread does not keep
        // the process alive.
        thread = new Thread(OnUpdate);
        thread.IsBackground = true;
        thread.Start();
    }

     void DeletePath(string path)
    {
        if (File.Exists(path))
        {
            FileInfo fileInfo = new FileInfo(path);
            // Read-only files are reset to Normal first because File.Delete refuses read-only
            // files.
            if (fileInfo.Attributes.ToString().IndexOf("ReadOnly") != -1)
                fileInfo.Attributes = FileAttributes.Normal;
            File.Delete(path);
        }
    }

    /// <summary>
    /// The limit applies to the ImageCache folder, not the photo folder, and counts whole
    /// megabytes. A 300.9 MB cache gives 300 and still passes; saving stops at 301 MB (315,621,376
    /// bytes).
    /// </summary>
    private bool canSavePhoto(byte[] bytes)
    {
        int size = GetCachesize() / 1024 / 1024;
        if (size > 300)
        {
            return false;
        }
        return true;
    }

    public void SavePhoto(UITexture texture)
    {
        byte[] picBytes = ImageConversion.EncodeToJPG((Texture2D)texture.mainTexture);
        if (canSavePhoto(picBytes))
        {
            string dirPath = Application.persistentDataPath + "/photo";
            if (!Directory.Exists(dirPath))
            {
                Directory.CreateDirectory(dirPath);
            }
            string picFileName = System.DateTime.Now.Millisecond.ToString() + ".jpg";
            string filePath = dirPath + "/" + picFileName;
            File.WriteAllBytes(filePath, picBytes);
            SDKManager.GetSdkInstance().SavePhoto(filePath);
        }
    }

    /// <summary>
    /// Circle mode replaces the texture with a centred square crop; otherwise only uvRect changes.
    /// With isAdaptSmall false it scales by the smaller widget/picture ratio, so the whole picture
    /// fits and one uv span exceeds 1. With true it uses the larger ratio and crops the overflow
    /// evenly.
    /// </summary>
    public static void AdaptUITexture(UITexture texture, Texture2D www, bool isCircle, bool isAdaptSmall)
    {
        if (www == null || texture == null)
        {
            return;
        }
        int uiWidth = texture.width;
        int uiHeight = texture.height;
        int picWidth = www.width;
        int picHeight = www.height;
        if (isCircle)
        {
            if (picWidth != picHeight)
            {
                // The square side is the longer edge when isAdaptSmall is false and the shorter
                // edge when true. The offset centres it: a 300 x 200 picture with isAdaptSmall
                // true gives side 200 and startX (300 - 200) / 2 = 50.
                if ((isAdaptSmall && picWidth > picHeight) || (!isAdaptSmall && picWidth < picHeight))
                    www = ScaleTextureCutOut(www, picHeight, picHeight, (picWidth - picHeight) / 2, 0);
                else
                    www = ScaleTextureCutOut(www, picWidth, picWidth, 0, (picHeight - picWidth) / 2);
                ClearTexture(texture);
                texture.mainTexture = www;
                texture.isAssetRes = true;
            }
        }
        else
        {
            float ratioWidth = (float)uiWidth / picWidth;
            float ratioHeight = (float)uiHeight / picHeight;
            // Example: a 100 x 100 widget and a 200 x 100 picture give ratios 0.5 and 1. With
            // isAdaptSmall false the first branch sets uvRect (0, -0.5, 1, 2); with true the else
            // branch sets (0.25, 0, 0.5, 1), the centred half.
            if ((isAdaptSmall && ratioWidth > ratioHeight) || (!isAdaptSmall && ratioWidth < ratioHeight))
            {
                texture.uvRect = new Rect(0, (1f - uiHeight / (ratioWidth * picHeight)) / 2f, 1f, uiHeight / (ratioWidth * picHeight));
            }
            else
            {
                texture.uvRect = new Rect((1f - uiWidth / (ratioHeight * picWidth)) / 2f, 0, uiWidth / (ratioHeight * picWidth), 1f);
            }
        }
    }

    /// <summary>
    /// Copies a block of originalWidth x originalHeight pixels starting at (startX, startY) one
    /// pixel at a time, so the cost grows with the square's area.
    /// </summary>
    private static Texture2D ScaleTextureCutOut(Texture2D originalTexture, int originalWidth, int originalHeight, int startX, int startY)
    {
        var result = new Texture2D(Mathf.CeilToInt(originalWidth), Mathf.CeilToInt(originalHeight));
        for (int j = 0; j < result.height; ++j)
        {
            for (int i = 0; i < result.width; ++i)
            {
                int tempX = Math.Min(originalTexture.width, (startX + i));
                int tempY = Math.Min(originalTexture.height, (startY + j));    
                result.SetPixel(i, j, originalTexture.GetPixel(tempX, tempY));
            }
        }
        result.anisoLevel = 2;
        // SetPixel changes reach the GPU only after Apply.
        result.Apply();
        return result;
    }

    public static void ClearTexture(UITexture texture)
    {
        if (texture != null && texture.mainTexture != null && !texture.isAssetRes)
        {
            DestroyImmediate(texture.mainTexture);
        }
    }

    /// <summary>
    /// Total bytes of the files directly in the cache folder; subfolders are not counted. Returns 0
    /// when the folder is missing.
    /// </summary>
    public int GetCachesize()
    {
        int size = 0;
        if (Directory.Exists(pathCache))
        {
            if (size == 0)
            {
                long s = 0;
                DirectoryInfo folder = new DirectoryInfo(pathCache);
                foreach (FileInfo file in folder.GetFiles())
                {
                    s += file.Length;
                }
                size = (int)s;
            }
        }
        return size;
    }

    /// <summary>
    /// Creates the folder on demand, so DownloadItem can build paths before Start has run.
    /// </summary>
    public static string GetCachePath()
    {
        string dir = Application.persistentDataPath + "/ImageCache/";
        if (!Directory.Exists(dir))
        {
            Directory.CreateDirectory(dir);
        }
        return dir;
    }

    public void clearCache()
    {
        if (!Directory.Exists(pathCache))
        {
            return;
        }
        string[] strFileArray = Directory.GetFileSystemEntries(pathCache);
        foreach (string oneFile in strFileArray)
        {
            if (File.Exists(oneFile))
            {
                FileInfo fileInfo = new FileInfo(oneFile);
                if (fileInfo.Attributes.ToString().IndexOf("ReadOnly") != -1)
                    fileInfo.Attributes = FileAttributes.Normal;
                File.Delete(oneFile);
            }
        }
    }

    static public Texture2D CreateTexture()
    {
        return new Texture2D(64, 64, TextureFormat.RGB24, false);
    }

    /// <summary>
    /// width and height only size the initial texture, because LoadImage replaces them. Each call
    /// overwrites temp.png.
    /// </summary>
    static public Texture2D CreateTextureByString(string imageStr,int width,int height) 
    {
        Texture2D www = new Texture2D(width, height);
        byte[] content = Convert.FromBase64String(imageStr);
        ImageConversion.LoadImage(www, content);
        byte[] content2 = ImageConversion.EncodeToPNG(www);
        File.WriteAllBytes(Application.streamingAssetsPath + "/temp.png", content2);
        return www;
    }

    void InitServiceTool(string flag)
    {
        if(serviceTool == null)
        {
            serviceTool = new CloudServiceTool(flag);
        }
    } 

    /// <summary>
    /// Rewrites the URL to ask for a thumbnail sized to the widget at quality 85. A 120 x 80 widget
    /// requests 240 x 160 when isSmall, otherwise 180 x 120. A null or empty URL is ignored without
    /// calling back.
    /// </summary>
    public void SetAsyncImage(string flag, string url,UITexture texture,bool adaptUITexture,bool isCircle,bool isSmall,int groupID,int page, LuaFunction callbackfunc)
    {
        if(url == null || url == "")
        {
            return;
        }
        InitServiceTool(flag);
        if (isSmall)
        {
            url = serviceTool.DoFormatUrl(url, texture.width * STRSMALLTHUMBPIC, texture.height * STRSMALLTHUMBPIC, 85);
        }
        else
        {
            url = serviceTool.DoFormatUrl(url, (int)(texture.width * STRBIGTHUMBPIC), (int)(texture.height * STRBIGTHUMBPIC), 85);
        }
        DownloadItem downloadItem = new DownloadItem(url, texture, adaptUITexture, true, isCircle, page,callbackfunc);
        // Frees the downloaded texture when the widget itself is destroyed.
        texture.onComponentDestory = DestoryTexture;
        AddDownItem(downloadItem, groupID);
    }

    /// <summary>
    /// Same as SetAsyncImage, except for the adaptBig flag given to DownloadItem.
    /// </summary>
    public void SetAsyncImageByAdaptSmall(string flag, string url, UITexture texture, bool adaptUITexture, bool isCircle, bool isSmall, int groupID, int page, LuaFunction callbackfunc)
    {
        if (url == null || url == "")
        {
            return;
        }
        InitServiceTool(flag);
        if (isSmall)
        {
            url = serviceTool.DoFormatUrl(url, texture.width * STRSMALLTHUMBPIC, texture.height * STRSMALLTHUMBPIC, 85);
        }
        else
        {
            url = serviceTool.DoFormatUrl(url, (int)(texture.width * STRBIGTHUMBPIC), (int)(texture.height * STRBIGTHUMBPIC), 85);
        }
        DownloadItem downloadItem = new DownloadItem(url, texture, adaptUITexture, false, isCircle, page, callbackfunc);
        texture.onComponentDestory = DestoryTexture;
        AddDownItem(downloadItem, groupID);
    }

    private void DestoryTexture(UITexture texture)
    {
        ClearTexture(texture);
    }


    /// <summary>
    /// The group that just received an item moves to the front, so the most recently requested
    /// group is served first. An unknown groupID starts a new group.
    /// </summary>
    private void AddDownItem(DownloadItem item,int groupID)
    {
        DownloadGroup downloadGroup = null;
        for (int i = 0; i < listDownLoadGroup.Count; i++)
        {
            if(listDownLoadGroup[i].groupID == groupID)
            {
                downloadGroup = listDownLoadGroup[i];
                listDownLoadGroup.RemoveAt(i);
                break;
            }
        }
        if(downloadGroup == null)
        {
            List<DownloadItem> listDownloadItems = new List<DownloadItem>();
            listDownloadItems.Add(item);
            downloadGroup = new DownloadGroup(groupID, listDownloadItems);
        }
        else
        {
            downloadGroup.AddItem(item);
        }
        listDownLoadGroup.Insert(0, downloadGroup);
    }

    /// <summary>
    /// Main thread. Hands at most one item to the worker; a front group that is empty or yields
    /// nothing is rotated to the back. It then starts applying finished images, one coroutine at a
    /// time.
    /// </summary>
    private void FreshTask()
    {
        if (downloadItem == null && listDownLoadGroup.Count > 0 && listDownLoadGroup[0].listDownItem.Count > 0)
        {
            while (downloadItem == null && listDownLoadGroup.Count > 0 && listDownLoadGroup[0].listDownItem.Count > 0)
            {
                downloadItem = listDownLoadGroup[0].GetItem();
                if (downloadItem == null || listDownLoadGroup[0].listDownItem.Count == 0)
                {
                    listDownLoadGroup.Add(listDownLoadGroup[0]);
                    listDownLoadGroup.RemoveAt(0);
                }
            }
        }
        if (listSetImage != null && listSetImage.Count > 0 && coroutineSetImage == null)
        {
            coroutineSetImage = StartCoroutine(SetImage());
        }
    }

    /// <summary>
    /// Worker thread: polls the hand-off slot every millisecond under lockObj.
    /// </summary>
    void OnUpdate()
    {
        while (thread != null)
        {
            lock(lockObj)
            {
                LoadImage();
            }
            Thread.Sleep(1);
        }
    }

    /// <summary>
    /// A cached file for the URL takes priority over the network. Failed downloads never write one.
    /// </summary>
    void LoadImage()// contain network img and local file img
    {
        if (downloadItem == null)
        {
            return;
        }
        if (!File.Exists(downloadItem.localPath))
        {
            LoadNetWorkImage();
        }
        else//load local file
        {
            LoadLocalImage();
        }
    }

    private void LoadLocalImage()
    {
        // Must match the path formula in DownloadItem's constructor, which LoadImage checked with
        // File.Exists.
        string path = pathCache + downloadItem.url.GetHashCode();
        try
        {
            using (FileStream source = File.OpenRead(path))
            {
                int handleLen = (int)source.Length;
                byte[] buf = new byte[handleLen]; 
                source.Position = 0;
                source.Read(buf, 0, handleLen);
                using (MemoryStream ms = new MemoryStream(buf))
                {
                    downloadItem.bytes = ms.ToArray();
                }
            }
        }
        catch (Exception)
        {
            // errorID 2 marks a cache read failure. The file is deleted so the next request
            // downloads it again.
            downloadItem.errorID = 2;
            DeletePath(downloadItem.localPath);
            throw;
            
        }
        listSetImage.Add(downloadItem);
        downloadItem = null;
    }

    private void LoadNetWorkImage()
    {
        mResponse = null;
        buffurPic = null;
        Uri httpUrl = new Uri(downloadItem.url);
        HttpWebRequest httpReq = null;
        httpReq = (HttpWebRequest)WebRequest.Create(httpUrl);
        httpReq.Method = "GET";
        // In milliseconds, so 3 s.
        httpReq.Timeout = 3000;
        try
        {
            mResponse = (HttpWebResponse)httpReq.GetResponse();
           
            // A response without a positive Content-Length counts as a failure with errorID 1, and
            // nothing is cached.
            if (mResponse.ContentLength > 0)
            {
                Stream stream = mResponse.GetResponseStream();
                byte[] temp = new byte[mResponse.ContentLength];
                int pos = 0;
                int read = 0;
                
                // Read may return fewer bytes than asked, so this loops until the stream ends.
                do
                {
                    read = stream.Read(temp, pos, temp.Length - pos);
                    pos += read;
                } while (read > 0);

                using (MemoryStream ms = new MemoryStream(temp))
                {
                    buffurPic = ms.ToArray();
                }

                stream.Close();
                stream.Dispose();
                downloadItem.bytes = buffurPic;
                // The old file is removed first so a read-only copy cannot block the write.
                DeletePath(downloadItem.localPath);
                File.WriteAllBytes(downloadItem.localPath, buffurPic);
            }
            else
            {
                downloadItem.errorID = 1;
            }
            httpReq.Abort();
            httpReq = null;
            mResponse.Close();
            // Queued before the slot is cleared, so the item is already in listSetImage when the
            // main thread sees an empty slot.
            listSetImage.Add(downloadItem);
            downloadItem = null;
        }
        catch (WebException)
        {
            downloadItem.errorID = 1;
            listSetImage.Add(downloadItem);
            downloadItem = null;
            httpReq.Abort();
            httpReq = null;
            return;
        }
    }

    /// <summary>
    /// Applies one finished image per run, at end of frame. Clearing coroutineSetImage lets
    /// FreshTask start the next one.
    /// </summary>
    IEnumerator SetImage()
    {
        yield return new WaitForEndOfFrame();
        listSetImage[0].SetImage();
        listSetImage.RemoveAt(0);
        coroutineSetImage = null;
    }

    public void UploadPhotoBySelectPhoto(LuaFunction callbackfunc,bool useOri = false)
    {
        cbSelectPhoto = callbackfunc;
    }

    /// <summary>
    /// Unsubscribes itself first so it fires once per subscription. Lua receives (0, jpgBytes) on
    /// success and (3) when the data won't decode.
    /// </summary>
    private void LoadImageCallBack(string picStr)
    {
        IOSUpDownloadTex.OnFinishGetTexEvent -= LoadImageCallBack;
        byte[] picBytes = Convert.FromBase64String(picStr);
        Texture2D texture = CreateTexture();
        if (texture.LoadImage(picBytes))
        {
            byte[] bytes = ImageConversion.EncodeToJPG(texture, GetUploadQuality());
            if (cbSelectPhoto != null)
            {
                cbSelectPhoto.BeginPCall();                 
                cbSelectPhoto.Push(0);
                cbSelectPhoto.Push(bytes);
                cbSelectPhoto.PCall();
                cbSelectPhoto.EndPCall();
            }
            Destroy(texture);
        }
        else
        {
            if (cbSelectPhoto != null)
            {
                cbSelectPhoto.BeginPCall();               
                cbSelectPhoto.Push(3);
                cbSelectPhoto.PCall();
                cbSelectPhoto.EndPCall();
            }
        }
    }

    private void uploadGetSelectPhoto(string filePath)
    {
        if (pathCache == null)
        {
            return;
        }
        // The extension check is case-sensitive: only .jpg, .png, .JPG and .PNG pass, and anything
        // else reports code 2 to Lua.
        if (!filePath.EndsWith(".jpg") && !filePath.EndsWith(".png") && !filePath.EndsWith(".JPG") && !filePath.EndsWith(".PNG"))
        {
            if (cbSelectPhoto != null)
            {
                cbSelectPhoto.BeginPCall();                 
                cbSelectPhoto.Push(2);
                cbSelectPhoto.PCall();
                cbSelectPhoto.EndPCall();
            }
            return;
        }
        coroutineUpLoadImage = StartCoroutine(LoadAlbumImage(filePath, cbSelectPhoto));
    }

    /// <summary>
    /// Result codes as in LoadImageCallBack: 0 with JPG bytes, 3 on a load error.
    /// </summary>
    IEnumerator LoadAlbumImage(string Path, LuaFunction callbackfunc)
    {
        string urlStr = "";
        WWW www = new WWW(urlStr);
        yield return www;
        if (www.error == null)
        {
            Texture2D texture = CreateTexture();
            if (texture.LoadImage(www.bytes))
            {
                byte[] bytes = ImageConversion.EncodeToJPG(texture, GetUploadQuality());
                if (cbSelectPhoto != null)
                {
                    cbSelectPhoto.BeginPCall();                     
                    cbSelectPhoto.Push(0);
                    cbSelectPhoto.Push(bytes);
                    cbSelectPhoto.PCall();
                    cbSelectPhoto.EndPCall();
                }
            }
            Destroy(texture);
        }
        else
        {
            if (cbSelectPhoto != null)
            {
                cbSelectPhoto.BeginPCall();                 
                cbSelectPhoto.Push(3);
                cbSelectPhoto.PCall();
                cbSelectPhoto.EndPCall();
            }
        }
        www.Dispose();
        yield return new WaitForEndOfFrame();
    }

    public void UploadPhotoByUITexture(string flag, string url,byte[] buffer, LuaTable parms, LuaFunction callbackfunc)
    {
        InitServiceTool(flag);
        if (serviceTool != null)
        {
            serviceTool.DoUploadImageFile(url, buffer, parms, callbackfunc,curUploadRequestState);
        }
        else
        {
            Debug.LogError("Service Tool 为空");
        }
    }
    public int GetUploadQuality()
    {
        return uploadQuality;
    }
    public void SetUploadQuality(int quality)
    {
        uploadQuality = quality;
    }

    /// <summary>
    /// Only stores the widget and callback that the avatar handlers below use.
    /// </summary>
    public void UploadAvatarByCamera(UITexture avatarTexture, LuaFunction callbackfunc)
    {
        previewTexture = avatarTexture;
        cbSelectAvatar = callbackfunc;
    }

    private void LoadCameraImageCallBack(string picStr)
    {
        IOSUpDownloadTex.OnFinishGetTexEvent -= LoadCameraImageCallBack;
        byte[] picBytes = Convert.FromBase64String(picStr);
        Texture2D texture = CreateTexture();
        if (texture.LoadImage(picBytes))
        {
            byte[] bytes = ImageConversion.EncodeToJPG(texture, GetUploadQuality());
            if (cbSelectAvatar != null)
            {
                cbSelectAvatar.BeginPCall();                 
                cbSelectAvatar.Push(0);
                cbSelectAvatar.Push(bytes);
                cbSelectAvatar.PCall();
                cbSelectAvatar.EndPCall();
            }
            Destroy(texture);
        }
        else
        {
            if (cbSelectAvatar != null)
            {
                cbSelectAvatar.BeginPCall();                 
                cbSelectAvatar.Push(3);
                cbSelectAvatar.PCall();
                cbSelectAvatar.EndPCall();
            }
        }
    }

    public void UploadAvatarByAlbum(UITexture avatarTexture, LuaFunction callbackfunc)
    {
        previewTexture = avatarTexture;
        cbSelectAvatar = callbackfunc;
    }

    public void UploadAvatarToCloud(LuaFunction callbackfunc)
    {
    }

    /// <summary>
    /// Same extension rule and code 2 as uploadGetSelectPhoto, but without the pathCache check.
    /// </summary>
    private void avatarUpload(string filePath)
    {
        if (!filePath.EndsWith(".jpg") && !filePath.EndsWith(".png") && !filePath.EndsWith(".JPG") && !filePath.EndsWith(".PNG"))
        {
            if (cbSelectAvatar != null)
            {
                cbSelectAvatar.BeginPCall();                 
                cbSelectAvatar.Push(2);
                cbSelectAvatar.PCall();
                cbSelectAvatar.EndPCall();
            }
            return;
        }
        coroutineUpLoadImage = StartCoroutine(LoadAvatar(filePath));
    }

    IEnumerator LoadAvatar(string Path)
    {
        string urlStr = "";
        WWW www = new WWW(urlStr);
        yield return www;
        if (www.error == null)
        {
            Texture2D texture = CreateTexture();
            if (texture.LoadImage(www.bytes))
            {
                ClearTexture(previewTexture);
                previewTexture.mainTexture = texture;
                // Marked as a runtime texture so the next ClearTexture destroys it.
                previewTexture.isAssetRes = false;
                byte[] bytes = ImageConversion.EncodeToJPG(texture, GetUploadQuality());
                if (cbSelectAvatar != null)
                {
                    cbSelectAvatar.BeginPCall();                     
                    cbSelectAvatar.Push(0);
                    cbSelectAvatar.Push(bytes);
                    cbSelectAvatar.PCall();
                    cbSelectAvatar.EndPCall();
                }
            }
        }
        else
        {
            ClearTexture(previewTexture);
            if (cbSelectAvatar != null)
            {
                cbSelectAvatar.BeginPCall();                 
                cbSelectAvatar.Push(3);
                cbSelectAvatar.PCall();
                cbSelectAvatar.EndPCall();
            }
        }
        www.Dispose();
        yield return new WaitForEndOfFrame();
    }
}
