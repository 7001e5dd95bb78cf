//This file is auto-generated. Modify at your own risk.
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs
{
    /// <summary>
    /// 犁地机副本结算界面打开
    /// </summary>
    public class CSMultiLevelCloseAccountPageReq
    {
		
		/// <summary>
		/// Clear is the only setup the constructor does. With no fields in this class, a new
		/// instance has no state to fill in.
		/// </summary>
		public CSMultiLevelCloseAccountPageReq()
		{
			Clear();
		}
		
		/// <summary>
		/// Has nothing to reset because the class declares no properties.
		/// </summary>
		public void Clear()
		{
		}
		
		/// <summary>
		/// Parses until the stream reports its end, not up to a length prefix. Any bytes after this
		/// message in the same stream would be consumed as if they belonged to it.
		/// </summary>
		public static CSMultiLevelCloseAccountPageReq Deserialize(Stream stream)
		{
			CSMultiLevelCloseAccountPageReq instance = new CSMultiLevelCloseAccountPageReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSMultiLevelCloseAccountPageReq DeserializeLengthDelimited(Stream stream)
		{
			CSMultiLevelCloseAccountPageReq instance = new CSMultiLevelCloseAccountPageReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSMultiLevelCloseAccountPageReq DeserializeLength(Stream stream, int length)
		{
			CSMultiLevelCloseAccountPageReq instance = new CSMultiLevelCloseAccountPageReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Every byte of the array is read as part of the message. The wrapping MemoryStream is
		/// disposed once parsing ends.
		/// </summary>
		public static CSMultiLevelCloseAccountPageReq Deserialize(byte[] buffer)
		{
			CSMultiLevelCloseAccountPageReq instance = new CSMultiLevelCloseAccountPageReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSMultiLevelCloseAccountPageReq Deserialize(byte[] buffer, CSMultiLevelCloseAccountPageReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		

		/// <summary>
		/// Reads one tag at a time until ReadByte returns -1. No field is known to this class, so
		/// every tag goes to the default branch and is skipped. An empty stream and a stream
		/// holding only unknown fields both yield the same empty instance.
		/// </summary>
		public static CSMultiLevelCloseAccountPageReq Deserialize(Stream stream, CSMultiLevelCloseAccountPageReq instance)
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
					
					default:
						
						Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
					    uint field = keyObj.Field;
						// Field number 0 is never valid in protocol buffers. It means the reader
						// is misaligned or the data is corrupt.
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						// SkipKey uses the wire type inside the key to step over the value,
						// leaving the stream on the next tag.
						ProtocolParser.SkipKey(stream, keyObj);
						continue;
				}
			}

		
			return instance;
		}
		

		public static CSMultiLevelCloseAccountPageReq DeserializeLengthDelimited(Stream stream, CSMultiLevelCloseAccountPageReq instance)
		{
			// The prefix is a varint giving the byte count of the body that follows.
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}


		public static CSMultiLevelCloseAccountPageReq DeserializeLength(Stream stream, int length, CSMultiLevelCloseAccountPageReq instance)
		{
			// The limit is an absolute position. For example, at Position 10 with length 3,
			// reading stops at 13. The stream must support Position.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Being beyond the limit means the last skipped field ran past the declared
					// length.
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int key = stream.ReadByte();
				// Here end of stream is an error, unlike in the unbounded Deserialize, because the
				// prefix promised more bytes.
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					
					default:
						
						Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
					    uint field = keyObj.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, keyObj);
						continue;
						
				}
			}

		
			return instance;
		}
		
        /// <summary>
        /// A ThreadStatic initializer runs only on the first thread that uses the class. Other
        /// threads see null until Serialize creates their stack.
        /// </summary>
        [ThreadStatic] static MemoryStreamStack stack = new ThreadUnsafeStack();

        /// <summary>
        /// Emits no bytes because there are no fields to encode, so SerializeToBytes returns an
        /// empty array.
        /// </summary>
        public static void Serialize(Stream stream, CSMultiLevelCloseAccountPageReq instance)
		{
            if (stack == null) stack = new ThreadUnsafeStack();
            var buffer = stack.Pop();
            stack.Push(buffer);
		}
		
		public static byte[] SerializeToBytes(CSMultiLevelCloseAccountPageReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CSMultiLevelCloseAccountPageReq instance)
		{
			// The body is built in full first so its size is known before the prefix is written.
			// For this message the output is a single length byte of 0.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length); 
			stream.Write(buffer, 0, buffer.Length);
		}
		
    }
	
}
