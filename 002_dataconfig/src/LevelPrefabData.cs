/*
 * Loads a text table that maps scene names to lists of prefab names and serves it through a lazily
 * created singleton. GetInstance builds the object once, and its constructor calls InitData, which
 * reads bytes via GetData and parses them into SceneToPrefabs. GetPrefabs then answers from that
 * dictionary. Clear drops the singleton, so the next GetInstance reads the table again.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

public class LevelPrefabData
{
    private const string DATA_PATH = "LocalConfig/LevelPrefabs";
    public const string COMBINE_GO_NAME = "StaticCombineGOs";
    const string FILE_SUFFIX = ".bytes";
    
    static LevelPrefabData Instance;

    Dictionary<string, List<string>> SceneToPrefabs = new Dictionary<string, List<string>>();

    private LevelPrefabData()
    {
        InitData();
    }

    public static LevelPrefabData GetInstance()
    {
        if (Instance == null)
        {
            Instance = new LevelPrefabData();
        }
        return Instance;
    }

    public static void Clear()
    {
        Instance = null;
    }

    /// <summary>
    /// In asset-bundle mode the order is: the urgent persist path when IsUrgentVerHighest is true
    /// and the file exists, then the normal persist path, then the urgent path when
    /// IsUrgentVerHighest is false, then Resources. Otherwise Resources comes first and the normal
    /// persist path second. Disk paths get the .bytes suffix and the Resources name does not.
    /// Returns null when nothing is found.
    /// </summary>
    private byte[] GetData(string localPath)
    {
        if (BestGlobal.IsLoadAssetBundle)
        {
            //检查是否紧急热更数据
            string path = null;
            if (Best.BundleConfig.IsUrgentVerHighest())
            {
                path = string.Format("{0}{1}{2}", Best.BundleConfig.Instance.BundlesUrgentPathForPersist, localPath, FILE_SUFFIX);
            }
            // Stays true only when the urgent file was found above; if it was not, the normal
            // persist path is used instead.
            bool isUrgentVer = true;
            if (path == null || !File.Exists(path))
            {
                isUrgentVer = false;
                path = string.Format("{0}{1}{2}", Best.BundleConfig.Instance.BundlesPathForPersist, localPath, FILE_SUFFIX);
            }
            if (isUrgentVer || File.Exists(path))
            {
                return File.ReadAllBytes(path);
            }

            //如果初始紧急版本大于热更版本，则以初始版本为准
            if (! Best.BundleConfig.IsUrgentVerHighest())
            {
                path = string.Format("{0}{1}{2}", Best.BundleConfig.Instance.BundlesUrgentPathForPersist, localPath, FILE_SUFFIX);
                if (File.Exists(path))
                {
                    return File.ReadAllBytes(path);
                }
            }
            TextAsset textAsset = Resources.Load(localPath) as TextAsset;
            if (textAsset != null)
            {
                return textAsset.bytes;
            }

            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer) Debug.Log("读取TextAsset失败！ path=" + localPath);
        }
        else
        {
            TextAsset textAsset = Resources.Load(localPath) as TextAsset;
            if (textAsset != null)
            {
                return textAsset.bytes;
            }
            string path = string.Format("{0}{1}{2}", Best.BundleConfig.Instance.BundlesPathForPersist, localPath, FILE_SUFFIX);
            if (File.Exists(path))
            {
                return File.ReadAllBytes(path);
            }
        }
        return null;
    }

    /// <summary>
    /// Each line is parsed character by character. A '$' closes a scene name and opens its list,
    /// and a ';' closes a prefab name that is added to the current scene. For example,
    /// 'Lvl1$Rock;Tree;' gives Lvl1 with [Rock, Tree]. Text after the last ';' is dropped, and
    /// repeated scene lines append to the same list.
    /// </summary>
    void InitData()
    {
        SceneToPrefabs.Clear();
        byte[] data = GetData(DATA_PATH);
        if(data == null)
        {
            return;
        }
        Stream sr = new MemoryStream(data);
        using (StreamReader reader = new StreamReader(sr, Encoding.UTF8))
        {
            while (!reader.EndOfStream)
            {
                string buff = reader.ReadLine();
                if (buff == null || buff == string.Empty)
                    continue;
                StringBuilder sb = new StringBuilder();
                // Reset for each line. Prefab names before any '$' go to the empty-named scene
                // only if that scene was already registered; otherwise they are logged in
                // non-release builds and dropped.
                string sceneName = "";
                foreach (char cr in buff)
                {
                    if (cr == '$')
                    {
                        sceneName = sb.ToString();
                        if(!SceneToPrefabs.ContainsKey(sceneName))
                        {
                            SceneToPrefabs.Add(sceneName, new List<string>());
                        }
                        sb.Remove(0, sb.Length);
                    }
                    else if(cr == ';')
                    {
                        string prefabName = sb.ToString();
                        List<string> lstPrefab = null;
                        if (SceneToPrefabs.TryGetValue(sceneName, out lstPrefab))
                        {
                            lstPrefab.Add(prefabName);
                        }
                        else if(!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                            Debug.Log("没有找到对应的场景  scene=" + sceneName + "   prefab=" + prefabName);
                        sb.Remove(0, sb.Length);
                    }
                    else
                    {
                        sb.Append(cr);
                    }
                }
            }
        }
        sr.Close();
    }
    
    /// <summary>
    /// Returns the stored list itself, so changes made by callers alter the table. An unknown scene
    /// gets a fresh empty list that is not stored.
    /// </summary>
    public List<string> GetPrefabs(string sceneName)
    {
        List<string> lstPrefab = null;
        if (!SceneToPrefabs.TryGetValue(sceneName, out lstPrefab))
        {
            lstPrefab = new List<string>();
        }
        return lstPrefab;
    }
}
