/*
 * Streams a gzip file through a tar reader into a target folder, then optionally deletes the
 * source; any exception ends the work and is reported through the ZipResult instead of
 * propagating.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;

namespace LuaFramework
{
    /// <summary>
    /// Unpacks the hot-update packages (a gzip-compressed tar of files) into a folder.
    /// </summary>
    public static class ZipHelper
    {
        public static void DecompressHot(string gzipFilePath, string targetPath, ref ZipResult result, bool deleteSource)
        {
            // Reset first so a reused result never reports an earlier failure; result must be
            // non-null, as these lines run outside the try.
            result.Errors = false;
            result.ErrorMessage = null;
            try
            {
                Directory.CreateDirectory(targetPath);
                using (Stream file = File.OpenRead(gzipFilePath))
                using (Stream gzip = new GZipInputStream(file))
                using (TarArchive tar = TarArchive.CreateInputTarArchive(gzip, System.Text.Encoding.UTF8))
                {
                    tar.ExtractContents(targetPath);
                }
                if (deleteSource)
                {
                    File.Delete(gzipFilePath);
                }
            }
            catch (Exception e)
            {
                result.Errors = true;
                result.ErrorMessage = e.Message;
            }
        }
    }
}
