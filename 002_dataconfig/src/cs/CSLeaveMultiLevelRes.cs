/*
 * Carries one integer, RetCode, as protocol buffer field 1 encoded as a varint, with the same
 * reading and writing entry points as the request type. Readers either run to end of stream, stop
 * at a length prefix taken from the stream, or stop at a caller-supplied byte count. Writers
 * produce the bare fields, a byte array, or a length-prefixed copy. The convenience overloads
 * allocate a new instance and delegate to the overloads that fill one in place.
 */
#pragma warning disable 1591, 0612, 3021
using System;
using c_indie = global::cs;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
    public class CSLeaveMultiLevelRes
    {
        public CSLeaveMultiLevelRes()
        {
            Clear();
        }

        public int RetCode { get; set; }
    
        /// <summary>
        /// Deserializing into an existing instance does not call this. Call it first if a reused
        /// response must not keep an old RetCode when the input omits field 1.
        /// </summary>
        public void Clear()
        {
            RetCode = 0;
        }

		#region SilentOrbit

        /// <summary>
        /// Only the thread that first initializes the class gets this initializer's value; other
        /// threads see null until Serialize assigns a new stack.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();

        static public CSLeaveMultiLevelRes Deserialize(global::System.IO.Stream stream)
        {
            CSLeaveMultiLevelRes instance = new CSLeaveMultiLevelRes();
            Deserialize(stream, instance);
            return instance;
        }

        static public CSLeaveMultiLevelRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CSLeaveMultiLevelRes instance = new CSLeaveMultiLevelRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        static public CSLeaveMultiLevelRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CSLeaveMultiLevelRes instance = new CSLeaveMultiLevelRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        static public CSLeaveMultiLevelRes Deserialize(byte[] buffer)
        {
            var instance = new CSLeaveMultiLevelRes();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        static public CSLeaveMultiLevelRes Deserialize(byte[] buffer, CSLeaveMultiLevelRes instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// End of stream is the only stop condition, so trailing bytes of another message would be
        /// parsed as fields of this one. Zero bytes of input yield RetCode unchanged.
        /// </summary>
        static public CSLeaveMultiLevelRes Deserialize(global::System.IO.Stream stream, CSLeaveMultiLevelRes instance)
        {
            while (true)
            {
                int key = stream.ReadByte();
                if(key == -1)
                    break;
                switch (key)
                {
                    // Field 1, wire type varint. A negative RetCode survives the ulong write and
                    // this int cast, because only the low 32 bits are kept.
                    case 8:
						
                        instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        // ReadKey decodes the rest of the key from the already-read first byte.
                        // SkipKey then discards the value according to its wire type, so newer
                        // fields do not break older readers.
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

        static public CSLeaveMultiLevelRes DeserializeLengthDelimited(global::System.IO.Stream stream, CSLeaveMultiLevelRes instance)
        {

            // The limit is an absolute position: the prefix value plus the position just after the
            // prefix. An empty body (prefix 0) reads nothing and returns the instance as it was.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                

                int key = stream.ReadByte();
                if(key == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (key)
                {
                    case 8:
						
                        instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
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
            // This throws when the last field's bytes extended beyond the declared length.
            if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }

        static public CSLeaveMultiLevelRes DeserializeLength(global::System.IO.Stream stream, int length, CSLeaveMultiLevelRes instance)
        {

            // The caller gives the body length directly, so no prefix is consumed; with length 0
            // the loop does not run.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int key = stream.ReadByte();
                if(key == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (key)
                {
                    case 8:
						
                        instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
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
        /// Writes 8 followed by the varint of RetCode every time, including 0, so the message is
        /// never empty.
        /// </summary>
        static public void Serialize(global::System.IO.Stream stream, CSLeaveMultiLevelRes instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            var ms = stack.Pop();

            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
            stack.Push(ms);
        }

        	static public byte[] SerializeToBytes(CSLeaveMultiLevelRes instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is built in full first so its length is known before the prefix is written. For
        /// example, RetCode 0 gives body 8, 0 and output 2, 8, 0.
        /// </summary>
        static public void SerializeLengthDelimited(global::System.IO.Stream stream, CSLeaveMultiLevelRes instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
		#endregion
    }
	
}

#pragma warning restore 1591, 0612, 3021
