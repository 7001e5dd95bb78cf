/*
 * Holds a config ID together with a position and a direction, each a nested Triple, and converts
 * them to and from the protocol buffers wire format through the SilentOrbit ProtocolParser
 * helpers. The three read loops differ only in when they stop (end of stream, varint length
 * prefix, or a length given by the caller). Each loop passes a nested Triple to
 * Triple.DeserializeLengthDelimited, which either creates it or fills the existing one. Serialize
 * writes each Triple into a per-thread MemoryStream first, so that its byte length can be written
 * before its body. Pos and Direct start out null and must both be set before Serialize, which
 * throws if either is missing.
 */
using System.IO;

namespace cs
{
    //怪物坐标朝向信息
    public class MonsterPosInfo
    {
        public MonsterPosInfo()
        {
            // Clear leaves Pos and Direct null on a new instance, because it only clears them when
            // they already exist; they get values from deserializing or from assignment.
            Clear();
        }
        
        //静态怪配置ID
        public uint ConfigID { get; set; }

        //怪物坐标
        public Triple Pos { get; set; }

        //怪物朝向
        public Triple Direct { get; set; }
        
        /// <summary>
        /// Keeps the existing Triple objects and clears them in place rather than dropping them, so
        /// a reused instance still has its non-null Pos and Direct after Clear.
        /// </summary>
        public void Clear()
        {
            ConfigID = 0;
            if (Pos != null)
            {
                Pos.Clear();
            }
            if (Direct != null)
            {
                Direct.Clear();
            }
        }
        #region Serialize
        public static MonsterPosInfo Deserialize(Stream stream)
        {
            MonsterPosInfo instance = new MonsterPosInfo();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static MonsterPosInfo DeserializeLengthDelimited(Stream stream)
        {
            MonsterPosInfo instance = new MonsterPosInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static MonsterPosInfo DeserializeLength(Stream stream, int length)
        {
            MonsterPosInfo instance = new MonsterPosInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static MonsterPosInfo Deserialize(byte[] buffer)
        {
            MonsterPosInfo instance = new MonsterPosInfo();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the supplied instance; a Pos or Direct that is already present is filled in place
        /// rather than replaced.
        /// </summary>
        public static MonsterPosInfo Deserialize(byte[] buffer, MonsterPosInfo instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static MonsterPosInfo Deserialize(Stream stream, MonsterPosInfo instance)
        {
            while (true)
            {
                // A return of -1 marks the end of data and is the only normal exit from this loop.
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }

                switch (num)
                {
                    // Key 8 is field 1 as a varint (1 << 3 | 0).
                    case 8:
                    {
                        instance.ConfigID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    // Key 18 is field 2 with wire type 2 (2 << 3 | 2), a length-prefixed nested
                    // message, handed to Triple.DeserializeLengthDelimited.
                    case 18:
                    {
                        // A missing Pos is built from the data; an existing one is passed in, so a
                        // second field 2 in the stream goes into the same object.
                        if (instance.Pos == null)
                        {
                            instance.Pos = Triple.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            Triple.DeserializeLengthDelimited(stream, instance.Pos);
                        }

                        continue;
                    }
                    // Key 26 is field 3, length-delimited (3 << 3 | 2), and is handled the same
                    // way as Pos.
                    case 26:
                    {
                        if (instance.Direct == null)
                        {
                            instance.Direct = Triple.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            Triple.DeserializeLengthDelimited(stream, instance.Direct);
                        }

                        continue;
                    }
                }

                // Other keys may need more bytes, which ReadKey reads; the unknown value is then
                // skipped by its wire type.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                // Field 0 is never valid and shows that the reader is misaligned.
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }
        
        public static MonsterPosInfo DeserializeLengthDelimited(Stream stream, MonsterPosInfo instance)
        {
            // The end offset is the prefix value plus the position after the prefix; for example,
            // prefix 0x14 read at position 3 leaves Position at 4 and sets the limit to 24.
            long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                if (stream.Position >= num)
                {
                    // An exact match ends the message; going past it means a nested field overran
                    // the declared length.
                    if (stream.Position == num)
                    {
                        break;
                    }
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                int num2 = stream.ReadByte();
                // Running out of data before the limit throws.
                if (num2 == -1)
                    throw new System.IO.EndOfStreamException();

                switch (num2)
                {
                    case 8:
                    {
                        instance.ConfigID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 18:
                    {
                        if (instance.Pos == null)
                        {
                            instance.Pos = Triple.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            Triple.DeserializeLengthDelimited(stream, instance.Pos);
                        }

                        continue;
                    }
                    case 26:
                    {
                        if (instance.Direct == null)
                        {
                            instance.Direct = Triple.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            Triple.DeserializeLengthDelimited(stream, instance.Direct);
                        }

                        continue;
                    }
                }

                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }
        
        public static MonsterPosInfo DeserializeLength(Stream stream, int length, MonsterPosInfo instance)
        {
            // The same bounded loop, with the limit taken from the caller's length rather than
            // read from the stream.
            long num = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                    {
                        break;
                    }
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new System.IO.EndOfStreamException();

                switch (num2)
                {
                    case 8:
                    {
                        instance.ConfigID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 18:
                    {
                        if (instance.Pos == null)
                        {
                            instance.Pos = Triple.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            Triple.DeserializeLengthDelimited(stream, instance.Pos);
                        }

                        continue;
                    }
                    case 26:
                    {
                        if (instance.Direct == null)
                        {
                            instance.Direct = Triple.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            Triple.DeserializeLengthDelimited(stream, instance.Direct);
                        }

                        continue;
                    }
                }

                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }
        
        public static void Serialize(Stream stream, MonsterPosInfo instance)
        {
            // [ThreadStatic] initializers run only on the first thread that uses the class, so
            // other threads hit null here and create their own stack.
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            // Pops a reusable MemoryStream that is used below to measure each nested Triple before
            // it is written.
            var tempStream = stack.Pop();
            // ConfigID is always written first, so if a required Triple check below throws, these
            // bytes are already in the stream.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ConfigID);
            if (instance.Pos == null)
            {
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Pos is required by the proto specification.");
            }
            // Tag 18 goes out before the length because the wire order is key, then length, then
            // body.
            stream.WriteByte(18);
            // Truncating the reused buffer drops whatever an earlier use left in it, so the length
            // below counts only this Pos.
            tempStream.SetLength((long)0);
            Triple.Serialize(tempStream, instance.Pos);
            // The body length is known only after serializing; for example, a 15-byte Triple is
            // written as 12 0F followed by the 15 bytes.
            uint num2 = (uint)tempStream.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num2);
            // MemoryStream.WriteTo copies the whole buffer regardless of its current position.
            tempStream.WriteTo(stream);
            if (instance.Direct == null)
            {
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Direct is required by the proto specification.");
            }
            stream.WriteByte(26);
            // Reset again so that the length of Direct does not include the Pos bytes.
            tempStream.SetLength((long)0);
            Triple.Serialize(tempStream, instance.Direct);
            uint num3 = (uint)tempStream.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num3);
            tempStream.WriteTo(stream);
            // Hands the buffer back to the stack it came from, for the next Serialize call on this
            // thread.
            stack.Push(tempStream);
        }
        
        public static byte[] SerializeToBytes(MonsterPosInfo instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray yields exactly the written bytes.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, MonsterPosInfo instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // Prefixing with the varint byte count lets DeserializeLengthDelimited stop at the end
            // of this message in a shared stream.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        /// <summary>
        /// Each thread gets its own stack, which works together with the null check in Serialize.
        /// </summary>
        [System.ThreadStatic]
        static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
    
}
