/*
 * Carries a list of HuaShanCompetTeamBeast entries as repeated protocol buffer field 1 (key byte
 * 10), each entry written as a length-prefixed nested message. Every instance keeps its own pool
 * of entry objects, filled with 50 at construction. Decoding takes entries from the pool and Clear
 * gives the listed entries back, so clearing and then decoding into the same instance reuses
 * objects instead of allocating. Serialize encodes each entry into a per-thread MemoryStream to
 * learn its length before writing it. Decoding appends to BeastList, so clear an instance before
 * filling it again.
 */
namespace cs
{
    public class CSHuaShanCompetTeamBeastNotify
    {
        public CSHuaShanCompetTeamBeastNotify()
        {
            // The list must exist before InitAllCacheList and Clear run; Clear then finds it empty
            // and does nothing.
            BeastList = new System.Collections.Generic.List<HuaShanCompetTeamBeast>();
            InitAllCacheList();
            Clear();
        }

        public System.Collections.Generic.List<HuaShanCompetTeamBeast> BeastList { get; set; }

        public void Clear()
        {
            // Each entry is cleared and handed back to the pool before the list is emptied, so the
            // same objects serve the next decode; an entry already in the pool is not added twice.
            if (BeastList != null)
            {
                for (int i = 0; i < BeastList.Count; i++)
                {
                    BeastList[i].Clear();
                    ReturnBeastListElement(BeastList[i]);
                }

                BeastList.Clear();
            }
        }

        /// <summary>
        /// Pool of spare entries; it starts with 50 but grows past that when entries allocated
        /// after the pool ran dry are returned.
        /// </summary>
        public System.Collections.Generic.List<HuaShanCompetTeamBeast> BeastListCacheList =
            new System.Collections.Generic.List<HuaShanCompetTeamBeast>(50);

        /// <summary>
        /// Calling this again drops the current pool contents and builds 50 new entries; entries
        /// already in BeastList are not touched.
        /// </summary>
        public void InitAllCacheList()
        {
            BeastListCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                HuaShanCompetTeamBeast newElement = new HuaShanCompetTeamBeast();
                BeastListCacheList.Add(newElement);
            }
        }

        public HuaShanCompetTeamBeast GetFreeBeastListElement()
        {
            HuaShanCompetTeamBeast element = null;
            // Takes from the front, which shifts the remaining items down; when the pool is empty
            // a new entry is allocated, so the call never returns null.
            if (BeastListCacheList.Count > 0)
            {
                element = BeastListCacheList[0];
                BeastListCacheList.RemoveAt(0);
            }
            else
            {
                element = new HuaShanCompetTeamBeast();
            }

            return element;
        }

        public void ReturnBeastListElement(HuaShanCompetTeamBeast element)
        {
            bool found = false;
            // Membership is checked by reference in a linear scan, so an entry returned twice
            // still takes only one pool slot.
            for (int i = 0; i < BeastListCacheList.Count; i++)
            {
                if (BeastListCacheList[i] == element)
                {
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                // Entries are cleared on their way into the pool, so a pooled entry never brings
                // old values into the next decode.
                element.Clear();
                BeastListCacheList.Add(element);
            }
        }

        public static CSHuaShanCompetTeamBeastNotify Deserialize(System.IO.Stream stream)
        {
            var instance = new CSHuaShanCompetTeamBeastNotify();
            Deserialize(stream, instance);
            return instance;
        }

        public static CSHuaShanCompetTeamBeastNotify DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new CSHuaShanCompetTeamBeastNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSHuaShanCompetTeamBeastNotify DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new CSHuaShanCompetTeamBeastNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSHuaShanCompetTeamBeastNotify Deserialize(byte[] buffer)
        {
            var instance = new CSHuaShanCompetTeamBeastNotify();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CSHuaShanCompetTeamBeastNotify Deserialize(byte[] buffer, CSHuaShanCompetTeamBeastNotify instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CSHuaShanCompetTeamBeastNotify Deserialize(System.IO.Stream stream,
            CSHuaShanCompetTeamBeastNotify instance)
        {
            // A caller may have set BeastList to null; it is recreated so that decoding can append
            // to it.
            if (instance.BeastList == null)
                instance.BeastList = new System.Collections.Generic.List<HuaShanCompetTeamBeast>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Key byte 10 is field 1 with length-delimited wire type ((1 << 3) | 2); each
                // occurrence adds one entry, read up to that entry's own length prefix.
                if (keyByte == 10)
                {
                    var element = instance.GetFreeBeastListElement();
                    // Entries are appended in wire order after whatever BeastList already holds;
                    // the list is not reset here.
                    instance.BeastList.Add(HuaShanCompetTeamBeast.DeserializeLengthDelimited(stream, element));
                }
                else
                {
                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(
                            "Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                }
            }

            return instance;
        }

        public static CSHuaShanCompetTeamBeastNotify DeserializeLengthDelimited(System.IO.Stream stream,
            CSHuaShanCompetTeamBeastNotify instance)
        {
            if (instance.BeastList == null)
                instance.BeastList = new System.Collections.Generic.List<HuaShanCompetTeamBeast>();
            // Outer bound for this message; each nested entry stops at its own prefix, and the
            // check at the top of the loop catches an entry that ran past this limit.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if (keyByte == 10)
                {
                    var element = instance.GetFreeBeastListElement();
                    instance.BeastList.Add(HuaShanCompetTeamBeast.DeserializeLengthDelimited(stream, element));
                }
                else
                {
                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(
                            "Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                }
            }

            return instance;
        }

        public static CSHuaShanCompetTeamBeastNotify DeserializeLength(System.IO.Stream stream, int length,
            CSHuaShanCompetTeamBeastNotify instance)
        {
            if (instance.BeastList == null)
                instance.BeastList = new System.Collections.Generic.List<HuaShanCompetTeamBeast>();
            // Works like the length-delimited variant, except the length is passed in; length 0
            // leaves the list as it is.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if (keyByte == 10)
                {
                    var element = instance.GetFreeBeastListElement();
                    instance.BeastList.Add(HuaShanCompetTeamBeast.DeserializeLengthDelimited(stream, element));
                }
                else
                {
                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(
                            "Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                }
            }

            return instance;
        }

        public static void Serialize(System.IO.Stream stream, CSHuaShanCompetTeamBeastNotify instance)
        {
            if (stack == null)
                stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            // One pooled MemoryStream serves every entry; HuaShanCompetTeamBeast.Serialize uses
            // its own class's stack, so the nested call does not take this buffer.
            System.IO.MemoryStream msField = stack.Pop();
            // A null or empty list writes nothing, so an empty notification serializes to zero
            // bytes.
            if (instance.BeastList != null)
            {
                foreach (var element in instance.BeastList)
                {
                    stream.WriteByte(10);
                    // Truncating before each entry keeps the previous entry's bytes out of this
                    // one.
                    msField.SetLength(0);
                    HuaShanCompetTeamBeast.Serialize(msField, element);
                    // The entry's length must go out before its bytes, which is why each entry is
                    // first encoded into msField. Example: a 6-byte entry body produces 10, 6,
                    // then those 6 bytes.
                    uint msField_len = (uint)msField.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msField_len);
                    msField.WriteTo(stream);
                }
            }

            stack.Push(msField);
        }

        public static byte[] SerializeToBytes(CSHuaShanCompetTeamBeastNotify instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Wraps the whole list body in one more length prefix, the form DeserializeLengthDelimited
        /// reads back.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CSHuaShanCompetTeamBeastNotify instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        [System.ThreadStatic]
        private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack =
            new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
}
