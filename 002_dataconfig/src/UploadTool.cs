/*
 * Queues file paths in a static list, packs the ones that exist into a single zip at
 * fullZipFilePath, and uploads a file through HttpUtils.
 */
using System.Collections.Generic;


using ICSharpCode.SharpZipLib.Zip;
using System.IO;

public class UploadTool 
{
    /// <summary>
    /// Removed from each path to form its zip entry name; when it is empty, full paths are kept.
    /// </summary>
    public static string uploadPathPrefix = "";
    public static string fullZipFilePath = "";
    public static List<string> needUploadFileList = new List<string>();

    public static void AddNeedUploadFile(string path)
    {
        needUploadFileList.Add(path);
    }
    public static void ClearUploadFile()
    {
        needUploadFileList.Clear();
    }
    public static string UploadFile(string filePath, string url)
    {
        string errorMessage;
        // Returns the out message when the upload call reports true, and null when it reports
        // false.
        if (YooAsset.HttpUtils.UploadFile(url, filePath, out errorMessage))
        {
            return errorMessage;
        }
        return null;
    }
    public static bool CompressFile()
    {
        if(needUploadFileList.Count >0)
        {
            // The old zip is deleted only when files are queued; File.Create below truncates it in
            // either case.
            File.Delete(fullZipFilePath);
        }   
        using (ZipOutputStream output = new ZipOutputStream(File.Create(fullZipFilePath)))
        {
            for(int i=0;i< needUploadFileList.Count;i++)
            {
                // Paths that no longer exist are skipped without an error.
                if(File.Exists(needUploadFileList[i]))
                {
                    var bytes = File.ReadAllBytes(needUploadFileList[i]);
                    // Replace removes every occurrence of the prefix, not only a leading one: with
                    // 'C:/data/', the path 'C:/data/a/b.txt' becomes 'a/b.txt'.
                    string entryName = string.IsNullOrEmpty(uploadPathPrefix) ? needUploadFileList[i] : needUploadFileList[i].Replace(uploadPathPrefix, "");
                    ZipEntry entry = new ZipEntry(entryName);
                    output.PutNextEntry(entry);
                    output.Write(bytes, 0, bytes.Length);
                }
            }
            output.Flush();
            output.Finish();
        }
        // Returns true whenever no exception escapes.
        return true;
    }
}
