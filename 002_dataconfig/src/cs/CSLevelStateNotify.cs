/*
 * Carries a level's ID, a state value, an end time, a victory flag and an optional nested clearing
 * block, and reads and writes them in protocol buffer wire format. Fields 1, 2, 4 and 5 are
 * varints that Serialize writes every time, even at default values. Field 3 is a length-delimited
 * nested ClearAccountData, written only when it is set. Reading walks the stream one key byte at a
 * time, handles the known tags and skips the rest, and recurses into ClearAccountData, which in
 * turn hands its single field to CSMultiLevelClearAccountNotify. Serialize borrows a scratch
 * stream from a per-thread pool to measure nested messages before their length prefix is written.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace cs {
    #region CSLevelStateNotify
        public class CSLevelStateNotify
        {
            public CSLevelStateNotify()
            {
                // The constructor only resets values. ClearData starts null and is created on
                // demand when field 3 is read.
                this.Clear();
            }

            //关卡ID
            public uint LevelID { get; set; }

            //关卡状态,ELevelState  对应值 发送该协议的时间节点。比如关卡开始，发送ELS_Start
            public int LevelState  { get; set; }

            //单关卡结算清算数据
            public CSLevelStateNotify.ClearAccountData ClearData { get; set; }

            //关卡状态结束精确时间
            public uint StateEndTm { get; set; }

            //准备开始结算时是否是胜利
            public bool IsVictory { get; set; }

            public void Clear() 
            {
                LevelID = default(uint);
                LevelState = default(int);
                // Clear resets ClearData in place instead of dropping it. A reused instance
                // therefore keeps the nested object, and a later Serialize still writes field 3,
                // now with the cleared contents.
                if (ClearData != null) {
                    ClearData.Clear();
                }
        
                StateEndTm = default(uint);
                IsVictory = default(bool);
            }

            /// <summary>
            /// Because the field is ThreadStatic, only the first thread gets a stack from this
            /// initializer; the others see null until Serialize creates one.
            /// </summary>
            [ThreadStatic]
            private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

            public static CSLevelStateNotify Deserialize(Stream stream) {
                CSLevelStateNotify instance = new CSLevelStateNotify();
                Deserialize(stream, instance);
                return instance;
            }
            
            public static CSLevelStateNotify DeserializeLengthDelimited(Stream stream) {
                CSLevelStateNotify instance = new CSLevelStateNotify();
                DeserializeLengthDelimited(stream, instance);
                return instance;
            }
            
            public static CSLevelStateNotify DeserializeLength(Stream stream, int length) {
                CSLevelStateNotify instance = new CSLevelStateNotify();
                DeserializeLength(stream, length, instance);
                return instance;
            }
            
            public static CSLevelStateNotify Deserialize(byte[] buffer) {
                CSLevelStateNotify instance = new CSLevelStateNotify();
                using (var ms = new MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }
            
            public static CSLevelStateNotify Deserialize(byte[] buffer, CSLevelStateNotify instance) {
                using (var ms = new MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }
            
            /// <summary>
            /// Fields are assigned as they arrive. A field that appears twice keeps its last value,
            /// and fields missing from the stream keep whatever the instance held before.
            /// </summary>
            public static CSLevelStateNotify Deserialize(Stream stream, CSLevelStateNotify instance) {
                while (true)
                {
                    int t = stream.ReadByte();
                    if (t == -1)
                        break;
                    switch (t)
                    {
                    case 8:
                        instance.LevelID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        // Tag 16 is field 2, varint. The value is read as 64 bits and truncated to
                        // int, which matches the sign-extending write in Serialize: -1 arrives as
                        // ten bytes holding 0xFFFFFFFFFFFFFFFF and truncates back to -1.
                        instance.LevelState = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        // Tag 26 is field 3 with wire type 2, (3 << 3) | 2. The nested message
                        // carries its own length prefix, which DeserializeLengthDelimited reads.
                        // An existing ClearData is filled in place and merges with its earlier
                        // contents instead of being replaced.
                        if(instance.ClearData == null)
                            instance.ClearData = CSLevelStateNotify.ClearAccountData.DeserializeLengthDelimited(stream);
                        else
                            CSLevelStateNotify.ClearAccountData.DeserializeLengthDelimited(stream, instance.ClearData);
                        continue;
                    case 32:
                        instance.StateEndTm = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        // Tag 40 is field 5 with varint wire type; ReadBool decodes it.
                        instance.IsVictory = ProtocolParser.ReadBool(stream);
                        continue;
                      default:
                        // Unknown keys are decoded from their first byte, rejected if they name
                        // field 0, and otherwise skipped by wire type, so they do not survive a
                        // later Serialize.
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            
                return instance;
            }

            public static CSLevelStateNotify DeserializeLengthDelimited(Stream stream, CSLevelStateNotify instance) {
                // The prefix is consumed before Position is read, because operands are evaluated
                // left to right. A prefix of 6 read at position 10 leaves Position at 11, so the
                // limit is 17.
                long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
                while (true)
                {
                    // The loop must stop exactly at the limit. Overshooting means a value crossed
                    // the message boundary, and that throws.
                    if (stream.Position >= limit)
                    {
                        if (stream.Position == limit)
                            break;
                        else
                            throw new ProtocolBufferException("Read past max limit");
                    }
                    int t = stream.ReadByte();
                    // Unlike the plain Deserialize, running out of bytes before the limit is an
                    // error here.
                    if (t == -1)
                        throw new EndOfStreamException();
                    switch (t)
                    {
                    case 8:
                        instance.LevelID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.LevelState = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        // The nested reader consumes its own prefix and stops at its own limit. If
                        // that limit lies beyond this message's limit, the check at the top of the
                        // loop throws on the next pass.
                        if(instance.ClearData == null)
                            instance.ClearData = CSLevelStateNotify.ClearAccountData.DeserializeLengthDelimited(stream);
                        else
                            CSLevelStateNotify.ClearAccountData.DeserializeLengthDelimited(stream, instance.ClearData);
                        continue;
                    case 32:
                        instance.StateEndTm = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.IsVictory = ProtocolParser.ReadBool(stream);
                        continue;
                      default:
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            
                return instance;
            }
            
            public static CSLevelStateNotify DeserializeLength(Stream stream, int length, CSLevelStateNotify instance) {
                // The caller has already consumed any length prefix, so the limit is just the
                // current position plus length.
                long limit = stream.Position + length;
                while (true)
                {
                    if (stream.Position >= limit)
                    {
                        if (stream.Position == limit)
                            break;
                        else
                            throw new ProtocolBufferException("Read past max limit");
                    }
                    int t = stream.ReadByte();
                    if (t == -1)
                        throw new EndOfStreamException();
                    switch (t)
                    {
                    case 8:
                        instance.LevelID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.LevelState = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        // Even inside a caller-bounded message, field 3 still carries its own
                        // prefix on the wire, so the delimited reader is used here too.
                        if(instance.ClearData == null)
                            instance.ClearData = CSLevelStateNotify.ClearAccountData.DeserializeLengthDelimited(stream);
                        else
                            CSLevelStateNotify.ClearAccountData.DeserializeLengthDelimited(stream, instance.ClearData);
                        continue;
                    case 32:
                        instance.StateEndTm = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.IsVictory = ProtocolParser.ReadBool(stream);
                        continue;
                      default:
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            
                return instance;
            }
            

            public static void Serialize(Stream stream, CSLevelStateNotify instance)
            {
                // Threads other than the first find the ThreadStatic stack null and create their
                // own here.
                if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
                // The popped stream is scratch space for the nested message, and it is pushed back
                // at the end so the next call on this thread can reuse it.
                var msField= stack.Pop()
                ;
                // Scalars are written unconditionally, so a LevelID of 0 still costs the two bytes
                // 08 00.
                stream.WriteByte(8);
                ProtocolParser.WriteUInt32(stream, instance.LevelID);
                stream.WriteByte(16);
                // Casting to ulong sign-extends, so a negative state takes ten varint bytes, while
                // a non-negative value such as 2 takes one (10 02).
                ProtocolParser.WriteUInt64(stream, (ulong)instance.LevelState);
                if(instance.ClearData != null)
                {
                    stream.WriteByte(26);
                    // SetLength(0) throws away whatever an earlier use left behind, so the
                    // measured length covers only this nested message.
                    msField.SetLength(0);
                    CSLevelStateNotify.ClearAccountData.Serialize(msField, instance.ClearData);
                    // The size must be known before any nested byte reaches the output, because
                    // the varint prefix comes first. A 3-byte nested body gives 1A 03 followed by
                    // those bytes.
                    uint size = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, size);
                    // MemoryStream.WriteTo copies the whole contents of the scratch stream,
                    // wherever its Position stands.
                    msField.WriteTo(stream);
                }
                stream.WriteByte(32);
                ProtocolParser.WriteUInt32(stream, instance.StateEndTm);
                stream.WriteByte(40);
                ProtocolParser.WriteBool(stream, instance.IsVictory);

                // Pushing the stream back returns it to this thread's pool.
                stack.Push(msField);
            }
        
            public static byte[] SerializeToBytes(CSLevelStateNotify instance)
            {
                using (var ms = new MemoryStream())
                {
                    Serialize(ms, instance);
                    return ms.ToArray();
                }
            }
            
            public static void SerializeLengthDelimited(Stream stream, CSLevelStateNotify instance)
            {
                // The whole body is built first so its byte count can be written as a varint
                // before it.
                byte[] buffer = SerializeToBytes(instance);
                ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
                stream.Write(buffer, 0, buffer.Length);
            }

            #region class ClearAccountData
                    /// <summary>
                    /// Wraps one optional CSMultiLevelClearAccountNotify as field 1,
                    /// length-delimited. When that field is unset, the wrapper serializes to zero
                    /// bytes.
                    /// </summary>
                    public class ClearAccountData
                    {
                        public ClearAccountData()
                        {
                            // ClearNotify starts null, so Clear has nothing to reset here; the
                            // nested object is created only when field 1 is read.
                            this.Clear();
                        }

                        //单关卡多人清算信息体
                        public CSMultiLevelClearAccountNotify ClearNotify { get; set; }

                        public void Clear() 
                        {
                            // The nested notify object is reset in place and kept, so a later
                            // Serialize still writes field 1 with empty contents.
                            if (ClearNotify != null) {
                                ClearNotify.Clear();
                            }
                        }

                        /// <summary>
                        /// This nested class has its own ThreadStatic pool, separate from the outer
                        /// class's, so the outer Serialize and this one pop from different stacks.
                        /// </summary>
                        [ThreadStatic]
                        private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

                        public static CSLevelStateNotify.ClearAccountData Deserialize(Stream stream) {
                            CSLevelStateNotify.ClearAccountData instance = new CSLevelStateNotify.ClearAccountData();
                            Deserialize(stream, instance);
                            return instance;
                        }
                        
                        public static CSLevelStateNotify.ClearAccountData DeserializeLengthDelimited(Stream stream) {
                            CSLevelStateNotify.ClearAccountData instance = new CSLevelStateNotify.ClearAccountData();
                            DeserializeLengthDelimited(stream, instance);
                            return instance;
                        }
                        
                        public static CSLevelStateNotify.ClearAccountData DeserializeLength(Stream stream, int length) {
                            CSLevelStateNotify.ClearAccountData instance = new CSLevelStateNotify.ClearAccountData();
                            DeserializeLength(stream, length, instance);
                            return instance;
                        }
                        
                        public static CSLevelStateNotify.ClearAccountData Deserialize(byte[] buffer) {
                            CSLevelStateNotify.ClearAccountData instance = new CSLevelStateNotify.ClearAccountData();
                            using (var ms = new MemoryStream(buffer))
                                Deserialize(ms, instance);
                            return instance;
                        }
                        
                        public static CSLevelStateNotify.ClearAccountData Deserialize(byte[] buffer, CSLevelStateNotify.ClearAccountData instance) {
                            using (var ms = new MemoryStream(buffer))
                                Deserialize(ms, instance);
                            return instance;
                        }
                        
                        /// <summary>
                        /// Fields are assigned in stream order. The loop ends quietly at end of
                        /// stream, so this overload reads the whole remaining stream as one
                        /// message.
                        /// </summary>
                        public static CSLevelStateNotify.ClearAccountData Deserialize(Stream stream, CSLevelStateNotify.ClearAccountData instance) {
                            while (true)
                            {
                                int t = stream.ReadByte();
                                if (t == -1)
                                    break;
                                switch (t)
                                {
                                // Tag 10 is field 1 with wire type 2, (1 << 3) | 2, followed by
                                // the nested message's own length prefix.
                                case 10:
                                    // An existing ClearNotify is filled in place and merges with
                                    // its earlier contents instead of being replaced.
                                    if(instance.ClearNotify == null)
                                        instance.ClearNotify = CSMultiLevelClearAccountNotify.DeserializeLengthDelimited(stream);
                                    else
                                        CSMultiLevelClearAccountNotify.DeserializeLengthDelimited(stream, instance.ClearNotify);
                                    continue;
                                  default:
                                    Key key = ProtocolParser.ReadKey((byte)t, stream);
                                    uint field = key.Field;
                                    if (field == 0)
                                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                                    ProtocolParser.SkipKey(stream, key);
                                    continue;
                                }
                            }
                        
                            return instance;
                        }

                        public static CSLevelStateNotify.ClearAccountData DeserializeLengthDelimited(Stream stream, CSLevelStateNotify.ClearAccountData instance) {
                            // The prefix is consumed before Position is sampled, so the limit is
                            // the first byte after this nested body.
                            long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
                            while (true)
                            {
                                // Exactly reaching the limit ends the message, and passing it
                                // throws.
                                if (stream.Position >= limit)
                                {
                                    if (stream.Position == limit)
                                        break;
                                    else
                                        throw new ProtocolBufferException("Read past max limit");
                                }
                                int t = stream.ReadByte();
                                if (t == -1)
                                    throw new EndOfStreamException();
                                switch (t)
                                {
                                case 10:
                                    if(instance.ClearNotify == null)
                                        instance.ClearNotify = CSMultiLevelClearAccountNotify.DeserializeLengthDelimited(stream);
                                    else
                                        CSMultiLevelClearAccountNotify.DeserializeLengthDelimited(stream, instance.ClearNotify);
                                    continue;
                                  default:
                                    Key key = ProtocolParser.ReadKey((byte)t, stream);
                                    uint field = key.Field;
                                    if (field == 0)
                                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                                    ProtocolParser.SkipKey(stream, key);
                                    continue;
                                }
                            }
                        
                            return instance;
                        }
                        
                        public static CSLevelStateNotify.ClearAccountData DeserializeLength(Stream stream, int length, CSLevelStateNotify.ClearAccountData instance) {
                            // The caller has already read any prefix, so the limit is the current
                            // position plus the given length.
                            long limit = stream.Position + length;
                            while (true)
                            {
                                if (stream.Position >= limit)
                                {
                                    if (stream.Position == limit)
                                        break;
                                    else
                                        throw new ProtocolBufferException("Read past max limit");
                                }
                                int t = stream.ReadByte();
                                if (t == -1)
                                    throw new EndOfStreamException();
                                switch (t)
                                {
                                case 10:
                                    if(instance.ClearNotify == null)
                                        instance.ClearNotify = CSMultiLevelClearAccountNotify.DeserializeLengthDelimited(stream);
                                    else
                                        CSMultiLevelClearAccountNotify.DeserializeLengthDelimited(stream, instance.ClearNotify);
                                    continue;
                                  default:
                                    Key key = ProtocolParser.ReadKey((byte)t, stream);
                                    uint field = key.Field;
                                    if (field == 0)
                                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                                    ProtocolParser.SkipKey(stream, key);
                                    continue;
                                }
                            }
                        
                            return instance;
                        }
                        

                        public static void Serialize(Stream stream, CSLevelStateNotify.ClearAccountData instance)
                        {
                            // Each thread other than the first creates its own stack here, because
                            // its ThreadStatic field starts null.
                            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
                            var msField= stack.Pop()
                            ;
                            if(instance.ClearNotify != null)
                            {
                                stream.WriteByte(10);
                                // The scratch stream is emptied so its length measures only the
                                // nested notify about to be written.
                                msField.SetLength(0);
                                CSMultiLevelClearAccountNotify.Serialize(msField, instance.ClearNotify);
                                // The nested length is taken before anything goes to the output,
                                // because the varint prefix must come first.
                                uint size = (uint)msField.Length;
                                ProtocolParser.WriteUInt32(stream, size);
                                msField.WriteTo(stream);
                            }

                            stack.Push(msField);
                        }
                    
                        public static byte[] SerializeToBytes(CSLevelStateNotify.ClearAccountData instance)
                        {
                            using (var ms = new MemoryStream())
                            {
                                Serialize(ms, instance);
                                return ms.ToArray();
                            }
                        }
                        
                        public static void SerializeLengthDelimited(Stream stream, CSLevelStateNotify.ClearAccountData instance)
                        {
                            // The body is serialized in full so its length can be written in front
                            // of it as a varint.
                            byte[] buffer = SerializeToBytes(instance);
                            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
                            stream.Write(buffer, 0, buffer.Length);
                        }
                    }
                #endregion
        }
    #endregion
}
