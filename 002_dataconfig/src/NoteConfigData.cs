/*
 * Loads note timing data once and serves it as two parallel lists. GetInstance builds the object
 * on first use, and the constructor reads the file through GetData, which picks between persisted
 * bundle files and built-in resources. InitData then parses one note per line. Clear drops the
 * instance, so the next GetInstance reloads the data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;

public class NoteConfigData
{
    private const string DATA_PATH = "LocalConfig/notes";
    public const string COMBINE_GO_NAME = "StaticCombineGOs";
    private const string FILE_SUFFIX = ".bytes";
    /// <summary>
    /// Assigned only after the constructor returns. A parse error in InitData therefore propagates
    /// out of GetInstance and leaves this null, and the next call tries again.
    /// </summary>
    private static NoteConfigData Instance;

    /// <summary>
    /// Index i of this list and of noteTrack describe the same note; both are filled together, one
    /// entry per data line.
    /// </summary>
    private List<float> noteTime = new List<float>();     //Note下落到最低点的时间
    private List<int> noteTrack = new List<int>();        //对应的属于哪个七彩球

    /// <summary>
    ///     构造函数.
    /// </summary>
    private NoteConfigData()
    {
        InitData();
    }

    /// <summary>
    ///     获取实例.
    /// </summary>
    public static NoteConfigData GetInstance()
    {
        if (Instance == null)
        {
            Instance = new NoteConfigData();
        }

        return Instance;
    }

    /// <summary>
    ///     释放数据.
    /// </summary>
    public static void Clear()
    {
        Instance = null;
    }

    /// <summary>
    ///     从本地读取数据.
    /// </summary>
    /// <returns>
    ///     数据数组.
    /// </returns>
    /// <param name="localPath">
    ///     保存数据的路径.
    /// </param>
    private byte[] GetData(string localPath)
    {

        // With asset bundles enabled, the search order is: the urgent persist path if its version
        // is highest, then the regular persist path, then the urgent path if it was not tried
        // first, then Resources. Without bundles, Resources is tried before the regular persist
        // path.
        if (BestGlobal.IsLoadAssetBundle)
        {
            string filePath = null;
            bool isAssetsLocad = false;
    
            if (Best.BundleConfig.IsUrgentVerHighest())
            {
                filePath = string.Format("{0}{1}{2}", Best.BundleConfig.Instance.BundlesUrgentPathForPersist, localPath, FILE_SUFFIX);
            }
            
            // If the urgent file is missing, filePath is replaced with the regular persist path,
            // so the check below tests that path instead.
            if (filePath != null && File.Exists(filePath))
            {
                isAssetsLocad = true;
            }
            else
            {
                filePath = string.Format("{0}{1}{2}", Best.BundleConfig.Instance.BundlesPathForPersist, localPath, FILE_SUFFIX);
            }
    
            if (isAssetsLocad || File.Exists(filePath))
            {
                return File.ReadAllBytes(filePath);
            }
            if (!Best.BundleConfig.IsUrgentVerHighest())
            {
                filePath = string.Format("{0}{1}{2}", Best.BundleConfig.Instance.BundlesUrgentPathForPersist, localPath, FILE_SUFFIX);
                if (File.Exists(filePath))
                {
                    return File.ReadAllBytes(filePath);
                }
            }
            //尝试加载内置bytes资源
            TextAsset text = Resources.Load(localPath) as TextAsset;
            if (text != null)
            {
                return text.bytes;
            }
            // Only non-release builds log the miss; in either case the method falls through and
            // returns null.
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debug.Log("读取TextAsset失败！ path=" + localPath);
            }

        }
        else
        {
            TextAsset text = Resources.Load(localPath) as TextAsset;
            if (text != null)
            {
                return text.bytes;
            }
            string filePath = string.Format("{0}{1}{2}", Best.BundleConfig.Instance.BundlesPathForPersist, localPath, FILE_SUFFIX);
            if (File.Exists(filePath))
            {
                return File.ReadAllBytes(filePath);
            }
         
        }



        // Null means no source had the data, and InitData then leaves both lists empty.
        return null;
    }

    /// <summary>
    ///     加载本地音符数据.
    /// </summary>
    private void InitData()
    {
        byte[] data = GetData(DATA_PATH);
        if (data == null)
        {
            return;
        }
        Stream stream = new MemoryStream(data);
        using (StreamReader sr = new StreamReader(stream, System.Text.Encoding.UTF8))
        {
            while (!sr.EndOfStream)
            {
                string line = sr.ReadLine();
                if (line == null || line == string.Empty)
                {
                    continue;
                }
                // Fields are split on single spaces with empty entries kept, so columns must be
                // separated by exactly one space. Field 0 is ignored: a line such as "0 1.25 3"
                // adds time 1.25 and track 3. A line with fewer than three fields throws.
                string[] values = line.Split(new string[] { " " }, StringSplitOptions.None);
                // The time is parsed with the invariant culture, so a dot decimal point works
                // whatever the device locale. The track number is parsed with the current culture.
                noteTime.Add(float.Parse(values[1], System.Globalization.CultureInfo.InvariantCulture));				// 下落到底时间
                noteTrack.Add(int.Parse(values[2]));				// 对应的Hex Index
            }
        }
        stream.Close();
    }

    /// <summary>
    ///     返回音符下落到最低点的时间.
    /// </summary>
    /// <returns>
    ///     时间数组.
    /// </returns>
    public List<float> GetNoteTime()
    {
        // Returns the stored list itself, not a copy, so any change a caller makes is seen by
        // every later caller until Clear triggers a reload.
        return noteTime;
    }

    /// <summary>
    ///     返回音符属于哪条轨道.
    /// </summary>
    /// <returns>
    ///     七彩球的数组.
    /// </returns>
    public List<int> GetNoteTrack()
    {
        return noteTrack;
    }
}
