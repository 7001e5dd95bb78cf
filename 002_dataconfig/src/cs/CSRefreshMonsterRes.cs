/*
 * Encodes and decodes a response that carries only a signed return code, in the protocol buffers
 * wire format, via SilentOrbit's ProtocolParser. The plain stream decoder reads to the end of the
 * stream. The length-delimited decoder first reads a varint byte count, and the length decoder
 * takes that count from the caller. The byte-array forms wrap the buffer in a MemoryStream.
 * Serialize writes the one field, and the byte-array and length-prefixed writers build on it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs{
	public class CSRefreshMonsterRes
	{
		/// <summary>
		/// The ThreadStatic initializer runs only on the first thread to touch the class, so
		/// Serialize creates the stack itself wherever it finds null.
		/// </summary>
		[System.ThreadStatic]
		private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new ThreadUnsafeStack();
		
		public CSRefreshMonsterRes()
		{
			this.Clear();
		}
		
		public int RetCode { get; set; }
		
		public void Clear()
		{
			RetCode = 0;
		}
		public static CSRefreshMonsterRes Deserialize(System.IO.Stream stream)
		{
			CSRefreshMonsterRes instance = new CSRefreshMonsterRes();
			CSRefreshMonsterRes.Deserialize(stream, instance);
			return instance;
		}

		public static CSRefreshMonsterRes DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSRefreshMonsterRes instance = new CSRefreshMonsterRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSRefreshMonsterRes DeserializeLength(System.IO.Stream stream, int length)
		{
			CSRefreshMonsterRes instance = new CSRefreshMonsterRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSRefreshMonsterRes Deserialize(byte[] buffer)
		{
			CSRefreshMonsterRes instance = new CSRefreshMonsterRes();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSRefreshMonsterRes Deserialize(byte[] buffer, CSRefreshMonsterRes instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Overwrites RetCode only when field 1 appears. An empty stream leaves the instance's
		/// value as it was, and reading stops quietly at the end of the stream.
		/// </summary>
		public static CSRefreshMonsterRes Deserialize(System.IO.Stream stream, CSRefreshMonsterRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				break;
				switch (keyByte)
				{
					case 8:
					// Example: RetCode -2 is sent as the 64-bit varint 0xFFFFFFFFFFFFFFFE, and the
					// int cast keeps its low 32 bits, giving -2. Any value outside int range is
					// truncated to its low 32 bits the same way.
					instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			return instance;
		}
		public static CSRefreshMonsterRes DeserializeLengthDelimited(System.IO.Stream stream, CSRefreshMonsterRes instance)
		{
			// With prefix 2 read at Position 0, Position becomes 1 and limit becomes 3. The bytes
			// 08 00 end exactly at 3 and the loop breaks. The stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
					break;
					else
					throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
					instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			return instance;
		}

		public static CSRefreshMonsterRes DeserializeLength(System.IO.Stream stream, int length, CSRefreshMonsterRes instance)
		{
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
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
					instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			return instance;
		}
		public static void Serialize(System.IO.Stream stream, CSRefreshMonsterRes instance)
		{
			if (CSRefreshMonsterRes.stack == null) CSRefreshMonsterRes.stack = new ThreadUnsafeStack();
			var ms = CSRefreshMonsterRes.stack.Pop();
			stream.WriteByte(8);
			// The code is written even when it is 0, as 08 00. A negative code takes 11 bytes: the
			// key plus a ten-byte varint.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
			CSRefreshMonsterRes.stack.Push(ms);
		}

		public static byte[] SerializeToBytes(CSRefreshMonsterRes instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms,instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, CSRefreshMonsterRes instance)
		{
			// Serializing to an array first gives the length to write ahead of the body. RetCode 1
			// yields 02 08 01.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

	}
	
}
