/*
 * Hides or shows two groups of scene objects, a low tier and a mid tier, listed per scene in a
 * data file. As an IInitializeable it subscribes to messages. On scene pre-load, OnClearData
 * empties the lists. When the loading screen hides, OnSceneLoadComplete reads the new scene's file
 * with ReadFile, and InitData resolves the object names. ResetDataVisible applies a level and
 * remembers it in mSystemSet, so InitData can reapply it to objects found later.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using System.Text;

public class SceneSlicedData : Framework.IInitializeable
{
    private const string DATA_PATH = "LocalConfig/SceneSlicedData/";

    private string m_lastSceneName = string.Empty;
    private List<GameObject> LstGoLow = new List<GameObject>();
    private List<GameObject> LstGoMid = new List<GameObject>();
    /// <summary>
    /// -1 means no level has been applied since the last clear.
    /// </summary>
    int mSystemSet = -1;
    public void Initialize()
    {
        RegisterEvents();
    }

    public void UnInitialize()
    {
        UnRegisterEvents();
        OnClearData();
    }
    public void RegisterEvents()
    {
        Messenger.AddListener("MSG_HIDE_LEVEL_LOADING_COMPLETE", OnSceneLoadComplete);
        Messenger.AddListener("MSG_SCENE_LOAD_PRE", OnClearData);
    }
    public void UnRegisterEvents()
    {
        Messenger.RemoveListener("MSG_HIDE_LEVEL_LOADING_COMPLETE", OnSceneLoadComplete);
        Messenger.RemoveListener("MSG_SCENE_LOAD_PRE", OnClearData);
    }

    void OnSceneLoadComplete()
    {
        string currentSceneName = SceneMgr.Instance.CurrentScene;
        // The name is recorded before reading, so a scene without data is not retried until
        // OnClearData resets the name.
        if (currentSceneName != m_lastSceneName && currentSceneName != string.Empty)
        {
            m_lastSceneName = currentSceneName;
            byte[] data = ReadFile(m_lastSceneName);
            if (data == null)
            {
                return;
            }
            InitData(data);
        }
    }

    void OnClearData()
    {
        LstGoMid.Clear();
        LstGoLow.Clear();
        m_lastSceneName = string.Empty;
        mSystemSet = -1;
    }

    /// <summary>
    /// Level 2 shows both tiers, 1 shows only the mid tier, and any other value hides both. For
    /// example, val 1 deactivates every low object and activates every mid object.
    /// </summary>
    public void ResetDataVisible(int val)
    {
        bool b_Low = false;
        bool b_Mid = false;
        if (val == 2)
        {
            b_Low = true;
            b_Mid = true;
        }
        else if (val == 1)
        {
            b_Mid = true;
        }
        
        VisibleLst(LstGoLow,b_Low);
        VisibleLst(LstGoMid, b_Mid);
        mSystemSet = val;
    }

    void VisibleLst(List<GameObject> lstGo,bool visible)
    {
        for (int i = 0; i < lstGo.Count; ++i)
        {
            // Unity's overloaded null check also skips objects destroyed since they were
            // collected.
            if (lstGo[i] != null)
            {
                lstGo[i].SetActive(visible);
            }
        }
    }

    /// <summary>
    /// Search order: the urgent persist path when IsUrgentVerHighest is true, the normal persist
    /// path, the persist path with the FileUtils.GetResSubDic prefix, the urgent path when
    /// IsUrgentVerHighest is false, then Resources. The name is used without any suffix, and null
    /// means nothing was found.
    /// </summary>
    public byte[] ReadFile(string name)
    {
        string localPath = DATA_PATH + name;
        //检查是否紧急热更数据
        string path = null;
        if (Best.BundleConfig.IsUrgentVerHighest())
        {
            path = string.Format("{0}{1}", Best.BundleConfig.Instance.BundlesUrgentPathForPersist, localPath);
        }
        bool isUrgentVer = true;
        if (path == null || !File.Exists(path))
        {
            isUrgentVer = false;
            path = string.Format("{0}{1}", Best.BundleConfig.Instance.BundlesPathForPersist, localPath);
        }
        if (isUrgentVer || File.Exists(path))
        {
            return File.ReadAllBytes(path);
        }

        //外部不再放置此类动态资源 直接读取persist目录
        string path2 = FileUtils.GetResSubDic(localPath);
        path = string.Format("{0}{1}{2}", Best.BundleConfig.Instance.BundlesPathForPersist, path2, localPath);
        if (File.Exists(path))
        {
            return File.ReadAllBytes(path);
        }

        //如果初始紧急版本大于热更版本，则以初始版本为准
        if (!Best.BundleConfig.IsUrgentVerHighest())
        {
            path = string.Format("{0}{1}", Best.BundleConfig.Instance.BundlesUrgentPathForPersist, localPath);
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
        return null;
    }

    void String2Lst(string str,List<GameObject> lstGo)
    {
        if (str != string.Empty)
        {
            GameObject tempGo = null;
            string[] lStr = str.Split(';');
            for (int i = 0; i < lStr.Length; ++i)
            {
                if (lStr[i] != string.Empty)
                {
                    // GameObject.Find returns only active objects, and names that are not found
                    // are dropped.
                    tempGo = GameObject.Find(lStr[i]);
                    if (tempGo != null)
                    {
                        lstGo.Add(tempGo);                        
                    }
                }
            }
        }
    }

    /// <summary>
    /// Expects exactly one '$'. Text before it lists low-tier names and text after it lists
    /// mid-tier names, each separated by ';'. Any other split count adds nothing. Results are
    /// appended to the existing lists.
    /// </summary>
    public void InitData(byte[] data)
    {
        Stream sr = new MemoryStream(data);
        using (StreamReader reader = new StreamReader(sr, Encoding.UTF8))
        {
            string buff = reader.ReadToEnd();
            if (buff != null && buff != string.Empty)
            {
                string[] tempStr = buff.Split('$');
                if (tempStr.Length == 2)
                {
                    String2Lst(tempStr[0], LstGoLow);
                    String2Lst(tempStr[1], LstGoMid);
                }
            }
        }

        sr.Close();
        sr = null;
        if (mSystemSet != -1)
        {
            ResetDataVisible(mSystemSet);
        }
    }
}
