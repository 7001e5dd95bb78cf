using System.IO;

/// <summary>
/// Where an unpacked file comes from and goes to: the name as the archive gives it, the folder part
/// (path) and the open stream of its data. With truncate the folder is cut off the address, so the
/// name alone places the file.
/// </summary>
public class DataSourceAddress
{
    public string name;

    public string path;

    public Stream stream;

    public static DataSourceAddress FromName(string name, bool truncate = false)
    {
        DataSourceAddress address = new DataSourceAddress();
        address.name = name;
        address.path = truncate ? "" : (Path.GetDirectoryName(name) ?? "");
        return address;
    }

    /// <summary>Closes the data stream, if one is open, and lets go of it.</summary>
    public void Release()
    {
        if (stream != null)
        {
            stream.Dispose();
            stream = null;
        }
    }
}
