/*
 * Holds the response to a skill cast, made up of a return code, the skill ID and a list of
 * AttrData, and reads and writes it in protobuf wire format. Each instance keeps its own pool of
 * AttrData objects. The constructor fills the pool with 50, the readers take one from it for every
 * incoming list element, and Clear hands the list's elements back. Reading into an existing
 * instance therefore recycles objects only if Clear is called between messages. Serialize writes
 * each list element as a length-prefixed nested message through a pooled scratch stream.
 */
namespace cs
{
    public class CSDoSkillRes
    {
        /// <summary>
        /// Pool of spare AttrData objects, filled to 50 by InitAllCacheList. It can grow past 50
        /// when Clear returns elements that GetFreeAttrListElement had to create once the pool ran
        /// dry.
        /// </summary>
        public System.Collections.Generic.List<AttrData> AttrListCacheList = new System.Collections.Generic.List<AttrData>(50);

        /// <summary>
        /// Every new instance, including those made by the static Deserialize overloads, allocates
        /// the 50 pooled AttrData up front.
        /// </summary>
        public CSDoSkillRes()
        {
            this.AttrList = new System.Collections.Generic.List<AttrData>();
            this.InitAllCacheList();
            this.Clear();
        }

        /// <summary>
        /// Because the field is ThreadStatic, only the first thread to touch the class gets the
        /// initialized stack; Serialize creates one for any other thread.
        /// </summary>
        [global::System.ThreadStatic]
        private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

        /// <summary>
        /// 0成功，其他失败
        /// </summary>
        public int iRetCode {
            get;
            set;
        }

        /// <summary>
        /// SkillID
        /// </summary>
        public uint SkillID {
            get;
            set;
        }

        /// <summary>
        /// 作用的目标对接受的属性
        /// </summary>
        public System.Collections.Generic.List<AttrData> AttrList {
            get;
            set;
        }

        /// <summary>
        /// Each list element is cleared and returned to the pool before the list is emptied, so the
        /// next read can reuse them; the scalar fields go back to 0.
        /// </summary>
        public void Clear()
        {
            this.iRetCode = 0;
            this.SkillID = 0;
            if ((this.AttrList != null))
            {
                for (int i = 0; (i < this.AttrList.Count); i = (i + 1))
                {
                    this.AttrList[i].Clear();
                    ReturnAttrListElement(this.AttrList[i]);
                }
                this.AttrList.Clear();
            }
        }

        /// <summary>
        /// Discards whatever the pool held and refills it with 50 new objects; elements still in
        /// AttrList are unaffected.
        /// </summary>
        public void InitAllCacheList()
        {
            this.AttrListCacheList.Clear();
            for (int i = 0; (i < 50); i = (i + 1))
            {
                this.AttrListCacheList.Add(new AttrData());
            }
        }

        /// <summary>
        /// Takes from the front of the pool and falls back to a new object once the pool is empty,
        /// so the caller always gets a non-null element.
        /// </summary>
        public AttrData GetFreeAttrListElement()
        {
            AttrData data = null;
            if ((this.AttrListCacheList.Count > 0))
            {
                data = this.AttrListCacheList[0];
                this.AttrListCacheList.RemoveAt(0);
            }
            else
            {
                data = new AttrData();
            }
            return data;
        }

        /// <summary>
        /// The reference check keeps one object from being pooled twice, which could later hand the
        /// same AttrData to two list slots. An element already present is left untouched, and a new
        /// one is cleared before it is stored.
        /// </summary>
        public void ReturnAttrListElement(AttrData element)
        {
            bool finded = false;
            for (int i = 0; (i < this.AttrListCacheList.Count); i = (i + 1))
            {
                if ((this.AttrListCacheList[i] == element))
                {
                    finded = true;
                    break;
                }
            }
            if ((finded == false))
            {
                element.Clear();
                this.AttrListCacheList.Add(element);
            }
        }

