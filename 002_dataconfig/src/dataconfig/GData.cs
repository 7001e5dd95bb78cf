using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace dataconfig
{
    /// <summary>
    /// The config store: holds the loaded tables in unmanaged memory and answers the readers'
    /// reads at fixed offsets and the lookups of rows by a key column.
    ///
    /// A table file (dataconfig_&lt;name&gt;.bytes) is, little-endian:
    ///   "GDAT", int32 column count, per column (int32 name length, UTF-8 name, int32 offset),
    ///   int32 row count, int32 row offset per row (from the start of the blob),
    ///   int32 blob length, the blob.
    /// A record (a row, or an element of a StructArray) in the blob is:
    ///   bytes 0-1: uint16 offset from the record to its list directory (0 = no lists);
    ///   from byte 2: the fixed 4-byte slots (numbers, bools, string slots; 8 bytes for 64-bit);
    ///   list directory: int32 count, then one link per list attribute, in the readers' order.
    /// A link is an int32 offset from its own address (0 = none). A string slot is a link to a
    /// NUL-terminated UTF-8 string (0 = empty string). A list is an int32 count followed by its
    /// items (4-byte numbers or string slots, 8-byte numbers, or links to records).
    /// </summary>
    public static class GData
    {
        private class Table
        {
            public string name;
            public IntPtr blob;
            public IntPtr[] rows;
            public Dictionary<string, int> columns = new Dictionary<string, int>();
            public Dictionary<string, Dictionary<uint, Rows>> numIndex = new Dictionary<string, Dictionary<uint, Rows>>();
            public Dictionary<string, Dictionary<string, Rows>> strIndex = new Dictionary<string, Dictionary<string, Rows>>();
        }

        /// <summary>Rows sharing one key, in store order, as an unmanaged array of pointers.</summary>
        private class Rows
        {
            public List<IntPtr> list = new List<IntPtr>();
            public IntPtr array;
        }

        private static readonly Dictionary<string, Table> s_tables = new Dictionary<string, Table>(StringComparer.OrdinalIgnoreCase);

        private const string FILE_SUFFIX = ".bytes";

        public static bool IsLoaded
        {
            get { return s_tables.Count > 0; }
        }

        /// <summary>Loads every table file of the folder; returns the number of tables loaded.</summary>
        public static int LoadFolder(string folder)
        {
            int count = 0;
            if (!Directory.Exists(folder))
            {
                return count;
            }
            foreach (string file in Directory.GetFiles(folder, "*" + FILE_SUFFIX))
            {
                LoadTable(Path.GetFileNameWithoutExtension(file), File.ReadAllBytes(file));
                count++;
            }
            return count;
        }

        /// <summary>Loads (or replaces) one table from the bytes of its file.</summary>
        public static void LoadTable(string configName, byte[] data)
        {
            using (BinaryReader reader = new BinaryReader(new MemoryStream(data), Encoding.UTF8))
            {
                if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "GDAT")
                {
                    throw new InvalidDataException("not a config table: " + configName);
                }
                Table table = new Table();
                table.name = configName;
                int columnCount = reader.ReadInt32();
                for (int i = 0; i < columnCount; i++)
                {
                    string column = Encoding.UTF8.GetString(reader.ReadBytes(reader.ReadInt32()));
                    table.columns[column] = reader.ReadInt32();
                }
                int rowCount = reader.ReadInt32();
                int[] rowOffsets = new int[rowCount];
                for (int i = 0; i < rowCount; i++)
                {
                    rowOffsets[i] = reader.ReadInt32();
                }
                int blobLength = reader.ReadInt32();
                byte[] blob = reader.ReadBytes(blobLength);
                table.blob = Marshal.AllocHGlobal(Math.Max(blobLength, 1));
                Marshal.Copy(blob, 0, table.blob, blob.Length);
                table.rows = new IntPtr[rowCount];
                for (int i = 0; i < rowCount; i++)
                {
                    table.rows[i] = table.blob + rowOffsets[i];
                }
                Table old;
                if (s_tables.TryGetValue(configName, out old))
                {
                    Free(old);
                }
                s_tables[configName] = table;
            }
        }

        /// <summary>Frees every table; row pointers handed out before become invalid.</summary>
        public static void UnloadAll()
        {
            foreach (Table table in s_tables.Values)
            {
                Free(table);
            }
            s_tables.Clear();
        }

        private static void Free(Table table)
        {
            foreach (Dictionary<uint, Rows> index in table.numIndex.Values)
            {
                foreach (Rows rows in index.Values)
                {
                    Marshal.FreeHGlobal(rows.array);
                }
            }
            foreach (Dictionary<string, Rows> index in table.strIndex.Values)
            {
                foreach (Rows rows in index.Values)
                {
                    Marshal.FreeHGlobal(rows.array);
                }
            }
            Marshal.FreeHGlobal(table.blob);
        }

        #region Lookups

        public static uint GetEntryCount(string configName)
        {
            Table table;
            return s_tables.TryGetValue(configName, out table) ? (uint)table.rows.Length : 0;
        }

        public static IntPtr[] GetAllData(string configName, ref int length)
        {
            Table table;
            if (!s_tables.TryGetValue(configName, out table))
            {
                length = 0;
                return new IntPtr[0];
            }
            length = table.rows.Length;
            return (IntPtr[])table.rows.Clone();
        }

        public static IntPtr GetDataPtr(string configName, string keyName, uint value)
        {
            Rows rows = FindNum(configName, keyName, value);
            return rows == null ? IntPtr.Zero : rows.list[0];
        }

        public static IntPtr GetDataPtr(string configName, string keyName, int value)
        {
            return GetDataPtr(configName, keyName, (uint)value);
        }

        public static IntPtr GetDataPtr(string configName, string keyName, string value)
        {
            Rows rows = FindStr(configName, keyName, value);
            return rows == null ? IntPtr.Zero : rows.list[0];
        }

        /// <summary>All rows with the key, as a pointer to an unmanaged array of length row pointers.</summary>
        public static IntPtr GetDataPtrs(string configName, string keyName, uint value, ref int length)
        {
            return Hand(FindNum(configName, keyName, value), ref length);
        }

        public static IntPtr GetDataPtrs(string configName, string keyName, int value, ref int length)
        {
            return GetDataPtrs(configName, keyName, (uint)value, ref length);
        }

        public static IntPtr GetDataPtrs(string configName, string keyName, string value, ref int length)
        {
            return Hand(FindStr(configName, keyName, value), ref length);
        }

        private static IntPtr Hand(Rows rows, ref int length)
        {
            if (rows == null)
            {
                length = 0;
                return IntPtr.Zero;
            }
            length = rows.list.Count;
            return rows.array;
        }

        private static Rows FindNum(string configName, string keyName, uint value)
        {
            Table table;
            int offset;
            if (!s_tables.TryGetValue(configName, out table) || !table.columns.TryGetValue(keyName, out offset))
            {
                return null;
            }
            Dictionary<uint, Rows> index;
            if (!table.numIndex.TryGetValue(keyName, out index))
            {
                index = new Dictionary<uint, Rows>();
                foreach (IntPtr row in table.rows)
                {
                    Add(index, ReadUInt32(row, offset), row);
                }
                Seal(index.Values);
                table.numIndex[keyName] = index;
            }
            Rows rows;
            return index.TryGetValue(value, out rows) ? rows : null;
        }

        private static Rows FindStr(string configName, string keyName, string value)
        {
            Table table;
            int offset;
            if (value == null || !s_tables.TryGetValue(configName, out table) || !table.columns.TryGetValue(keyName, out offset))
            {
                return null;
            }
            Dictionary<string, Rows> index;
            if (!table.strIndex.TryGetValue(keyName, out index))
            {
                index = new Dictionary<string, Rows>(StringComparer.Ordinal);
                foreach (IntPtr row in table.rows)
                {
                    Add(index, ReadString(row, offset), row);
                }
                Seal(index.Values);
                table.strIndex[keyName] = index;
            }
            Rows rows;
            return index.TryGetValue(value, out rows) ? rows : null;
        }

        private static void Add<TKey>(Dictionary<TKey, Rows> index, TKey key, IntPtr row)
        {
            Rows rows;
            if (!index.TryGetValue(key, out rows))
            {
                rows = new Rows();
                index.Add(key, rows);
            }
            rows.list.Add(row);
        }

        private static void Seal(IEnumerable<Rows> all)
        {
            foreach (Rows rows in all)
            {
                rows.array = Marshal.AllocHGlobal(IntPtr.Size * rows.list.Count);
                Marshal.Copy(rows.list.ToArray(), 0, rows.array, rows.list.Count);
            }
        }

        #endregion

        #region Reads at fixed offsets (a zero pointer reads as zero / empty)

        public static uint ReadUInt32(IntPtr dataPtr, int offset)
        {
            return dataPtr == IntPtr.Zero ? 0u : (uint)Marshal.ReadInt32(dataPtr, offset);
        }

        public static int ReadSInt32(IntPtr dataPtr, int offset)
        {
            return dataPtr == IntPtr.Zero ? 0 : Marshal.ReadInt32(dataPtr, offset);
        }

        public static ulong ReadUInt64(IntPtr dataPtr, int offset)
        {
            return dataPtr == IntPtr.Zero ? 0ul : (ulong)Marshal.ReadInt64(dataPtr, offset);
        }

        public static long ReadSInt64(IntPtr dataPtr, int offset)
        {
            return dataPtr == IntPtr.Zero ? 0L : Marshal.ReadInt64(dataPtr, offset);
        }

        public static bool ReadBool(IntPtr dataPtr, int offset)
        {
            return dataPtr != IntPtr.Zero && Marshal.ReadByte(dataPtr, offset) != 0;
        }

        public static string ReadString(IntPtr dataPtr, int offset)
        {
            IntPtr text = ReadLink(dataPtr == IntPtr.Zero ? IntPtr.Zero : dataPtr + offset);
            return text == IntPtr.Zero ? string.Empty : Marshal.PtrToStringUTF8(text);
        }

        /// <summary>The list attribute number index of a record (its order among the lists), or zero.</summary>
        public static IntPtr GetVariableAttributePtr(IntPtr dataPtr, int index)
        {
            if (dataPtr == IntPtr.Zero)
            {
                return IntPtr.Zero;
            }
            int directory = (ushort)Marshal.ReadInt16(dataPtr, 0);
            if (directory == 0 || index < 0 || index >= Marshal.ReadInt32(dataPtr, directory))
            {
                return IntPtr.Zero;
            }
            return ReadLink(dataPtr + directory + 4 + 4 * index);
        }

        /// <summary>Follows the self-relative link stored at address.</summary>
        public static IntPtr ReadLink(IntPtr address)
        {
            if (address == IntPtr.Zero)
            {
                return IntPtr.Zero;
            }
            int link = Marshal.ReadInt32(address);
            return link == 0 ? IntPtr.Zero : address + link;
        }

        public static int ListCount(IntPtr listPtr)
        {
            return listPtr == IntPtr.Zero ? 0 : Marshal.ReadInt32(listPtr);
        }

        /// <summary>Address of item index of a list of itemSize-byte items.</summary>
        public static IntPtr ListItem(IntPtr listPtr, int index, int itemSize)
        {
            if (index < 0 || index >= ListCount(listPtr))
            {
                throw new IndexOutOfRangeException();
            }
            return listPtr + 4 + itemSize * index;
        }

        #endregion
    }
}
