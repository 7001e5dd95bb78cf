namespace Best
{
    /// <summary>
    /// Which bundles an update replaced: a bundle in the update record (AssetUpdateRecord) is
    /// Normal and is read from the persistent folders, any other None.
    /// </summary>
    public static class AssetBundleExistsInfo
    {
        public static FileFixType CheckFileType(string bundleName)
        {
            return AssetUpdateRecord.Instance.CheckFileIsUpdate(bundleName);
        }
    }
}
