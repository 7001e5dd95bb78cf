/*
 * Maps source asset names to encrypted names and loads encrypted assets. The singleton's
 * constructor caches the Unity data paths and reads a DES-encrypted JSON table from
 * StreamingAssets. FindEncryptFileName turns a relative source name into md5 plus extension from
 * that table, and the Check and TryGet methods wrap it to return either that name or the unchanged
 * input. Resource and bundle loaders use the mapped name and XOR-decode bytes with XorKey.
 * DecodeABFile reads a comma-separated list of bundle names, and a background thread writes
 * XOR-decoded copies into persistent data, rewrites the list and then raises
 * IsDecodeAbFileComplete.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Framework;
using LitJson;
using NS_VersionUpdate;
using UnityEngine;
using System.IO;
using System.Security.Cryptography;
using Debug = UnityEngine.Debug;

/// <summary>
/// 这是敬畏梦境手游新的资源管理类,主要管理加密包
/// </summary>
public class JCDreamMjManager
{
    private const float MinAbSize = 10F; //ab大于10MB将是用stream方式读取
    private const int MaxStreamCount = 620;
    /// <summary>
    /// Parsed BuildConfigName table, keyed by source relative path, where each entry holds fields
    /// named by Md5Key and ExtKey. It stays null if the file was not found, and then every lookup
    /// misses.
    /// </summary>
    private JsonData _allFileJsonData;
    /// <summary>
    /// Parsed AudioFileName table that maps source names directly to encrypted names;
    /// GetAudioEncryptName loads it on first use.
    /// </summary>
    private JsonData _allAudioJsonData;

    
    
    #region 公共key
    /// <summary>
    /// When false, the name-mapping methods skip the tables and return their input,
    /// TryGetAssetBundle only tries the given path, and GetDecryptFileContent returns null.
    /// </summary>
    public static bool IsMajar
    {
        get { return _isMajar; }
        set { _isMajar = value; }
    }

    /// <summary>
    /// Single-byte XOR key used by the bundle and text-asset decoding here and by
    /// EncryptBundleStream; XOR with the same byte both encodes and decodes.
    /// </summary>
    public static byte XorKey
    {
        get { return _xorKey; }
        set { _xorKey = value; }
    }

    public static string LuaBundleName
    {
        get { return _luaBundleName; }
        set { _luaBundleName = value; }
    }

    
    /// <summary>
    /// 注意desKey不能使用$位，因为下发冠字64时$会转化出不可读的字符
    /// </summary>
    public static string DesKey
    {
        get { return _desKey; }
        set { _desKey = value; }
    }

    public static string BuildConfigName
    {
        
        get { return _buildConfigName; }
        set { _buildConfigName = value; }
    }

    public static string EncryptExtensionName
    {
        get { return _encryptExtensionName; }
        set { _encryptExtensionName = value; }
    }

    /// <summary>
    /// Created lazily on first access. The constructor reads the build config, so the first access
    /// does file I/O.
    /// </summary>
    public static JCDreamMjManager Instance {
        get
        {
			if(_instance==null)
			{
				_instance=new JCDreamMjManager();
			}
			return _instance;
        }
    }

    public static string Md5Key
    {
        get { return _md5Key; }
        set { _md5Key = value; }
    }

    public static string ExtKey
    {
        get { return _extKey; }
        set { _extKey = value; }
    }

    public static byte[] DesKeyBytes
    {
        get { return _desKeyBytes; }
        set { _desKeyBytes = value; }
    }

    public static string TempLuaDictionary
    {
        get { return _tempLuaDictionary; }
        set { _tempLuaDictionary = value; }
    }
    
    public static string LuaDirectory
    {
        get { return _luaDirectory; }
        set { _luaDirectory = value; }
    }

    public static long TimeTicks
    {
        get { return _timeTicks; }
        set { _timeTicks = value; }
    }

   
    #endregion

    #region 公共属性


    /// <summary>
    /// 加密后的ab文件名描述文件:jcdDreamT.txt
    /// </summary>
    public static string AbFileName
    {
        get { return _abFileName; }
        set { _abFileName = value; }
    }

    /// <summary>
    /// 解密后的ab文件的文件夹名字 JCDreamDir
    /// </summary>
    public static string AbDirectory
    {
        get { return _abDirectory; }
        set { _abDirectory = value; }
    }

    /// <summary>
    /// 解密ab文件是否完成
    /// </summary>
    public static bool IsDecodeAbFileComplete
    {
        get { return _isDecodeAbFileComplete; }
        set { _isDecodeAbFileComplete = value; }
    }

    /// <summary>
    /// 加密后的音频文件名描述文件:dreamMisc.json
    /// </summary>
    public static string AudioFileName
    {
        get { return _audioFileName; }
        set { _audioFileName = value; }
    }

    /// <summary>
    /// 音乐文件夹名字
    /// </summary>
    public static string SoundDir
    {
        get { return _soundDir; }
        set { _soundDir = value; }
    }

    /// <summary>
    /// 音乐子文件夹名字(解密音频存在这里)
    /// </summary>
    public static string SoundSubDir
    {
        get { return _soundSubDir; }
        set { _soundSubDir = value; }
    }
    #endregion

    /// <summary>
    /// Captures the Unity paths into static fields that DecodeABFile and the decode thread read. An
    /// instance must therefore exist, through Instance or Init, before DecodeABFile runs; otherwise
    /// those paths are null.
    /// </summary>
    private JCDreamMjManager()
    {
        _persistentDataPath = Application.persistentDataPath;
        _streamingAssetsPath = Application.streamingAssetsPath;
        MakeAllFileDictionary();
    }
    /// <summary>
    /// 初始化
    /// </summary>
    public static void Init()
    {
        // Replaces any existing instance, which re-reads the paths and the build config table.
        _instance = new JCDreamMjManager();
    }

    /// <summary>
    /// 制造jcdream.json已加密lua脚本文件名为key，对应的value为文件名
    /// </summary>
    private void MakeAllFileDictionary()
    {
        using (Stream fileStream = StreamingAssetLoad.GetFile(BuildConfigName))
        {
            if (fileStream != null)
            {
                using (StreamReader sr = new StreamReader(fileStream))
                {
                    var fileContent = sr.ReadToEnd();
                    // The whole file is DES-decrypted with DesKey before it is parsed as JSON.
                    fileContent = StrEncryptTool.DesDecrypt(fileContent, DesKey);
                    _allFileJsonData = JsonMapper.ToObject(fileContent);
                    sr.Close();
                    sr.Dispose();
                }
                fileStream.Close();
                fileStream.Dispose();
            }
            else
            {
                Debug.LogError("cannot find " + BuildConfigName);
            }
        }
    }

    /// <summary>
    /// 校验并返回加密文件名(用来加载资源Resource)如果返回为null，则没有加密文件.注意返回参数:isEncryptFile
    /// </summary>
    /// <param name="sourceRelativeName"></param>
    /// <param name="extensionName"></param>
    /// <returns></returns>
    public string CheckTryGetEncryptResourceFileName(string sourceRelativeName, string extensionName, out bool isEncryptFile)
    {
        string encryptRelativeFileName = null;
        //初始化isEncryptFile为false
        isEncryptFile = false;
        // Null or empty input returns null rather than the input and leaves isEncryptFile false.
        if (string.IsNullOrEmpty(sourceRelativeName))
        {
            return null;
        }
        // The lookup key is the name plus the extension. For example, "UI/Login" with ".prefab"
        // looks up "UI/Login.prefab", and a hit such as "abc123.bytes" is returned as "abc123",
        // the extensionless form that Resources.Load takes.
        var _sourceNameWithExtension = sourceRelativeName + extensionName;
        if (IsMajar)
        {
            encryptRelativeFileName = FindEncryptFileName(_sourceNameWithExtension);
            if (encryptRelativeFileName != null)
            {
                isEncryptFile = true;
                encryptRelativeFileName = encryptRelativeFileName.Replace(Path.GetExtension(encryptRelativeFileName), "");
            }
        }
        // When there is no match or IsMajar is off, the original name is returned without the
        // extension.
        if (encryptRelativeFileName == null)
        {
            encryptRelativeFileName = sourceRelativeName;
        }
        return encryptRelativeFileName;
    }
    
    /// <summary>
    /// 校验是否加密文件名，并逆运算返回 加密文件名 或原始路径(如果非加密)
    /// </summary>
    /// <param name="sourceRelativeName"></param>
    /// <returns></returns>
    public string CheckAndTryGetEncryptFileName(string sourceRelativeName, out bool isEncryptFile)
    {
        // Unlike CheckTryGetEncryptResourceFileName, the name is looked up exactly as given and
        // the encrypted name keeps its extension. Null input returns null with isEncryptFile
        // false.
        string encryptFileName = null;
        if (IsMajar)
        {
			encryptFileName = FindEncryptFileName(sourceRelativeName);
        }
        //如果为null则为非加密文件，则给原始的路径.
        if (encryptFileName == null)
        {
            encryptFileName = sourceRelativeName;
            isEncryptFile = false;
        }
        else
        {
            isEncryptFile = true;
        }
        return encryptFileName;
    }

    /// <summary>
    /// 逆运算尝试返回加密文件名., 或原始路径
    /// </summary>
    /// <param name="sourceRelativeName"></param>
    /// <returns></returns>
    public string TryGetEncryptFileName(string sourceRelativeName)
    {
        // Uses the same mapping as CheckAndTryGetEncryptFileName but does not report whether a
        // match was found.
        string encryptFileName = null;
        if (IsMajar)
        {
            encryptFileName = FindEncryptFileName(sourceRelativeName);
           
        }
        //如果为null则为非加密文件，则给原始的路径.
        if (encryptFileName == null)
        {
            encryptFileName = sourceRelativeName;
        }
        return encryptFileName;
    }

    /// <summary>
    /// 校验并逆运算返回带加密文件全路径,注意返回值isEncryptFile
    /// </summary>
    /// <param name="sourceFullName"></param>
    /// <returns></returns>
    public string CheckTryGetEncryptFileFullName(string sourceFullName, out bool isEncryptFile)
    {
        string encryptFullName = null;
        isEncryptFile = false;
        if (string.IsNullOrEmpty(sourceFullName))
        {
            return null;
        }

        // Paths that contain the persistent data path are never mapped. Other paths are tried
        // against StreamingAssets first and then Application.dataPath, and a match keeps that root
        // directory.
        if (!sourceFullName.Contains(Application.persistentDataPath) && IsMajar)
        {
            //读streaming资源
            encryptFullName = GetEncryptFullName(sourceFullName, Application.streamingAssetsPath);
            if (encryptFullName == null)
            {
                encryptFullName = GetEncryptFullName(sourceFullName, Application.dataPath);
            }

            if (encryptFullName != null)
            {
                isEncryptFile = true;
            }
        }


        if (encryptFullName == null)
        {
            encryptFullName = sourceFullName;
        }


        return encryptFullName;

    }

    /// <summary>
    /// Builds the encrypted name from the entry's md5 and ext fields, so md5 "abc123" and ext
    /// ".dream" give "abc123.dream". The result carries no directory part.
    /// </summary>
    private string FindEncryptFileName(string relativeSourceName)
    {
        String encryptFileName = null;
        try
        {
            if (!string.IsNullOrEmpty(relativeSourceName))
            {
                var fileInfoData = _allFileJsonData[relativeSourceName];
                if (fileInfoData != null)
                {
                    var md5Data = fileInfoData[Md5Key];
                    var extData = fileInfoData[ExtKey];
                    if (md5Data != null && extData != null)
                    {
                        encryptFileName = $"{md5Data}{extData}";
                    }
                }
            }
        }
        catch (Exception)
        {
            
        }
        return encryptFileName;
    }

    /// <summary>
    /// Assumes rootPath is a prefix followed by one separator. Root "/a/StreamingAssets" with full
    /// name "/a/StreamingAssets/ui/x.ab" looks up "ui/x.ab", and a hit such as "abc123.dream"
    /// returns "/a/StreamingAssets/abc123.dream". Null is returned when either argument is empty,
    /// the root is not contained, or the table has no entry.
    /// </summary>
    private string GetEncryptFullName(string fullName, string rootPath)
    {
        string encryptName = null;
        if (string.IsNullOrEmpty(fullName) || string.IsNullOrEmpty(rootPath))
        {
            return encryptName;
        }
        if (fullName.Contains(rootPath))
        {
            var realAssetName = fullName.Substring(rootPath.Length + 1);
            //查字典,如果在字典中，则是加密文件
            realAssetName = FindEncryptFileName(realAssetName);
            
            if (realAssetName != null)
            {
                encryptName = rootPath + "/" + realAssetName;
            }
        }
        return encryptName;
    }

    /// <summary>
    /// 校验是否加密文件，并 加载AB bundle文件,注意返回gameObjct, 这里只用于读streaming下的AB
    /// </summary>
    /// <param name="bundleFullName"></param>
    /// <returns></returns>
    public AssetBundle TryGetAssetBundle(string bundleFullName, out UnityEngine.Object asset, bool isNeedExeLoadAssetFromBundle = false)
    {
        // Tries three sources in order and returns the first bundle that loads: the path as given,
        // then a pre-decoded copy in persistentDataPath/AbDirectory with the same short encrypted
        // name, then the encrypted file read whole and XOR-decoded in memory. asset is filled only
        // when isNeedExeLoadAssetFromBundle is true, and an exception from that step is written to
        // the console without stopping the bundle from being returned.
        AssetBundle assetBundle = null;
        asset = null;
        if (string.IsNullOrEmpty(bundleFullName))
        {
            return assetBundle;
        }
        // Relative paths get null, because the streaming lookups match against absolute root
        // paths.
        if (!Path.IsPathRooted(bundleFullName))
        {
            Debug.Log(bundleFullName + "is not fullName path!");
            return assetBundle;
        }
        try
        {
            //首先读persist
            if (File.Exists(bundleFullName))
            {
                assetBundle = AssetBundle.LoadFromFile(bundleFullName);
                if (assetBundle != null)
                {
                    if (isNeedExeLoadAssetFromBundle)
                    {
                        try
                        {
                            asset = GameKernel.ResourceMgr.LoadAssetFromBundle(assetBundle);
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(e + "5555 bundleFullName = " + bundleFullName);
                        }
                    }
                    return assetBundle;
                }    
            }
            //下面读streaming
            if (IsMajar)
            {
				string encryptName = GetEncryptFullName(bundleFullName, Application.streamingAssetsPath);

				if(encryptName == null)
				{
					encryptName = GetEncryptFullName(bundleFullName,Application.dataPath);
				}
                if (encryptName != null)
                {
                    var encryptNameShort = Path.GetFileName(encryptName);
                    // This is the file DecodeAb writes on the background thread; using it avoids
                    // reading and decoding the whole bundle in memory.
                    var tempName = $"{Application.persistentDataPath}/{AbDirectory}/{encryptNameShort}";
                    if (File.Exists(tempName))
                    {
                        assetBundle = AssetBundle.LoadFromFile(tempName);
                        if (assetBundle != null)
                        {
                            if (isNeedExeLoadAssetFromBundle)
                            {
                                try
                                {
                                    asset = GameKernel.ResourceMgr.LoadAssetFromBundle(assetBundle);
                                }
                                catch (Exception e)
                                {
                                    Console.WriteLine(e + "88888888 tempName = " + tempName);
                                }
                            }
                            return assetBundle;
                        }
                    }

                    if (File.Exists(encryptName))
                    {
						// The whole encrypted file is read into memory and decoded there before
						// LoadFromMemory.
						byte[] bytes = File.ReadAllBytes(encryptName);
                        UtilTool.XorEncrypt(ref bytes, _xorKey);
                        assetBundle = AssetBundle.LoadFromMemory(bytes);
                        if (assetBundle != null)
                        {
                            if (isNeedExeLoadAssetFromBundle)
                            {
                                try
                                {
                                    asset = GameKernel.ResourceMgr.LoadAssetFromBundle(assetBundle);
                                }
                                catch (Exception e)
                                {
                                    Console.WriteLine(e + "4444444444444444444444  bundleFullName = " + bundleFullName);
                                }
                                return assetBundle;
                            }
                        }
                        if (assetBundle == null)
                        {
                            Debug.Log(encryptName + " AssetBundle.LoadFromStream(fileStream)  failure");
                        }
                    }
                }
            }
        }
        catch (Exception e)
        {
            // Any I/O or load exception is logged, and the method returns whatever bundle was
            // assigned before it, usually null.
            Debug.LogError(e + bundleFullName+" open failure!");
        }
        return assetBundle;

    }

    /// <summary>
    /// Returns null when IsMajar is off or the name is empty. Otherwise it reads the mapped name,
    /// or the original when unmapped, through StreamingAssetLoad and DES-decrypts the whole text
    /// with DesKey, so an unmapped file is treated as DES text as well.
    /// </summary>
    public string GetDecryptFileContent(string sourceName)
    {
        string fileContent = null;
        if (string.IsNullOrEmpty(sourceName) || !IsMajar)
        {
            return fileContent;
        }
        var encryptRelativeFileName = TryGetEncryptFileName(sourceName);
        if (encryptRelativeFileName != null)
        {
            using (Stream fileStream = StreamingAssetLoad.GetFile(encryptRelativeFileName))
            {
                if (fileStream != null)
                {
                    using (StreamReader sr = new StreamReader(fileStream))
                    {
                        fileContent = StrEncryptTool.DesDecrypt(sr.ReadToEnd(), DesKey);
                        sr.Close();
                        sr.Dispose();
                    }
                    fileStream.Close();
                    fileStream.Dispose();
                }
                else
                {
                    Debug.LogError("cannot find fileContent " + encryptRelativeFileName);
                }
            }
        }
        return fileContent;
    }

    /// <summary>
    /// Returns a new instance rather than the loaded prefab, or null when the mapped path loads
    /// nothing.
    /// </summary>
    public static GameObject ResourcesLoadPrefab(string relateivePath)
    {
        if (string.IsNullOrEmpty(relateivePath))
        {
            return null;
        }
        GameObject retObj = null;
        var encryptFileName = relateivePath;
        var isEncryptFile = false;
        if (IsMajar)
        {
            encryptFileName = Instance.CheckTryGetEncryptResourceFileName(encryptFileName, ".prefab", out isEncryptFile);
        }
        var prefabObj = Resources.Load(encryptFileName);
        if (prefabObj != null)
        {
            retObj = GameObject.Instantiate(prefabObj) as GameObject;
        }
        return retObj;
    }

    public static byte[] ResourcesLoadTextAsset(string resPath, string fileSuffix=".bytes")
    {
        if (string.IsNullOrEmpty(resPath))
        {
            return null;
        }
        byte[] bytes = null;
        bool isEncryptFile = false;
        if (IsMajar)
        {
            resPath = Instance.CheckTryGetEncryptResourceFileName(resPath, fileSuffix, out isEncryptFile);
        }
        var textAsset = Resources.Load<TextAsset>(resPath);
        if (textAsset != null)
        {
            // Only mapped, encrypted assets are XOR-decoded. fileSuffix is used only for the table
            // lookup and never reaches Resources.Load.
            if (isEncryptFile)
            {
                bytes = textAsset.bytes;
                UtilTool.XorEncrypt(ref bytes, XorKey);
            }
            else
            {
                bytes = textAsset.bytes;

            }
            // The TextAsset is unloaded once its bytes are taken, so each call loads it again.
            Resources.UnloadAsset(textAsset);
        }
        return bytes;
    }

    public static Texture2D ResourcesLoadTexture(string resPath)
    {
        Texture2D rt = null;
        if (string.IsNullOrEmpty(resPath))
        {
            return rt;
        }

        bool isEncryptFile = false;
        if (IsMajar)
        {
            // Encrypted textures are only loaded under their mapped name; no bytes are decoded
            // here.
            resPath = Instance.CheckTryGetEncryptResourceFileName(resPath, ".png", out isEncryptFile);
        }

        if (!string.IsNullOrEmpty(resPath))
        {
            rt = Resources.Load<Texture2D>(resPath);
        }

        return rt;
    }



    /// <summary>
    /// 移除字典*bundle
    /// </summary>
    /// <param name="bundle"></param>
    public static void DisposeBundleStream(AssetBundle bundle)
    {
        // Unity's implicit bool makes a null or destroyed bundle skip this block. The call
        // therefore has to happen while the bundle object is still alive for its stream to be
        // closed and removed.
        if (bundle && bundleStreamDic.ContainsKey(bundle))
        {
            EncryptBundleStream encryptBundleStream = null;
            bundleStreamDic.TryGetValue(bundle, out encryptBundleStream);
            if (encryptBundleStream !=null)
            {
                encryptBundleStream.Close();
                encryptBundleStream.Dispose();
                bundleStreamDic.Remove(bundle);
            }
        }      
    }
    /// <summary>
    /// 添加bundle和流到字典
    /// </summary>
    /// <param name="bundle"></param>
    /// <param name="encryptBundleStream"></param>
    public static void AddBundleStream(AssetBundle bundle, EncryptBundleStream encryptBundleStream)
    {
        // Null arguments and a bundle that is already registered are ignored, so a bundle keeps
        // its first stream.
        if (bundle != null && encryptBundleStream != null && !bundleStreamDic.ContainsKey(bundle))
        {
            bundleStreamDic.Add(bundle,encryptBundleStream);
        }
    }
    /// <summary>
    /// 是否可以增加字典计数
    /// </summary>
    /// <returns></returns>
    public static bool IsCanAddBundleStream()
    {
        bool ret = false;
        // True while fewer than MaxStreamCount streams are registered: 619 entries give true and
        // 620 give false.
        if (bundleStreamDic.Count < MaxStreamCount)
        {
            ret = true;
        }
        return ret;
    }
    /// <summary>
    /// 这个ab是否走流的方式加载
    /// </summary>
    /// <param name="abPath"></param>
    /// <returns></returns>
    public static bool IsLoadAssetBundleWithStream(string abPath)
    {
        bool ret = false;
        FileInfo fileInfo = new FileInfo(abPath);
        // Size is compared in whole megabytes after integer division, so a file must reach 11 MB
        // to be streamed. For example, 11,534,336 bytes gives 11 > 10 and is streamed, while
        // 11,000,000 bytes gives 10 and is not. abPath must name an existing file, because
        // FileInfo.Length throws otherwise.
        if ((fileInfo.Length/1024/1024>MinAbSize) && (bundleStreamDic.Count < MaxStreamCount))
        {
            ret = true;
        }
        return ret;
    }
    /// <summary>
    /// 解密AB文件
    /// </summary>
    public static void DecodeABFile()
    {
        // The name list lives in persistent data. On first run it is copied from StreamingAssets,
        // and later runs read the copy that SaveAbFileName rewrites.
        var txtFilePersistPath = _persistentDataPath + "/" + _abFileName;
        if (!File.Exists(txtFilePersistPath))
        {
            var txtFileStreamingPath = _streamingAssetsPath + "/" + _abFileName;
            if (File.Exists(txtFileStreamingPath))
            {
                File.Copy(txtFileStreamingPath, txtFilePersistPath, true);
            }
            else
            {
                Debug.LogError("no abfilename find!");
                return;
            }
        }
        //读取txt文本内容
        string fileContent = null;
        using (Stream fileStream = File.Open(txtFilePersistPath, FileMode.Open, FileAccess.Read, FileShare.Read))
        {
            if (fileStream != null)
            {
                using (StreamReader sr = new StreamReader(fileStream))
                {
                    fileContent = sr.ReadToEnd();
                    sr.Close();
                    sr.Dispose();
                    
                }
            }
        }
        if (fileContent!=null)
        {
            IsDecodeAbFileComplete = false;
            // Entries are bundle names without EncryptExtensionName, because DecodeAb appends it;
            // "a,b" yields two names.
            var decodeAbFileNames = fileContent.Split(',');
            if (decodeAbFileNames!=null && decodeAbFileNames.Length > 0)
            {
                _needDecFileNameList = new List<string>();
                for( var i=0; i<decodeAbFileNames.Length; i++)
                {
                    _needDecFileNameList.Add(decodeAbFileNames[i]);
                }
                // At most one decode thread starts per process, because the flag is never reset.
                if (!IsCreateDecodeABThread)
                {
                    CreateDecodeABThread();
                    IsCreateDecodeABThread = true;
                }
            }
            else
            {
                IsDecodeAbFileComplete = true;
            }
        }
        
    }
    static bool IsCreateDecodeABThread = false;
    /// <summary>
    /// 创建解密AB线程
    /// </summary>
    private static void CreateDecodeABThread()
    {
        // No reference to the thread is kept; completion is visible only through
        // IsDecodeAbFileComplete.
        Thread GetResources = new Thread(ExeDecodeAb);
        GetResources.Start();
    }
    /// <summary>
    /// 线程解密ab文件函数
    /// </summary>
    private static void ExeDecodeAb()
    {
        // Order matters here. The list is trimmed to the failed names before it is saved, and the
        // flag is raised only after the saved list is on disk.
        DecodeAbWithList();
        SaveAbFileName();
        IsDecodeAbFileComplete = true;
    }
    /// <summary>
    /// 解密AB
    /// </summary>
    private static void DecodeAbWithList()
    {
        var tempAbDirectory = _persistentDataPath + "/" + AbDirectory;
        if (!Directory.Exists(tempAbDirectory))
        {
            Directory.CreateDirectory(tempAbDirectory);
        }
        // Successful names are collected and removed after the loop, because removing from a List
        // while enumerating it with foreach throws.
        List<string> removeFiles = new List<string>();
        foreach (string f in _needDecFileNameList)
        {
            if (DecodeAb(f))//解密成功
            {
                removeFiles.Add(f);
            }
        }
        foreach (string f in removeFiles)
        {
            _needDecFileNameList.Remove(f);
        }
        removeFiles.Clear();
    }
    /// <summary>
    /// 当不进行解密ab时，记录解密好的bundle文件名,保存到文件描述
    /// </summary>
    public static void SaveAbFileName()
    {
        // Writes whatever is left in the list, which are the names whose source was missing, so
        // the next DecodeABFile retries only those. For example, remaining ["b","d"] is saved as
        // "b,d", with no trailing comma.
        if (_needDecFileNameList != null)
        {
            var strContent = new System.Text.StringBuilder();
            for (int i = 0; i < _needDecFileNameList.Count; i++)
            {
                strContent.Append(_needDecFileNameList[i]);
                if (i != _needDecFileNameList.Count - 1)
                {
                    strContent.Append(",");
                }
            }
            
            var fileFullName = _persistentDataPath + "/" + _abFileName;
            if (File.Exists(fileFullName))
            {
                File.Delete(fileFullName);
            }
            using (var fileWriter = new StreamWriter(fileFullName))
            {
                fileWriter.Write(strContent);
                fileWriter.Close();
                fileWriter.Dispose();
            }
        }
    }
    /// <summary>
    /// 解密ab函数
    /// </summary>
    /// <param name="sourceAbName"></param>
    /// <returns></returns>
    private static bool DecodeAb(string sourceAbName)
    {
        // Any earlier decoded copy is deleted before the source check, so it is gone even when the
        // source is missing and false is returned.
        var tempFullName = $"{_persistentDataPath}/{AbDirectory}/{sourceAbName}{EncryptExtensionName}";
        if (File.Exists(tempFullName))
        {
            File.Delete(tempFullName);
        }
        var abFullName = $"{_streamingAssetsPath}/{sourceAbName}{EncryptExtensionName}";
        if (File.Exists(abFullName))
        {
            var fileContent = File.ReadAllBytes(abFullName);
            // The encrypted bundle from StreamingAssets is XOR-decoded with XorKey and written
            // under the same file name in persistentDataPath/AbDirectory, where TryGetAssetBundle
            // looks for a file of that short name.
            UtilTool.XorEncrypt(ref fileContent, XorKey);
            File.WriteAllBytes(tempFullName, fileContent);
            return true;
        }
        return false;
    }
    /// <summary>
    /// 制作jcdDream.json已加密音频文件名为key，对应的value为文件名
    /// </summary>
    private void MakeAllAudioFileDictionary()
    {
        using (Stream fileStream = StreamingAssetLoad.GetFile(AudioFileName))
        {
            if (fileStream != null)
            {
                using (StreamReader sr = new StreamReader(fileStream))
                {
                    var fileContent = sr.ReadToEnd();
                    fileContent = StrEncryptTool.DesDecrypt(fileContent, DesKey);
                    _allAudioJsonData = JsonMapper.ToObject(fileContent);
                    sr.Close();
                    sr.Dispose();
                }
                fileStream.Close();
                fileStream.Dispose();
            }
            else
            {
                Debug.LogError("cannot find " + AudioFileName);
            }
        }
    }
    /// <summary>
    /// 返回音频文件名，如果在加密表找到则返回加密的文件名，为源名则返回源名
    /// </summary>
    /// <param name="sourceName"></param>
    /// <returns></returns>
    public static string GetAudioEncryptName(string sourceName)
    {
        Debug.Log("GetAudioEncryptName()sourceName = " + sourceName);
        string encryptName = null;
        if (IsMajar)
        {
            // The audio table is parsed on first use and then kept on the instance.
            if (Instance._allAudioJsonData == null)
            {
                Instance.MakeAllAudioFileDictionary();
            }
            // Unlike the build config, the audio table stores the encrypted file name itself as
            // the value.
            var jsonData = Instance._allAudioJsonData[sourceName];
            if (jsonData!=null)
            {
                encryptName = $"{jsonData}";
            }
            
        }
        //如果未找到，说明应该为源文件名
        if (encryptName == null)
        {
            Debug.LogError("error sourceName = " + sourceName);
            encryptName = sourceName;
        }
        Debug.Log("GetAudioEncryptName()encryptName = " + encryptName);
        return encryptName;
    }

    public static void DecodeABFileNotInTiShenServer()
    {
        // Decoding runs only when IsMajar is on and AssetUpdateManager.IsIosM_CheckEnv() returns
        // false.
        if (IsMajar && !AssetUpdateManager.IsIosM_CheckEnv())
        {
            DecodeABFile();
        }
    }

    private static bool _isMajar = true;
    private static byte _xorKey = 102;
    private static string _desKey = "DES_KEY_PLACEHOLDER";
    private static byte[] _desKeyBytes = new byte[8];
    private static string _luaBundleName = "JcdreamBnd";
    private static string _buildConfigName = "jcdream.json";
    private static string _encryptExtensionName = ".dream";
    private static string _luaDirectory = "JCDream";
    private static long _timeTicks = 1065277905298798938L;
    private static string _abFileName = "jcdDreamT.txt";
    private static string _abDirectory = "JCDreamDir";
    private static string _audioFileName = "dreamMisc.json";
    private static string _soundDir = "DreamMusic";
    private static string _soundSubDir = "ShixianDreamMusic";
    private static string _md5Key = "md5";
    private static string _extKey = "ext";
    private static string _tempLuaDictionary = "TempLua";
    /// <summary>
    /// Names still to decode. DecodeABFile fills it, the decode thread trims it, and SaveAbFileName
    /// writes it out.
    /// </summary>
    private static List<string> _needDecFileNameList = null;
    /// <summary>
    /// Set false by DecodeABFile and back to true by ExeDecodeAb once the list is saved.
    /// </summary>
    private static bool _isDecodeAbFileComplete = true;
    private static JCDreamMjManager _instance = null;
    /// <summary>
    /// Maps each streamed bundle to its open EncryptBundleStream. Its size is checked against
    /// MaxStreamCount by IsCanAddBundleStream and IsLoadAssetBundleWithStream.
    /// </summary>
    private static Dictionary<AssetBundle, EncryptBundleStream> bundleStreamDic = new Dictionary<AssetBundle, EncryptBundleStream>();
    /// <summary>
    /// Set by the constructor from the Application paths and read by the static decode methods,
    /// including those on the background thread.
    /// </summary>
    private static string _persistentDataPath = null;
    private static string _streamingAssetsPath = null;
}
