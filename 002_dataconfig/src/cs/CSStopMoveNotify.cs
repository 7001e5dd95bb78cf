/*
 * Holds a stop-movement message for one actor and converts it to and from the protocol buffer wire
 * format. The message carries the actor's ID, the stop position, an actor type, a facing direction
 * and an optional target ID. The three deserializers share one field switch and differ only in how
 * the end of the message is found: end of stream, a varint length prefix, or a length the caller
 * gives. Nested messages already present on an instance are refilled in place rather than
 * replaced. Serialize requires ActorID, Pos and Toward, and writes each nested message through a
 * pooled per-thread MemoryStream so its length can precede its body.
 */
namespace cs {
	
	//停止移动
    public class CSStopMoveNotify {
        /// <summary>
        /// All nested properties are still null here, so Clear only sets ActorType to 0.
        /// </summary>
        public CSStopMoveNotify() {
            Clear();
        }
        
        #region -- ActorID begin --
        /// <summary>
        /// 角色唯一标识符
        public MyUint64 ActorID {
            get; set; }
        #endregion
        #region -- Pos begin --
        /// <summary>
        /// 停止运动坐标
        public Triple Pos {
            get; set; }
        #endregion
        #region -- ActorType begin --
        /// <summary>
        /// 角色类型ActorTypeDefine
        public int ActorType {
            get; set; }
        #endregion
        #region -- Toward begin --
        /// <summary>
        /// 朝向
        public Triple Toward {
            get; set; }
        #endregion
        #region -- TargetActorID begin --
        /// <summary>
        /// 目标角色唯一标识符
        public MyUint64 TargetActorID {
            get; set; }
        #endregion
        /// <summary>
        /// Nested objects are cleared in place but kept, so the next deserialization reuses them.
        /// Once TargetActorID has been set, it therefore stays non-null after a Clear and Serialize
        /// still writes it.
        /// </summary>
        public void Clear() {
            if(ActorID != null) {
                ActorID.Clear ();
            }
            if(Pos != null) {
                Pos.Clear ();
            }
            ActorType = (int)0;
            if(Toward != null) {
                Toward.Clear ();
            }
            if(TargetActorID != null) {
                TargetActorID.Clear ();
            }
        }
		
