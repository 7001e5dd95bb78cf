/*
 * Applies binary diff patches to downloaded asset bundles at startup, then moves the rebuilt
 * bundles into the persistent bundle folder. Patch entries come from a leftover "remain" file and
 * a fresh config file, each line holding "diffName|oldMd5|newMd5". StartCombine checks every entry
 * against the existing bundle's MD5 and writes patched output into a bsdiff subfolder.
 * MoveFileAndClean verifies that output, moves it into place and records it in AssetUpdateRecord.
 * SaveRemain writes the entries still unfinished so the next run can retry them. All state is
 * static and shared across these steps, and a log collected in mLogSb is printed once at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using BsDiff;

 
 public class BsPatchManager : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// These static initializers read BundleConfig when the class is first touched, so BundleConfig
    /// must be ready before any member of this class is used.
    /// </summary>
    private static string mConfigFile = Best.BundleConfig.Instance.BundlesPathForPersist + Best.BundleConfig.Instance.BsDiffConfigFileName;
    private static string mBsdiffDir = Best.BundleConfig.Instance.BundlesPathForPersist + "bsdiff/";
    private static string mRemainFile = Best.BundleConfig.Instance.BundlesPathForPersist + "bsdiff/remain.txt";
    /// <summary>
    /// Each inner list holds exactly three strings: diff file name, expected old MD5 and expected
    /// new MD5.
    /// </summary>
    private static List<List<string>> mPatchFilesList = new List<List<string>>();
    private static StringBuilder mLogSb = new StringBuilder();
    private static bool mNeedReport = false;
    public static void CheckBsdiffFiles()
    {
        // Nothing runs unless at least one of the two patch lists exists.
        if (!File.Exists(mRemainFile) && !File.Exists(mConfigFile))
        {
            return;
        }
        mNeedReport = false;
        mLogSb.AppendFormat("BsPatchManager.BeginCheck\n");
        mPatchFilesList.Clear();
        // Remain entries are loaded before new config entries, so an older unfinished patch is
        // processed before the fresh ones.
        ParseConfig(mRemainFile);
        ParseConfig(mConfigFile);

        StartCombine();

        MoveFileAndClean();

        // Rewrites the remain file from what is left in the list. The config file is deleted
        // afterwards, so its entries are only carried forward through the remain file.
        SaveRemain();

        if (File.Exists(mConfigFile))
        {
            File.Delete(mConfigFile);
        }

        try
        {
            // Reloads the update record so later lookups see the bundles just recorded. A failure
            // is only logged and does not stop the check.
            AssetUpdateRecord.Instance.GenData();
        }
        catch(System.Exception e)
        {
            mLogSb.AppendFormat("AssetUpdateRecord.GenData() error：{0}\n", e.ToString());
        }

 

        mLogSb.AppendFormat("BsPatchManager.EndCheck\n");

        UnityEngine.Debug.Log(mLogSb.ToString());

        mLogSb.Length = 0;
    }

    /// <summary>
    /// Delegates straight to CheckBsdiffFiles, so the work runs on whatever thread calls it.
    /// </summary>
    public static void CheckBsdiffFilesWithThread()
    {
        CheckBsdiffFiles();
    }

    /// <summary>
    /// Prefers a bundle already in the persistent folder. Otherwise it falls back to the platform's
    /// AssetBundles path in streaming assets, which may yield null.
    /// </summary>
    private static Stream GetOldFileStream(string filename)
    {
        string oldBundlePath = Path.Combine(Best.BundleConfig.Instance.BundlesPathForPersist, filename);
        if (File.Exists(oldBundlePath))
        {
            return new FileStream(oldBundlePath, FileMode.Open, FileAccess.Read, FileShare.Read);
        }
        else
        {
            oldBundlePath = string.Format("AssetBundles/{0}/{1}", Best.BundleConfig.Instance.BundlePlatformStr, filename);
            return StreamingAssetLoad.GetFile(oldBundlePath);
        }
    }

    private static void ParseConfig(string filePath)
    {
        if (File.Exists(filePath))
        {
            using (StreamReader sr = new StreamReader(File.Open(filePath, FileMode.Open)))
            {
                while (!sr.EndOfStream)
                {
                    // Lines that do not split into exactly three '|' fields are skipped.
                    string[] strs = sr.ReadLine().Split('|');
                    if (strs.Length == 3)
                    {
                        List<string> file = new List<string>();
                        file.Add(strs[0]);
                        file.Add(strs[1]);
                        file.Add(strs[2]);
                        mPatchFilesList.Add(file);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Removing an entry is followed by i--, so the loop index points at the entry that slid into
    /// the freed slot.
    /// </summary>
    private static void StartCombine()
    {
        if (!Directory.Exists(mBsdiffDir))
        {
            Directory.CreateDirectory(mBsdiffDir);
        }

        // BinaryPatchUtility.Init and Clear wrap the whole loop of Apply calls.
        BinaryPatchUtility.Init();
        for (int i = 0; i < mPatchFilesList.Count; i++)
        {
            List<string> fileStrs = mPatchFilesList[i];
            string diffFileName = fileStrs[0];
            string oldFileMd5 = fileStrs[1];
            string newFileMd5 = fileStrs[2];

            // Strips ".diff" and then one more extension, so "ui/foo.bundle.diff" gives "foo" as
            // the bundle name.
            string orgFileName = Path.GetFileNameWithoutExtension(diffFileName.Replace(".diff",""));

            Stream oldStream = GetOldFileStream(orgFileName);

            string newBundlePath = Path.Combine(mBsdiffDir, orgFileName);
            string tempBundlePath = newBundlePath + ".temp";

            string diffFilePath = Path.Combine(Best.BundleConfig.Instance.BundlesPathForPersist, diffFileName);
            // When no old bundle is found, the entry is kept rather than removed, so it can reach
            // the remain file and be retried.
            if (oldStream == null)
            {
                mLogSb.AppendFormat("can't find old ab,file：{0}\n", orgFileName);
                continue;
            }

            string oldMd5 = FileUtils.getFileStreamMd5(oldStream);
            bool checkContinue = false;
            // The existing bundle already matches the new MD5, so no patch is needed and the entry
            // is dropped.
            if (oldMd5 == newFileMd5)
            {
                mPatchFilesList.Remove(fileStrs);
                i--;
                oldStream.Close();
                mLogSb.AppendFormat("local ab file is new and md5 is right,skip,file：{0}\n", orgFileName);
                continue;
            }
            else if (oldMd5 != oldFileMd5)
            {
                mPatchFilesList.Remove(fileStrs);
                i--;
                oldStream.Close();
                mNeedReport = true;
                mLogSb.AppendFormat("old ab file md5 check fail file：{0} old ab md5:{1} old config md5:{2}\n", orgFileName, oldMd5, oldFileMd5);
                continue;
            }

            if (File.Exists(newBundlePath))
            {
                string bundleMd5 = FileUtils.getFileMd5(newBundlePath);
                // Output from an earlier run is already correct. The entry stays so
                // MoveFileAndClean can move it into place.
                if (newFileMd5 == bundleMd5)
                {
                    oldStream.Close();
                    mLogSb.AppendFormat("new ab is exist and md5 is right,skip,file：{0}\n", orgFileName);
                    continue;
                }
                else if (oldFileMd5 == bundleMd5)
                {
                    oldStream.Close();
                    FileUtils.renameFile(newBundlePath, tempBundlePath, true);
                    oldStream = new FileStream(tempBundlePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                    mLogSb.AppendFormat("continue apply,file：{0}\n", orgFileName);
                }
                else
                {
                    File.Delete(newBundlePath);
                    mLogSb.AppendFormat("new ab is exist but md5 error remove it,file：{0}\n", orgFileName);
                }
            }

            // The diff file is checked only after the existing-output handling, which can already
            // have renamed or deleted files.
            if (!File.Exists(diffFilePath))
            {
                mPatchFilesList.Remove(fileStrs);
                i--;
                oldStream.Close();
                mNeedReport = true;
                mLogSb.AppendFormat("can't find diff file,file：{0}\n", diffFileName);
                continue;
            }

            try
            {
                using (FileStream newStream = new FileStream(newBundlePath, FileMode.Create))
                {
                    // Passes a factory rather than an open stream, so the patcher opens the diff
                    // file itself, possibly more than once.
                    BinaryPatchUtility.Apply(oldStream, () => { return new FileStream(diffFilePath, FileMode.Open, FileAccess.Read, FileShare.Read); },
                        newStream);
                }
            }
            catch (Exception e)
            {
                // A failed Apply drops the entry and flags a report. Any partly written output
                // stays on disk and is removed later only if MoveFileAndClean reaches it.
                mPatchFilesList.Remove(fileStrs);
                i--;
                mNeedReport = true;
                mLogSb.AppendFormat("bspatch apply error:{0}\n", e.ToString());
            }
            oldStream.Close();
        }
        BinaryPatchUtility.Clear();
    }

    /// <summary>
    /// Opens the record writer for the names written below. It is left open here, and
    /// DirectPatchDownloadMgr.HandleUnZipSuccess closes it.
    /// </summary>
    private static void MoveFileAndClean()
    {
        AssetUpdateRecord.Instance.StartWriteRecord();

        
        for (int i = 0; i < mPatchFilesList.Count; i++)
        {
            List<string> fileStrs = mPatchFilesList[i];
            string diffFileName = fileStrs[0];
            string orgFileName = Path.GetFileNameWithoutExtension(diffFileName.Replace(".diff", ""));

            string newMd5= fileStrs[2];
            string newBundlePath = Path.Combine(mBsdiffDir, orgFileName);
            string tempBundlePath = newBundlePath + ".temp";
            string diffFilePath = Path.Combine(Best.BundleConfig.Instance.BundlesPathForPersist, diffFileName);

            if (File.Exists(newBundlePath))
            {
                // Only output whose MD5 equals the expected new MD5 replaces the bundle in the
                // persistent folder.
                if (newMd5 == FileUtils.getFileMd5(newBundlePath))
                {
                    FileUtils.renameFile(newBundlePath, Path.Combine(Best.BundleConfig.Instance.BundlesPathForPersist, orgFileName), true);
                    File.Delete(diffFilePath);
                    mPatchFilesList.Remove(fileStrs);
                    i--;
                    if (File.Exists(tempBundlePath))
                    {
                        File.Delete(tempBundlePath);
                    }

                    // Records the bundle name without the patch flag, so CheckFileIsUpdate will
                    // later report it as updated.
                    AssetUpdateRecord.Instance.WriteRecord(orgFileName, false);

                    mLogSb.AppendFormat("all right,move file and clean:{0} md5:{1}\n", diffFileName, newMd5);
                }
                else
                {
                    // A .temp file marks an interrupted run. The diff and the entry are removed,
                    // and the .temp file is left in place.
                    if (File.Exists(tempBundlePath))
                    {
                        File.Delete(diffFilePath);
                        mPatchFilesList.Remove(fileStrs);
                        i--;
                        mLogSb.AppendFormat("continue apply :{0}\n", diffFilePath);
                    }
                    else
                    {
                        mPatchFilesList.Remove(fileStrs);
                        i--;
                        File.Delete(newBundlePath);
                        File.Delete(diffFilePath);
                        mNeedReport = true;
                        mLogSb.AppendFormat("new ab file md5 check fail file:{0} md5:{1}\n", diffFileName, newMd5);
                    }
                }
            }
            else
            {
                // Entries with no output stay in the list, so SaveRemain writes them for a later
                // run.
                mNeedReport = true;
                mLogSb.AppendFormat("can't find new ab,file:{0}\n", newBundlePath);
            }
        }
    }

    private static void SaveRemain()
    {
        if (File.Exists(mRemainFile))
        {
            File.Delete(mRemainFile);
        }
        if (mPatchFilesList.Count == 0)
        {
            return;
        }
        // Each remaining entry is written back in the same "diff|old|new" form that ParseConfig
        // reads.
        mLogSb.AppendFormat("save remain file,count:{0}\n", mPatchFilesList.Count);
        using (StreamWriter sw = new StreamWriter(File.Create(mRemainFile)))
        {
            foreach (List<string> strs in mPatchFilesList)
            {
                sw.WriteLine(strs[0] + "|" + strs[1] + "|" + strs[2]);
            }
        }
        mPatchFilesList.Clear();
    }

}
