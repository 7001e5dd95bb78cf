/*
 * Decodes and encodes a record with four fields: a nested MyUint64 RoleID (field 1,
 * length-delimited), WeaponID and Level (fields 2 and 3, varints), and RoleName (field 4, a UTF-8
 * string). Decoding reuses an existing RoleID object when one is present instead of replacing it.
 * Serialize treats RoleID and RoleName as required and throws when either is null. It measures
 * RoleID's encoded length with a pooled scratch stream so the length can be written before the
 * bytes.
 */
#pragma warning disable 1591, 0612, 3021
using System;
using c_indie = global::cs;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
    public class GoodJobData
    {
        /// <summary>
        /// RoleID is null at construction, so Clear leaves it null, and a new instance cannot be
        /// serialized until RoleID is assigned.
        /// </summary>
        public GoodJobData()
        {
            Clear();
        }

        public MyUint64 RoleID { get; set; }

        public uint WeaponID { get; set; }

        public uint Level { get; set; }

        public string RoleName { get; set; }
    
        /// <summary>
        /// RoleID is cleared in place rather than dropped, so a reused instance keeps its MyUint64
        /// object for the next decode. RoleName is reset to an empty string, which Serialize
        /// accepts, unlike null.
        /// </summary>
        public void Clear()
        {
            if( RoleID != null )
            {
                RoleID.Clear();
            }
            WeaponID = 0;
            Level = 0;
            RoleName = "";
        }

		#region SilentOrbit

        /// <summary>
        /// Only the first thread to initialize the class sees this initializer's value; Serialize
        /// creates the stack when it finds null on another thread.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();

        static public GoodJobData Deserialize(global::System.IO.Stream stream)
        {
            GoodJobData instance = new GoodJobData();
            Deserialize(stream, instance);
            return instance;
        }

        static public GoodJobData DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GoodJobData instance = new GoodJobData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        static public GoodJobData DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GoodJobData instance = new GoodJobData();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        static public GoodJobData Deserialize(byte[] buffer)
        {
            var instance = new GoodJobData();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        static public GoodJobData Deserialize(byte[] buffer, GoodJobData instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads to end of stream. Fields absent from the input keep their current values, and a
        /// repeated scalar field keeps its last value.
        /// </summary>
        static public GoodJobData Deserialize(global::System.IO.Stream stream, GoodJobData instance)
        {
            while (true)
            {
                int key = stream.ReadByte();
                if(key == -1)
                    break;
                switch (key)
                {
                    // Key 10 is field 1 with wire type 2. When RoleID already exists, its contents
                    // are decoded into the same object, so any outside reference to it sees the
                    // new value.
                    case 10:
						
                        if( instance.RoleID == null )
                        {
                            instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
                        }
                        continue;
                    // Keys 16 and 24 are varint fields 2 and 3, read straight into unsigned 32-bit
                    // values.
                    case 16:
						
                        instance.WeaponID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
						
                        instance.Level = ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Key 34 is field 4 with wire type 2, a length-prefixed string.
                    case 34:
						
                        instance.RoleName = ProtocolParser.ReadString(stream);
                        continue;

                    // Unknown fields, and keys longer than one byte, go through ReadKey and are
                    // skipped by wire type. A field number of 0 means the input is misaligned and
                    // is rejected.
                    default:
                        Key keyHeader = ProtocolParser.ReadKey((byte)key, stream);
                        uint field = keyHeader.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, keyHeader);
                        continue;
                }
            }

            return instance;
        }

        static public GoodJobData DeserializeLengthDelimited(global::System.IO.Stream stream, GoodJobData instance)
        {

            // The limit is the prefix value plus the position just after the prefix. The nested
            // RoleID reads its own prefix, so it ends inside this limit when the data is
            // consistent.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                

                int key = stream.ReadByte();
                if(key == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (key)
                {
                    case 10:
						
                        if( instance.RoleID == null )
                        {
                            instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
                        }
                        continue;
                    case 16:
						
                        instance.WeaponID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
						
                        instance.Level = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
						
                        instance.RoleName = ProtocolParser.ReadString(stream);
                        continue;

                    default:
                        Key keyHeader = ProtocolParser.ReadKey((byte)key, stream);
                        uint field = keyHeader.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, keyHeader);
                        continue;
                }
            }
            // The error is raised when the last field decoded ran beyond the declared length.
            if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }

        static public GoodJobData DeserializeLength(global::System.IO.Stream stream, int length, GoodJobData instance)
        {

            // The caller supplies the body size, so no prefix is read; the same boundary check
            // follows the loop.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int key = stream.ReadByte();
                if(key == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (key)
                {
                    case 10:
						
                        if( instance.RoleID == null )
                        {
                            instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
                        }
                        continue;
                    case 16:
						
                        instance.WeaponID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
						
                        instance.Level = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
						
                        instance.RoleName = ProtocolParser.ReadString(stream);
                        continue;

                    default:
                        Key keyHeader = ProtocolParser.ReadKey((byte)key, stream);
                        uint field = keyHeader.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, keyHeader);
                        continue;
                }
            }
            if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }


        /// <summary>
        /// Fields go out in order 1 to 4. RoleID is checked before anything is written. RoleName is
        /// checked only after fields 1 to 3 are already in stream, so a null name throws with those
        /// bytes written.
        /// </summary>
        static public void Serialize(global::System.IO.Stream stream, GoodJobData instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            var ms = stack.Pop();
            if(instance.RoleID == null)
                throw new ProtocolBufferException("RoleID is required by the proto specification.");
            stream.WriteByte(10);
            // The scratch stream is emptied before use because a reused stream may still hold
            // bytes from an earlier call on this thread.
            ms.SetLength(0L);
            MyUint64.Serialize(ms, instance.RoleID);
            uint n__RoleID = (uint)ms.Length;
            ProtocolParser.WriteUInt32(stream, n__RoleID);
            ms.WriteTo(stream);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, instance.WeaponID);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt32(stream, instance.Level);
            if(instance.RoleName == null)
                throw new ProtocolBufferException("RoleName is required by the proto specification.");
            stream.WriteByte(34);
            // WriteBytes adds a varint length before the UTF-8 bytes. Example: "Ab" is written as
            // 34, 2, then the two character bytes. The length is the byte count, not the character
            // count.
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.RoleName));
            stack.Push(ms);
        }

        	static public byte[] SerializeToBytes(GoodJobData instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The message is encoded completely first so its exact byte count can go in the prefix;
        /// DeserializeLengthDelimited reads that prefix to find where the record ends.
        /// </summary>
        static public void SerializeLengthDelimited(global::System.IO.Stream stream, GoodJobData instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
		#endregion
    }
	
}

#pragma warning restore 1591, 0612, 3021
