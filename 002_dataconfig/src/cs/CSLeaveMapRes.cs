/*
 * Reads and writes a protocol buffer message that carries one integer result code as field 1.
 * Decoding either reads until the stream ends or stops at a byte limit, which the length-delimited
 * form takes from a leading varint. Both loops assign RetCode when they see its key and skip any
 * other field. Encoding always writes the key and value, even when RetCode is 0.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSLeaveMapRes
	{
		
		
		//required int32 retCode = 1
		public int RetCode { get; set; }
        
        public CSLeaveMapRes()
		{
            Clear();
		}
		/// <summary>
		/// Clear all fields to there default values but doesn't deallocate any reference fields to allow reuse.
		/// </summary>
		public void Clear()
		{
			// Deserializing into an existing instance does not call Clear, so a RetCode absent
			// from the input keeps its earlier value.
			RetCode = 0;
        }
		#region Serialization code
		
		public static CSLeaveMapRes Deserialize(Stream stream)
		{
			CSLeaveMapRes instance = new CSLeaveMapRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSLeaveMapRes DeserializeLengthDelimited(Stream stream)
		{
			CSLeaveMapRes instance = new CSLeaveMapRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSLeaveMapRes DeserializeLength(Stream stream, int length)
		{
			CSLeaveMapRes instance = new CSLeaveMapRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSLeaveMapRes Deserialize(byte[] buffer)
		{
			CSLeaveMapRes instance = new CSLeaveMapRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSLeaveMapRes Deserialize(byte[] buffer, CSLeaveMapRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSLeaveMapRes Deserialize(Stream stream, CSLeaveMapRes instance)
		{
			while (true)
			{
				var key = stream.ReadByte();
				switch (key)
				{
					case -1:
						return instance;
					// Key 8 is field 1 with wire type 0, a varint: (1 << 3) | 0.
					case 8:
						// The varint is read as 64 bits and truncated to int, so a negative code
						// written as a ten-byte sign-extended varint comes back as the same
						// negative value.
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
  				}
					
				Key keyStructure = ProtocolParser.ReadKey((byte)key, stream);
				if (keyStructure.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

ProtocolParser.SkipKey(stream, keyStructure);
			}
		}
		
		public static CSLeaveMapRes DeserializeLengthDelimited(Stream stream, CSLeaveMapRes instance)
		{
			// The length is an unsigned varint cast to int, and DeserializeLength then reads
			// exactly that many bytes.
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static CSLeaveMapRes DeserializeLength(Stream stream, int length, CSLeaveMapRes instance)
		{
			long limit = stream.Position + length;
			// For example, length 2 with bytes 08 05 sets RetCode to 5 and ends with Position
			// equal to the limit. A value that runs past the limit leaves Position beyond it, and
			// the check after the loop throws.
			while (stream.Position < limit)
			{
				int field_key = stream.ReadByte();
				switch (field_key)
				{
					case -1:
						throw new EndOfStreamException();
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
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

		
		public static void Serialize(Stream stream, CSLeaveMapRes instance)
		{
			// The ThreadStatic initializer runs only on the thread that initializes the class, so
			// other threads find null and create their stack here.
			if (stack == null) stack = new ThreadUnsafeStack();
			var msTemp = stack.Pop();
			stream.WriteByte(8);//Key
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
			stack.Push(msTemp);
		}

		/// <summary>
		/// Helper to serialize to a byte array
		/// </summary>
		/// <returns></returns>
		public static byte[] SerializeToBytes(CSLeaveMapRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CSLeaveMapRes instance)
		{
			// The message is serialized to an array first so its length is known. RetCode 5 gives
			// 08 05, so the stream receives 02 08 05.
			byte[] protobuf = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, ((uint)protobuf.Length));
			stream.Write(protobuf, 0, protobuf.Length);
		}

		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
		#endregion



	}
}
