/*
 * Holds a pair of unsigned IDs and converts them to and from the protocol buffers wire format
 * through the SilentOrbit ProtocolParser helpers. The Deserialize, DeserializeLengthDelimited and
 * DeserializeLength overloads differ only in where they stop: end of stream, a varint length
 * prefix, or a byte count given by the caller. Each key-byte switch knows fields 1 and 2 as
 * varints and skips anything else by wire type. Serialize always writes both fields, and
 * SerializeLengthDelimited prefixes that output with its byte count so DeserializeLengthDelimited
 * can read it back from a shared stream.
 */
using System.IO;

namespace cs
{
    //常驻事件
    public class LevelEvent
    {
        public LevelEvent()
        {
            // Clear sets both IDs to 0, so a fresh instance reads as 0 for any field missing from
            // the input.
            Clear();
        }

        //ID 服务器生成
        public uint EventID { get; set; }

        //静态怪配置ID
        public uint MonsterID { get; set; }
         
        /// <summary>
        /// Resets in place. Call it before reusing an instance with the Deserialize overloads that
        /// take one, because those overwrite only the fields present in the data.
        /// </summary>
        public void Clear()
        {
            EventID = 0;
            MonsterID = 0;
        }
        #region Serialize
        /// <summary>
        /// Consumes the stream to its end, so the message must be the last thing in it.
        /// </summary>
        public static LevelEvent Deserialize(Stream stream)
        {
            LevelEvent instance = new LevelEvent();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static LevelEvent DeserializeLengthDelimited(Stream stream)
        {
            LevelEvent instance = new LevelEvent();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static LevelEvent DeserializeLength(Stream stream, int length)
        {
            LevelEvent instance = new LevelEvent();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static LevelEvent Deserialize(byte[] buffer)
        {
            LevelEvent instance = new LevelEvent();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the supplied instance; fields not in the buffer keep their current values.
        /// </summary>
        public static LevelEvent Deserialize(byte[] buffer, LevelEvent instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static LevelEvent Deserialize(Stream stream, LevelEvent instance)
        {
            while (true)
            {
                // A return of -1 from ReadByte is the normal end, since in this overload the
                // message carries no length of its own.
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }

                switch (num)
                {
                    // Key 8 is field 1 and key 16 is field 2, both varints (field << 3 | wire type
                    // 0). A repeated key overwrites the earlier value, so the last one wins.
                    case 8:
                    {
                        instance.EventID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.MonsterID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                }

                // Unknown fields are read through ReadKey, which can take more bytes for larger
                // field numbers, and are then skipped by wire type, leaving EventID and MonsterID
                // untouched.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                // Field 0 cannot occur in valid data and means the reader has lost its place.
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }
        
        public static LevelEvent DeserializeLengthDelimited(Stream stream, LevelEvent instance)
        {
            // The end offset is the prefix value plus the position just after the prefix; the
            // stream must support Position.
            long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                if (stream.Position >= num)
                {
                    // Stopping exactly at the end is success; a position beyond it means the last
                    // field crossed the declared length.
                    if (stream.Position == num)
                    {
                        break;
                    }
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                int num2 = stream.ReadByte();
                // Data that ends before the declared length is an error in the bounded overloads.
                if (num2 == -1)
                    throw new System.IO.EndOfStreamException();

                switch (num2)
                {
                    case 8:
                    {
                        instance.EventID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.MonsterID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
        public static LevelEvent DeserializeLength(Stream stream, int length, LevelEvent instance)
        {
            // The bound comes from the caller instead of a prefix; a length of 0 returns at once
            // without reading.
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
                        instance.EventID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.MonsterID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
        public static void Serialize(Stream stream, LevelEvent instance)
        {
            // [ThreadStatic] initializers run only on the first thread, so other threads start
            // with null and create their own stack here.
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var tempStream = stack.Pop();
            // Both fields are written even when they are 0; for example, EventID 1 and MonsterID
            // 150 give the bytes 08 01 10 96 01.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.EventID);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.MonsterID);
            stack.Push(tempStream);
        }
        
        public static byte[] SerializeToBytes(LevelEvent instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray returns just the written bytes, not the whole internal buffer.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, LevelEvent instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // The varint byte count tells DeserializeLengthDelimited where this message ends.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        /// <summary>
        /// Each thread gets its own stack instance, which works together with the null check in
        /// Serialize.
        /// </summary>
        [System.ThreadStatic]
        static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
    
}
