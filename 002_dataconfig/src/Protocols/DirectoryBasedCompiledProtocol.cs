using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Protocols
{
    /// <summary>
    /// The compiled protocol descriptions the Lua side loads, one file each in the protocol
    /// directory (StreamingAssets/Protocols). Files are read once and kept until Clear.
    /// </summary>
    public static class DirectoryBasedCompiledProtocol
    {
        private static readonly Dictionary<string, byte[]> s_Files = new Dictionary<string, byte[]>();

        public static string Directory
        {
            get { return Path.Combine(Application.streamingAssetsPath, "Protocols"); }
        }

        public static byte[] ReadFileBytes(string filename)
        {
            byte[] bytes;
            if (!s_Files.TryGetValue(filename, out bytes))
            {
                bytes = File.ReadAllBytes(Path.Combine(Directory, filename));
                s_Files[filename] = bytes;
            }
            return bytes;
        }

        public static void Clear()
        {
            s_Files.Clear();
        }
    }
}
