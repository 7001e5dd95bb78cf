/*
 * Builds a list of asset paths to delete for modules whose switch state is 0, and writes it to
 * AreaConfigFile/ModuleDeletaFileInfo.txt under the given root. CreateModuleDeleteFile resets the
 * shared collections, loads the ModuleSwitchArray from ResBinData and passes each disabled item to
 * CheckItemData. CheckItemData adds the listed files and folders to m_DeleteFileList and records
 * ignored paths in m_IgnorePathDictionary. HadIgnoreFile walks folders recursively, so a folder
 * that contains an ignored path is broken into its kept files and subfolders instead of being
 * listed whole.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 模块删除
/// </summary>
public class ModuleSwtichControl
{
    #region 创建可移动资源列表
    private static dataconfig.ModuleSwitchArray m_ModuleSwitchArray = null;
    /// <summary>
    /// Reloads from ResBinData whenever the cache is null, which is the case on first use and after
    /// UnloadCfg has run.
    /// </summary>
    private static dataconfig.ModuleSwitchArray _ModuleSwitchArray
    {
        get
        {
            if (m_ModuleSwitchArray == null)
            {
                m_ModuleSwitchArray = NS_DataCenter.ResBinData.Instance.GetModuleSwitchArray();
            }
            return m_ModuleSwitchArray;
        }
    }
    /// <summary>
    /// Keys are full forward-slash paths built from Application.dataPath. The dictionary is shared
    /// by every item in one run, so an ignore only affects folders checked after it was recorded.
    /// </summary>
    private static Dictionary<string, bool> m_IgnorePathDictionary = new Dictionary<string, bool>();
    private static List<string> m_DeleteFileList = new List<string>();
    private const string configName = "dataconfig_moduleswitch.bytes";
    /// <summary>
    /// 产生可移动资源配置
    /// </summary>
    public static void CreateModuleDeleteFile(string path)
    {
        m_IgnorePathDictionary = new Dictionary<string, bool>();
        m_DeleteFileList = new List<string>();
        {
            // Removing before adding keeps a single UnloadCfg registration across repeated calls.
            GDataCPPRelated.RemoveUnloadResBinDataCB(UnloadCfg);
            GDataCPPRelated.AddUnloadResBinDataCB(UnloadCfg);
        }
        InitConfig(path);
        if (_ModuleSwitchArray != null)
        {
            for (int i = 0; i < _ModuleSwitchArray.items.Count; i++)
            {
                dataconfig.ModuleSwitch item = _ModuleSwitchArray.items[i];
                if (item.state == 0)
                {
                    CheckItemData(item);
                }
            }
        }
        // Any existing file is deleted first. The new file holds one path per line, in the order
        // the paths were collected.
        string deleteFilePath = string.Format("{0}/AreaConfigFile/ModuleDeletaFileInfo.txt", path);
        if (File.Exists(deleteFilePath))
        {
            File.Delete(deleteFilePath);
        }
        using (FileStream fs = new FileStream(deleteFilePath, FileMode.Create, FileAccess.Write))
        {
            using (StreamWriter write = new StreamWriter(fs))
            {
                for (int i = 0; i < m_DeleteFileList.Count; i++)
                {
                    
                    write.WriteLine(m_DeleteFileList[i]);
                }
            }
        }
    }
    /// <summary>
    /// 模块数据
    /// </summary>
    /// <param name="switchItem"></param>
    private static void CheckItemData(dataconfig.ModuleSwitch switchItem)
    {
        //添加文件
        if (switchItem.FilePath.Length > 1)
        {
            // Entries are relative to Application.dataPath. Found files are stored with a leading
            // /Assets/ unless they already contain /Assets; for example, 'UI/a.png' becomes
            // '/Assets/UI/a.png'.
            string[] filePathArray = switchItem.FilePath.Split(';');
            for (int i = 0; i < filePathArray.Length; i++)
            {
                string fullFileName = (Application.dataPath + "/" + filePathArray[i]).Replace("\\","/");
                if (File.Exists(fullFileName))
                {
                    //检查文件头，是否包括Assets
                    if (!filePathArray[i].Contains("/Assets"))
                    {
                        filePathArray[i] = "/Assets/" + filePathArray[i];
                    }
                    m_DeleteFileList.Add(filePathArray[i].Replace("\\", "/"));
                }
                else
                {
                    if(!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    {
                        Debug.LogWarning(string.Format("找不到模块id:{0}的资源文件:{1}", switchItem.id, fullFileName));
                        // In non-release builds a missing path ends processing of this whole item,
                        // skipping its remaining files, ignores and folders. Release builds skip
                        // the missing path and continue.
                        return;
                    }
                }
            }
        }
        //忽略文件
        if (switchItem.IgnorePath.Length > 1)
        {
            // Ignores are recorded before the folder pass below so that HadIgnoreFile can see
            // them. Both files and folders are accepted.
            string[] IgnorePathArray = switchItem.IgnorePath.Split(';');
            for (int i = 0; i < IgnorePathArray.Length; i++)
            {
                string fullFileName = (Application.dataPath + "/" + IgnorePathArray[i]).Replace("\\", "/");
                if (File.Exists(fullFileName))
                {
                    m_IgnorePathDictionary[fullFileName] = true;
                }
                else if (Directory.Exists(fullFileName))
                {
                    m_IgnorePathDictionary[fullFileName] = true;
                }
                else
                {
                    if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    {
                        Debug.LogWarning(string.Format("找不到模块id:{0}的忽略资源文件:{1}", switchItem.id, fullFileName));
                        return;
                    }
                }
            }
        }
        //检查文件夹
        if (switchItem.DirPath.Length > 1)
        {
            string[] DirPathArray = switchItem.DirPath.Split(';');
            for (int i = 0; i < DirPathArray.Length; i++)
            {
                if (DirPathArray[i].Length > 0)
                {
                    string fullFileName = (Application.dataPath + "/" + DirPathArray[i]).Replace("\\","/");
                    if (Directory.Exists(fullFileName))
                    {
                        //遍历所有文件
                        //有忽略文件夹信息
                        List<string> fileList = new List<string>();
                        // A folder with no ignored entry inside is listed once as a whole.
                        // Otherwise only its kept files and untouched subfolders are listed.
                        if (HadIgnoreFile(fullFileName, fileList))
                        {
                            m_DeleteFileList.AddRange(fileList);
                        }
                        else
                        {
                            //检查文件头，是否包括Assets
                            if (!DirPathArray[i].Contains("/Assets"))
                            {
                                DirPathArray[i] = "/Assets/" + DirPathArray[i];
                            }
                            //没有删除文件夹信息
                            m_DeleteFileList.Add(DirPathArray[i].Replace("\\","/"));
                        }
                        fileList.Clear();

                    }
                    else
                    {
                        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                        {
                            Debug.LogWarning(string.Format("找不到模块id:{0}的资源文件夹:{1}", switchItem.id, fullFileName));
                            return;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Fills fileList with the kept contents of dirPath and returns true if anything at any depth
    /// below it is ignored. Files whose path contains .meta are left out. A subfolder without
    /// ignores is added as one entry, while a subfolder with ignores contributes its own list
    /// instead. Added paths keep only the part from /Assets on: with dataPath 'C:/p/Assets',
    /// 'C:/p/Assets/UI/a.png' becomes '/Assets/UI/a.png'.
    /// </summary>
    private static bool HadIgnoreFile(string dirPath, List<string> fileList)
    {
        bool hadIgnoreFile = false;
        string[] fileArray = Directory.GetFiles(dirPath, "*.*");
        for (int i = 0; i < fileArray.Length; i++)
        {
            string path = fileArray[i].Replace("\\","/");
            //检查忽略 没有检查到

            if (!m_IgnorePathDictionary.ContainsKey(path))
            {
                //不是.meta
                if (!path.Contains(".meta"))
                {
                    fileList.Add(path.Substring(Application.dataPath.Length - "/Assets".Length));
                }
            }
            else
            {
                hadIgnoreFile = true;
            }
        }
        string[] directoryArray = Directory.GetDirectories(dirPath);
        for (int i = 0; i < directoryArray.Length; i++)
        {
            string path = directoryArray[i].Replace("\\", "/");
            if (!m_IgnorePathDictionary.ContainsKey(path))
            {

                List<string> _fileList = new List<string>();
                if(!HadIgnoreFile(path,_fileList))
                {
                    fileList.Add(path.Substring(Application.dataPath.Length - "/Assets".Length));
                }
                else
                {
                    fileList.AddRange(_fileList);
                    hadIgnoreFile = true;
                }
            }
            else
            {
                hadIgnoreFile = true;
            }
        }

        return hadIgnoreFile;
    }
    /// <summary>
    /// Loads the array eagerly, replacing any cached copy.
    /// </summary>
    private static void InitConfig(string path)
    {
        m_ModuleSwitchArray = NS_DataCenter.ResBinData.Instance.GetModuleSwitchArray();
    }
    /// <summary>
    /// Registered with GDataCPPRelated as the unload callback. Clearing the cache makes the next
    /// access reload it.
    /// </summary>
    private static void UnloadCfg()
    {
        m_ModuleSwitchArray = null;
    }
    #endregion
}
