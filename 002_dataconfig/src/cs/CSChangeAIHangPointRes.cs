/*
 * Reads and writes a message with one unsigned integer field, RetCode, encoded as protocol buffer
 * field 1 in varint form. Every Deserialize overload parses through the same key loop; they differ
 * in whether parsing ends at the end of the stream, after a varint length prefix, or after a
 * length the caller passes. Serialize writes only the field's key and value. SerializeToBytes
 * captures that output in an array, and SerializeLengthDelimited prefixes it with its byte count
 * so DeserializeLengthDelimited can read it back out of a longer stream.
 */
namespace cs{
    using scg = global::System.Collections.Generic;
    using SilentOrbit.ProtocolBuffers;
    using System.IO;  
    public partial class CSChangeAIHangPointRes
    {
#region Properties
        /// <summary>
        /// Field 1 on the wire, reset to 0 by Clear. It is written on every Serialize, including
        /// when it is 0.
        /// </summary>
        public uint RetCode { get; set; }
#endregion

        public CSChangeAIHangPointRes()
        {
            Clear();
        }

        public void Clear()
        {
            RetCode=0;
        }
        
        
        /// <summary>
        /// Only the first thread to touch the class runs this initializer; on any other thread the
        /// field starts null, which Serialize handles.
        /// </summary>
        [System.ThreadStatic]
        static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		
		public static CSChangeAIHangPointRes Deserialize(Stream stream)
        {   
			CSChangeAIHangPointRes instance = new CSChangeAIHangPointRes();
            Deserialize(stream, instance);
			return instance;
		}

		public static CSChangeAIHangPointRes DeserializeLengthDelimited(Stream stream)
        {   
			CSChangeAIHangPointRes instance = new CSChangeAIHangPointRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSChangeAIHangPointRes DeserializeLength(Stream stream, int length)
        {   
			CSChangeAIHangPointRes instance = new CSChangeAIHangPointRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSChangeAIHangPointRes Deserialize(byte[] buffer)
        {          
			CSChangeAIHangPointRes instance = new CSChangeAIHangPointRes();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSChangeAIHangPointRes Deserialize(byte[] buffer, CSChangeAIHangPointRes instance)
        {         
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Ends cleanly only at end of stream, so the whole stream is taken as one message.
		/// Existing values are not reset, and a repeated field 1 overwrites the earlier one.
		/// </summary>
		public static CSChangeAIHangPointRes Deserialize(Stream stream, CSChangeAIHangPointRes instance)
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
						// Key byte 8 means field 1 with wire type varint.
						case 8:
						{
							instance.RetCode= ProtocolParser.ReadUInt32(stream);
							break;
						}
						
                    // Unknown keys are decoded in full, since a key can take more than one byte. A
                    // field number of 0 is treated as corruption; otherwise the field's payload is
                    // skipped according to its wire type.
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

		public static CSChangeAIHangPointRes DeserializeLengthDelimited(Stream stream, CSChangeAIHangPointRes instance)
        {

            // The prefix is turned into an absolute end position. For example, prefix 2 at
            // Position 40 gives limit 42, which fits key 8 and a one-byte RetCode.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
				// Landing exactly on the limit finishes the message. Passing it means the data
				// disagreed with its prefix, and that throws.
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
                    // Running out of data before the declared length is reached throws, unlike the
                    // unbounded overload.
                    throw new System.IO.EndOfStreamException();
                }
                switch (key)
                {
						case 8:
						{
							instance.RetCode= ProtocolParser.ReadUInt32(stream);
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


		public static CSChangeAIHangPointRes DeserializeLength(Stream stream, int length, CSChangeAIHangPointRes instance)
        {
            // Same bounded loop, with the byte count taken from the caller instead of a prefix in
            // the stream.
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
							instance.RetCode= ProtocolParser.ReadUInt32(stream);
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
				

		public static void Serialize(Stream stream, CSChangeAIHangPointRes instance)
        {
			// Creates the stack on threads where the thread-static initializer did not run.
			if (stack == null)
				stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var msInstance = stack.Pop();
			// RetCode 1 is written as 08 01; RetCode 0 still produces 08 00.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.RetCode);
			stack.Push(msInstance);
		}

		public static byte[] SerializeToBytes(CSChangeAIHangPointRes instance)
        {
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The message is serialized to an array first so that its length can precede it. 08 01
		/// becomes 02 08 01.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CSChangeAIHangPointRes instance)
        {
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}	
	
}
