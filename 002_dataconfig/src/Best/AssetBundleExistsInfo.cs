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

        /// <summary>
        /// Adds the bundles an unpacked package brought (the first field of each "name|md5..." line
        /// of its md5 list file) to the update record, so they are read from the persistent folders.
        /// </summary>
        public static void AddNewAbRecord(string md5FilePath)
        {
            if (!System.IO.File.Exists(md5FilePath))
            {
                return;
            }
            AssetUpdateRecord record = AssetUpdateRecord.Instance;
            record.StartWriteRecord();
            foreach (string line in System.IO.File.ReadAllLines(md5FilePath))
            {
                string[] fields = line.Split('|');
                if (fields.Length > 1 && fields[0].Length > 0)
                {
                    record.WriteRecord(fields[0]);
                }
            }
            record.EndWriteRecord();
            record.GenData();
        }
    }
}