        /// <summary>
        /// Reads until the stream ends, so the stream must contain only this message.
        /// </summary>
        public static CSStopMoveNotify Deserialize(System.IO.Stream stream) {
            CSStopMoveNotify instance = new CSStopMoveNotify();
            Deserialize(stream, instance);
            return instance;
        }
        public static CSStopMoveNotify DeserializeLengthDelimited(System.IO.Stream stream) {
            CSStopMoveNotify instance = new CSStopMoveNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CSStopMoveNotify DeserializeLength(System.IO.Stream stream, int length) {
            CSStopMoveNotify instance = new CSStopMoveNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }
		
        public static CSStopMoveNotify Deserialize(byte[] buffer) {
            CSStopMoveNotify instance = new CSStopMoveNotify();
            using (var ms = new System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills the given instance. Fields missing from the buffer keep their earlier values, so
        /// clear the instance first when reusing it.
        /// </summary>
        public static CSStopMoveNotify Deserialize(byte[] buffer, CSStopMoveNotify instance) {
            using (var ms = new System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Case values are whole one-byte keys: the field number shifted left by 3, plus the wire
        /// type. For example, 18 is field 2 with type 2 (length-delimited) and 24 is field 3 with
        /// type 0 (varint). Any other key byte goes to the default branch, including the first byte
        /// of a multi-byte key.
        /// </summary>
        public static CSStopMoveNotify Deserialize(System.IO.Stream stream, CSStopMoveNotify instance) {
            while (true) {
                int keyByte = stream.ReadByte();
                // In this reader, running out of bytes between fields ends the message normally.
                if (keyByte == -1)
                    break;
                switch (keyByte) {
                    case 10:
                        if (instance.ActorID == null)
                                instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                                MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
                        continue;
                    case 18:
                        if (instance.Pos == null)
                                instance.Pos = Triple.DeserializeLengthDelimited(stream);
                        else
                                Triple.DeserializeLengthDelimited(stream, instance.Pos);
                        continue;
                    case 24:
                        // The value is read as a 64-bit varint and cast to int, which keeps the
                        // low 32 bits. Serialize writes a negative ActorType such as -1 as
                        // 0xFFFFFFFFFFFFFFFF in ten varint bytes, and it comes back here as -1.
                        instance.ActorType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        if (instance.Toward == null)
                                instance.Toward = Triple.DeserializeLengthDelimited(stream);
                        else
                                Triple.DeserializeLengthDelimited(stream, instance.Toward);
                        continue;
                    case 42:
                        if (instance.TargetActorID == null)
                                instance.TargetActorID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                                MyUint64.DeserializeLengthDelimited(stream, instance.TargetActorID);
                        continue;
                    default:
                        // ReadKey finishes decoding the key from the byte already read. Field 0 is
                        // rejected, and any other unknown field is skipped according to its wire
                        // type.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
		
        public static CSStopMoveNotify DeserializeLengthDelimited(System.IO.Stream stream, CSStopMoveNotify instance) {
            // The prefix gives the byte count after itself, so the end is that count plus the
            // position after reading it. For example, a prefix of 20 read with Position ending at
            // 40 gives a limit of 60. The stream must support Position.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 10:
                        if (instance.ActorID == null)
                                instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                                MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
                        continue;
                    case 18:
                        if (instance.Pos == null)
                                instance.Pos = Triple.DeserializeLengthDelimited(stream);
                        else
                                Triple.DeserializeLengthDelimited(stream, instance.Pos);
                        continue;
                    case 24:
                        instance.ActorType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        if (instance.Toward == null)
                                instance.Toward = Triple.DeserializeLengthDelimited(stream);
                        else
                                Triple.DeserializeLengthDelimited(stream, instance.Toward);
                        continue;
                    case 42:
                        if (instance.TargetActorID == null)
                                instance.TargetActorID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                                MyUint64.DeserializeLengthDelimited(stream, instance.TargetActorID);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // Position past the limit means a nested field ran over the declared end of this
            // message.
            if (stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static CSStopMoveNotify DeserializeLength(System.IO.Stream stream, int length, CSStopMoveNotify instance) {
            // Works like DeserializeLengthDelimited, except the byte count comes from the caller
            // instead of a prefix.
            long limit = stream.Position + length;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 10:
                        if (instance.ActorID == null)
                                instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                                MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
                        continue;
                    case 18:
                        if (instance.Pos == null)
                                instance.Pos = Triple.DeserializeLengthDelimited(stream);
                        else
                                Triple.DeserializeLengthDelimited(stream, instance.Pos);
                        continue;
                    case 24:
                        instance.ActorType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        if (instance.Toward == null)
                                instance.Toward = Triple.DeserializeLengthDelimited(stream);
                        else
                                Triple.DeserializeLengthDelimited(stream, instance.Toward);
                        continue;
                    case 42:
                        if (instance.TargetActorID == null)
                                instance.TargetActorID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                                MyUint64.DeserializeLengthDelimited(stream, instance.TargetActorID);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Each thread gets its own stack of scratch MemoryStreams. The ThreadStatic initializer
        /// runs only on the thread that first initializes the class, hence the null check in
        /// Serialize.
        /// </summary>
        [System.ThreadStatic]
        private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        public static void Serialize(System.IO.Stream stream, CSStopMoveNotify instance) {
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            // One scratch stream serves every nested field. SetLength(0) empties it, the nested
            // message is written into it, its length goes to the output as a varint, and then its
            // bytes are copied.
            System.IO.MemoryStream ms = stack.Pop();
            // ActorID, Pos and Toward are required and are each checked in wire order just before
            // being written. A missing Pos or Toward therefore throws after the earlier fields are
            // already in the output stream.
            if (instance.ActorID == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("ActorID is required by the proto specification.");
            stream.WriteByte((byte)10);
            ms.SetLength(0);
            MyUint64.Serialize(ms, instance.ActorID);
            uint ActorID_bytesize = (uint)ms.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ActorID_bytesize);
            ms.WriteTo(stream);
            if (instance.Pos == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Pos is required by the proto specification.");
            stream.WriteByte((byte)18);
            ms.SetLength(0);
            Triple.Serialize(ms, instance.Pos);
            uint Pos_bytesize = (uint)ms.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, Pos_bytesize);
            ms.WriteTo(stream);
            // ActorType is always written. Casting a negative int to ulong sign-extends it, so it
            // takes ten varint bytes.
            stream.WriteByte((byte)24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ActorType);
            if (instance.Toward == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Toward is required by the proto specification.");
            stream.WriteByte((byte)34);
            ms.SetLength(0);
            Triple.Serialize(ms, instance.Toward);
            uint Toward_bytesize = (uint)ms.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, Toward_bytesize);
            ms.WriteTo(stream);
            // TargetActorID is the only optional field and is left out entirely when null.
            if (instance.TargetActorID != null) {
                stream.WriteByte((byte)42);
                ms.SetLength(0);
                MyUint64.Serialize(ms, instance.TargetActorID);
                uint TargetActorID_bytesize = (uint)ms.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, TargetActorID_bytesize);
                ms.WriteTo(stream);
            }
            // The scratch stream goes back on this thread's stack for the next call.
            stack.Push(ms);
        }
		
        /// <summary>
        /// Serializes into a new MemoryStream and returns a copy of its bytes.
        /// </summary>
        public static byte[] SerializeToBytes(CSStopMoveNotify instance) {
            using (var ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The message is built into a byte array first so its length can be written as a varint in
        /// front of it, which is the layout DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CSStopMoveNotify instance) {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
	
}
