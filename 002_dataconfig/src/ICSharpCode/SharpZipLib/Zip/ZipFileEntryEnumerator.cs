namespace ICSharpCode.SharpZipLib.Zip
{
    /// <summary>
    /// The game's SharpZipLib copy tells whether an opened archive has entries to enumerate; the
    /// package's ZipFile gets that property here.
    /// </summary>
    public static class ZipFileEntryEnumerator
    {
        extension(ZipFile zipFile)
        {
            public bool IsEnabledEntryEnumerator
            {
                get { return zipFile.Count > 0; }
            }
        }
    }
}
