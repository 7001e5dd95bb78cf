/*
 * Keeps a text file listing asset files that were updated on device, one name per line, with ",1"
 * added for entries written with the patch flag. StartWriteRecord, WriteRecord and EndWriteRecord
 * open, append to and close that file. GenData reads it back into an in-memory name-to-flag
 * dictionary, which CheckFile and CheckFileIsUpdate query. GenData briefly closes an open writer
 * so it can read the file, then reopens it. InitPathData must set the path before any writer is
 * opened; GenData sets it itself if it is still empty.
 */
using System.Collections.Generic;
using UnityEngine;
using Best;
using LuaInterface;

 
 public class AssetUpdateRecord
{
    /// <summary>
    /// Created lazily by Instance without locking, so the first access should happen on a single
    /// thread.
    /// </summary>
    private static AssetUpdateRecord s_instance = null;

    /// <summary>
    /// writeLock guards individual line writes, while fileLock guards opening and closing the
    /// writer, so a write and a close can still overlap.
    /// </summary>
    private static readonly object writeLock = new object();
    private static readonly object fileLock = new object();
    private static readonly object GenDataLock = new object();

    private static string s_recordPath;
    private System.IO.StreamWriter _sw;
    private System.IO.FileStream _recordFs;
    private bool isStarted;
    /// <summary>
    /// Set on the first CheckFileIsUpdate call that finds the dictionary empty, so that lazy load
    /// runs only once even if the file has no entries.
    /// </summary>
    private bool hadInit = false;

    public static AssetUpdateRecord Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new AssetUpdateRecord();
            }
            return s_instance;
        }
    }
    private AssetUpdateRecord()
    {

    }

    public void InitPathData(string persistentDataPath)
    {
        // Builds the path as persistentDataPath/<platform>/assetUpdateFileRecord.txt using the
        // platform string from BundleConfig.
        s_recordPath = persistentDataPath + "/" + BundleConfig.Instance.BundlePlatformStr + "/assetUpdateFileRecord.txt";
    }
    public void StartWriteRecord()
    {
        lock (fileLock)
        {
            // A second call while a writer is open does nothing, so start and end calls do not
            // nest.
            if (isStarted)
                return;
            if (System.IO.File.Exists(AssetUpdateRecord.Instance.GetPath()))
            {
                // Append keeps the earlier entries, so the record builds up across sessions until
                // the file is deleted.
                _recordFs = System.IO.File.Open(AssetUpdateRecord.Instance.GetPath(), System.IO.FileMode.Append);
            }
            else
            {
                _recordFs = System.IO.File.Open(AssetUpdateRecord.Instance.GetPath(), System.IO.FileMode.Create);
            }

            _sw = new System.IO.StreamWriter(_recordFs);
            isStarted = true;
        }

    }
    public const string mStrMJJZPatchFlag = ",1";
    /// <summary>
    /// Silently drops the record when StartWriteRecord has not run. With the flag set, "a.ab" is
    /// written as "a.ab,1".
    /// </summary>
    public void WriteRecord(string record,bool isjzPatch = false)
    {
        lock (writeLock)
        {
            if (_sw != null)
            {
                if(isjzPatch){
                    _sw.WriteLine(record + mStrMJJZPatchFlag);
                }else{
                    _sw.WriteLine(record);
                }
               
                // Flushing after each line keeps the file current if the process stops before
                // EndWriteRecord.
                _sw.Flush();
            }
        }
    }

    public void EndWriteRecord()
    {
        lock (fileLock)
        {
            if (_sw != null)
            {
                _sw.Close();
                _sw.Dispose();
                _sw = null;
            }
            if (_recordFs != null)
            {
                _recordFs.Close();
                _recordFs.Dispose();
                _recordFs = null;
            }

            isStarted = false;
        }

    }

    public string GetPath()
    {
        return s_recordPath;
    }

    private Dictionary<string, bool> m_fileDic = new Dictionary<string, bool>();

    /// <summary>
    /// Rebuilds m_fileDic from the record file. A missing file leaves the dictionary empty.
    /// </summary>
    public void GenData()
    {
        lock (GenDataLock)
        {
            m_fileDic.Clear();
            if (string.IsNullOrEmpty(s_recordPath))
                InitPathData(UnityEngine.Application.persistentDataPath);
            if (!System.IO.File.Exists(s_recordPath))
            {
                return;
            }
            // Remembers whether a writer was open so it is reopened after reading. The file is
            // reopened in Append mode, so no lines are lost.
            bool startwrite = isStarted;
            if (startwrite)
            {
                EndWriteRecord();
            }
            using (System.IO.StreamReader sr = new System.IO.StreamReader(System.IO.File.Open(s_recordPath, System.IO.FileMode.Open)))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    // A line "a.ab,1" becomes key "a.ab" with value true, and "a.ab" becomes
                    // false. Duplicate names keep the value from the last line.
                    if (line.EndsWith(AssetUpdateRecord.mStrMJJZPatchFlag))
                    {
                        m_fileDic[line.Replace(AssetUpdateRecord.mStrMJJZPatchFlag, "")] = true;
                    }else{
                        m_fileDic[line] = false;
                    }
                }
            }
            if (startwrite)
            {
                StartWriteRecord();
            }
        }

    }


    /// <summary>
    /// Reads the dictionary as it stands without loading it, so GenData must already have run for
    /// this to find anything.
    /// </summary>
    public bool CheckFile(string name,out bool isjzPatch)
    {
        if (m_fileDic.ContainsKey(name))
        {
            isjzPatch = m_fileDic[name];
            return true;
        }
        isjzPatch = false;
        return false;
    }

    public FileFixType CheckFileIsUpdate(string name)
    {
        // Loads the record the first time the dictionary is found empty.
        if (m_fileDic.Keys.Count == 0 && !hadInit)
        {
            hadInit = true;
            GenData();
        }

        FileFixType result = FileFixType.Normal;

        // Names missing from the record give None, and recorded names give Normal whatever their
        // patch flag.
        if (!m_fileDic.ContainsKey(name))
        {
            result = FileFixType.None;
        }

        return result;
    }



}
