/*
 * Reads and writes a protocol buffer message that has no fields, so decoding only validates and
 * skips whatever keys arrive, and encoding produces no bytes. The static Deserialize overloads all
 * lead into two loops. One reads until the stream ends. The other stops at a byte count, which the
 * length-delimited form takes from a leading varint. When a length prefix is needed, serializing
 * goes through SerializeToBytes.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSLeaveMapReq
	{
		
		
        
        public CSLeaveMapReq()
		{
            Clear();
		}
		/// <summary>
		/// Clear all fields to there default values but doesn't deallocate any reference fields to allow reuse.
		/// </summary>
		public void Clear()
		{
		}
		#region Serialization code
		
		public static CSLeaveMapReq Deserialize(Stream stream)
		{
			CSLeaveMapReq instance = new CSLeaveMapReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSLeaveMapReq DeserializeLengthDelimited(Stream stream)
		{
			CSLeaveMapReq instance = new CSLeaveMapReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSLeaveMapReq DeserializeLength(Stream stream, int length)
		{
			CSLeaveMapReq instance = new CSLeaveMapReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSLeaveMapReq Deserialize(byte[] buffer)
		{
			CSLeaveMapReq instance = new CSLeaveMapReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSLeaveMapReq Deserialize(byte[] buffer, CSLeaveMapReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSLeaveMapReq Deserialize(Stream stream, CSLeaveMapReq instance)
		{
			// This loop consumes the whole stream, and end of stream (-1) is its normal exit, so
			// the message must be the last thing in the stream.
			while (true)
			{
				var key = stream.ReadByte();
				switch (key)
				{
					case -1:
						return instance;
  				}
					
				// With no declared fields, every key lands here. ReadKey gets the byte already
				// read so it can finish a multi-byte key, and SkipKey then skips the value
				// according to its wire type.
				Key keyStructure = ProtocolParser.ReadKey((byte)key, stream);
				if (keyStructure.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

ProtocolParser.SkipKey(stream, keyStructure);
			}
		}
		
		public static CSLeaveMapReq DeserializeLengthDelimited(Stream stream, CSLeaveMapReq instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static CSLeaveMapReq DeserializeLength(Stream stream, int length, CSLeaveMapReq instance)
		{
			// The stream's Position must be readable. With length 0 the limit equals the current
			// position, so the loop never runs and the instance is returned as is.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int field_key = stream.ReadByte();
				switch (field_key)
				{
					case -1:
						throw new EndOfStreamException();
  				}
					
				Key keyStructure = ProtocolParser.ReadKey((byte)field_key, stream);
				if (keyStructure.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

ProtocolParser.SkipKey(stream, keyStructure);
			}
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		
		public static void Serialize(Stream stream, CSLeaveMapReq instance)
		{
			if (stack == null)
				stack = new ThreadUnsafeStack();
			// The scratch buffer is taken and returned without anything being written, so an
			// instance encodes to zero bytes and SerializeLengthDelimited emits a single length
			// byte of 0.
			var msTemp = stack.Pop();
			stack.Push(msTemp);
		}

		/// <summary>
		/// Helper to serialize to a byte array
		/// </summary>
		/// <returns></returns>
		public static byte[] SerializeToBytes(CSLeaveMapReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CSLeaveMapReq instance)
		{
			byte[] protobuf = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, ((uint)protobuf.Length));
			stream.Write(protobuf, 0, protobuf.Length);
		}

		/// <summary>
		/// A ThreadStatic initializer runs only once, on the thread that initializes the class, so
		/// other threads see null here until Serialize creates their stack.
		/// </summary>
		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
		#endregion



	}
}