        public static CSDoSkillRes Deserialize(global::System.IO.Stream stream)
        {
            CSDoSkillRes instance = new CSDoSkillRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static CSDoSkillRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CSDoSkillRes instance = new CSDoSkillRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSDoSkillRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CSDoSkillRes instance = new CSDoSkillRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSDoSkillRes Deserialize(byte[] buffer)
        {
            CSDoSkillRes instance = new CSDoSkillRes();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static CSDoSkillRes Deserialize(byte[] buffer, CSDoSkillRes instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Stops at end of stream and does not clear the instance first, so reading into a used
        /// instance appends to AttrList. Keys 8 and 16 are fields 1 and 2 as varints, and key 26 is
        /// field 3, length-delimited.
        /// </summary>
        public static CSDoSkillRes Deserialize(global::System.IO.Stream stream, CSDoSkillRes instance)
        {
            if (instance.AttrList == null)
            {
                instance.AttrList = new System.Collections.Generic.List<AttrData>();
            }
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                switch (keyByte)
                {
                default:
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                    uint field = key.Field;
                    if ((field == 0))
                    {
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    }
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                case 8:
                    // Read as a 64-bit varint and truncated, mirroring Serialize's sign-extending
                    // write, so negative codes such as -2 survive the round trip.
                    instance.iRetCode = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                case 16:
                    instance.SkillID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 26:
                    // Each element comes from the pool and is filled by AttrData's
                    // length-delimited reader, which consumes the element's own length prefix; the
                    // result is appended in stream order.
                    AttrData element_One_tmp = instance.GetFreeAttrListElement();
                    instance.AttrList.Add(AttrData.DeserializeLengthDelimited(stream, element_One_tmp));
                    continue;
                }
            }
            return instance;
        }

        public static CSDoSkillRes DeserializeLengthDelimited(global::System.IO.Stream stream, CSDoSkillRes instance)
        {
            if (instance.AttrList == null)
            {
                instance.AttrList = new System.Collections.Generic.List<AttrData>();
            }
            // Builds an absolute end position. For a one-byte prefix of 30 read at Position 10,
            // Position is then 11 and limit is 41; stopping past it throws.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if ((stream.Position >= limit))
                {
                    if ((stream.Position == limit))
                    {
                        break;
                    }
                    else
                    {
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                // Data ending before limit means a truncated message, so this throws.
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                switch (keyByte)
                {
                default:
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                    uint field = key.Field;
                    if ((field == 0))
                    {
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    }
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                case 8:
                    instance.iRetCode = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                case 16:
                    instance.SkillID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 26:
                    AttrData element_One_tmp = instance.GetFreeAttrListElement();
                    instance.AttrList.Add(AttrData.DeserializeLengthDelimited(stream, element_One_tmp));
                    continue;
                }
            }
            return instance;
        }

        public static CSDoSkillRes DeserializeLength(global::System.IO.Stream stream, int length, CSDoSkillRes instance)
        {
            if (instance.AttrList == null)
            {
                instance.AttrList = new System.Collections.Generic.List<AttrData>();
            }
            // The caller's length replaces the prefix; a length of 0 reads nothing and leaves the
            // instance as it was.
            long limit = (stream.Position + length);
            while (true)
            {
                if ((stream.Position >= limit))
                {
                    if ((stream.Position == limit))
                    {
                        break;
                    }
                    else
                    {
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                switch (keyByte)
                {
                default:
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                    uint field = key.Field;
                    if ((field == 0))
                    {
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    }
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                case 8:
                    instance.iRetCode = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                case 16:
                    instance.SkillID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 26:
                    AttrData element_One_tmp = instance.GetFreeAttrListElement();
                    instance.AttrList.Add(AttrData.DeserializeLengthDelimited(stream, element_One_tmp));
                    continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Fields 1 and 2 are always written, even as 0; the list is written only when non-null,
        /// with one key 26 per element.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CSDoSkillRes instance)
        {
            if ((stack == null))
            {
                stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            }
            // A single scratch stream is borrowed, reused for every element and pushed back at the
            // end.
            global::System.IO.MemoryStream stream_AttrList_tmp = stack.Pop();
            stream.WriteByte(8);
            // iRetCode is sign-extended to 64 bits, so negative codes take ten bytes on the wire.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.iRetCode)));
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.SkillID);
            if ((instance.AttrList != null))
            {
                System.Collections.Generic.List<AttrData>.Enumerator enumerator_AttrList = instance.AttrList.GetEnumerator();
                while (enumerator_AttrList.MoveNext())
                {
                    stream.WriteByte(26);
                    // Emptied for each element so each size counts only the current AttrData. An
                    // element that serializes to 9 bytes yields 26, then 9, then the 9 bytes.
                    stream_AttrList_tmp.SetLength(0);
                    AttrData.Serialize(stream_AttrList_tmp, enumerator_AttrList.Current);
                    uint AttrList_size = ((uint)(stream_AttrList_tmp.Length));
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, AttrList_size);
                    stream_AttrList_tmp.WriteTo(stream);
                }
            }
            stack.Push(stream_AttrList_tmp);
        }

        public static byte[] SerializeToBytes(CSDoSkillRes instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Builds the message in memory to learn its size, then writes that size as a varint before
        /// the bytes, in the form DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSDoSkillRes instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
