/*
 * Maps a message with one unsigned integer field to and from the protocol buffer wire format, as
 * field 1 written as a varint. The static Deserialize overloads either make a new instance or fill
 * a given one, from a stream or a byte array. They differ only in where reading stops: at the end
 * of the stream, after a varint length prefix, or after a length the caller supplies. Serialize
 * writes the bare field. SerializeToBytes and SerializeLengthDelimited build on it, the latter
 * adding the length prefix that DeserializeLengthDelimited expects.
 */
namespace cs{
    using scg = global::System.Collections.Generic;
    using SilentOrbit.ProtocolBuffers;
    using System.IO;  
    public partial class CSChangeAIHangPointReq
    {
#region Properties
        /// <summary>
        /// Field 1 on the wire. Clear and the constructor set it to 0, and Serialize writes it even
        /// when it is 0.
        /// </summary>
        public uint RemoveNum { get; set; }
#endregion

        public CSChangeAIHangPointReq()
        {
            Clear();
        }

        public void Clear()
        {
            RemoveNum=0;
        }
        
        
        /// <summary>
        /// A thread-static field runs its initializer on only one thread, so other threads see null
        /// here until Serialize assigns a stack.
        /// </summary>
        [System.ThreadStatic]
        static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		
		public static CSChangeAIHangPointReq Deserialize(Stream stream)
        {   
			CSChangeAIHangPointReq instance = new CSChangeAIHangPointReq();
            Deserialize(stream, instance);
			return instance;
		}

		public static CSChangeAIHangPointReq DeserializeLengthDelimited(Stream stream)
        {   
			CSChangeAIHangPointReq instance = new CSChangeAIHangPointReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSChangeAIHangPointReq DeserializeLength(Stream stream, int length)
        {   
			CSChangeAIHangPointReq instance = new CSChangeAIHangPointReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSChangeAIHangPointReq Deserialize(byte[] buffer)
        {          
			CSChangeAIHangPointReq instance = new CSChangeAIHangPointReq();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSChangeAIHangPointReq Deserialize(byte[] buffer, CSChangeAIHangPointReq instance)
        {         
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte returns -1, so the stream must hold this message alone. The
		/// instance is not cleared first, so a field missing from the stream keeps its old value,
		/// and when field 1 repeats the last copy wins.
		/// </summary>
		public static CSChangeAIHangPointReq Deserialize(Stream stream, CSChangeAIHangPointReq instance)
        {   
			while (true)
            {
                int key = stream.ReadByte();
                if (key == -1)
                {
                    break;
                }
                switch (key)
                {
						// Key byte 8 is field 1 with wire type 0 (varint). Only a one-byte key
						// equal to 8 matches this case.
						case 8:
						{
							instance.RemoveNum= ProtocolParser.ReadUInt32(stream);
							break;
						}
						
                    // Any other key is read in full, since it may run past one byte. Field 0 is
                    // rejected, and the payload of an unknown field is skipped by its wire type.
                    default:
                        Key keyend = ProtocolParser.ReadKey((byte)key, stream);
	                    if (keyend.Field == 0)
	                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, keyend);
                        break;
                }
            }

			return instance;
		}

		public static CSChangeAIHangPointReq DeserializeLengthDelimited(Stream stream, CSChangeAIHangPointReq instance)
        {

            // The limit is absolute. A prefix of 2 read with Position then at 10 gives limit 12,
            // so key 8 plus a one-byte varint ends exactly at 12. The stream must support
            // Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
				// Stopping exactly on the limit ends the message. Overshooting means a field ran
				// past the declared length, and that throws.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
                int key = stream.ReadByte();
                if (key == -1)
                {
                    // Inside a declared length, an early end of stream is an error, not a normal
                    // finish.
                    throw new System.IO.EndOfStreamException();
                }
                switch (key)
                {
						case 8:
						{
							instance.RemoveNum= ProtocolParser.ReadUInt32(stream);
							break;
						}
						
                    default:
                        Key keyend = ProtocolParser.ReadKey((byte)key, stream);
	                    if (keyend.Field == 0)
	                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, keyend);
                        break;
                }
            }

			return instance;
		}


		public static CSChangeAIHangPointReq DeserializeLength(Stream stream, int length, CSChangeAIHangPointReq instance)
        {
            // Same loop as DeserializeLengthDelimited, but the byte count comes from the caller
            // instead of a prefix read from the stream.
            long limit = stream.Position + length;
            while (true)
            {
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
                int key = stream.ReadByte();
                if (key == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                switch (key)
                {
						case 8:
						{
							instance.RemoveNum= ProtocolParser.ReadUInt32(stream);
							break;
						}
						
                    default:
                        Key keyend = ProtocolParser.ReadKey((byte)key, stream);
	                    if (keyend.Field == 0)
	                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, keyend);
                        break;
                }
            }

			return instance;
		}
				

		public static void Serialize(Stream stream, CSChangeAIHangPointReq instance)
        {
			// Fills in the thread-static stack on threads that have not yet had one.
			if (stack == null)
				stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var msInstance = stack.Pop();
			// For RemoveNum 300 this writes 08 AC 02: the key byte, then 300 as a varint, with low
			// seven bits 0x2C plus the 0x80 continuation bit, then 0x02.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.RemoveNum);
			stack.Push(msInstance);
		}

		public static byte[] SerializeToBytes(CSChangeAIHangPointReq instance)
        {
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The payload is built in full first so its length is known. The bytes 08 AC 02 go out as
		/// 03 08 AC 02.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CSChangeAIHangPointReq instance)
        {
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}	
	
}
