/*
 * Encodes and decodes a request message that carries one unsigned group number, in the protocol
 * buffers wire format, through SilentOrbit's ProtocolParser. The Deserialize overloads differ only
 * in where the message ends. The plain stream form reads to the end of the stream. The
 * length-delimited form first reads a varint byte count, and the length form takes that count from
 * the caller. The byte-array forms wrap the buffer in a MemoryStream and use the plain form.
 * Serialize writes the single field, and SerializeToBytes and SerializeLengthDelimited build on
 * it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs{
	public class CSQueryLevelInfoReq
	{
		/// <summary>
		/// A ThreadStatic initializer runs only on the thread that first touches the class, so
		/// other threads see null here. Serialize checks for null and creates the stack before
		/// using it.
		/// </summary>
		[System.ThreadStatic]
		private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new ThreadUnsafeStack();
		
		public CSQueryLevelInfoReq()
		{
			this.Clear();
		}
		
		public uint GroupID { get; set; }
		
		public void Clear()
		{
			GroupID = 0;
		}
		public static CSQueryLevelInfoReq Deserialize(System.IO.Stream stream)
		{
			CSQueryLevelInfoReq instance = new CSQueryLevelInfoReq();
			CSQueryLevelInfoReq.Deserialize(stream, instance);
			return instance;
		}

		public static CSQueryLevelInfoReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSQueryLevelInfoReq instance = new CSQueryLevelInfoReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSQueryLevelInfoReq DeserializeLength(System.IO.Stream stream, int length)
		{
			CSQueryLevelInfoReq instance = new CSQueryLevelInfoReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSQueryLevelInfoReq Deserialize(byte[] buffer)
		{
			CSQueryLevelInfoReq instance = new CSQueryLevelInfoReq();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSQueryLevelInfoReq Deserialize(byte[] buffer, CSQueryLevelInfoReq instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance without clearing it first, so a field missing from the stream
		/// keeps whatever value the instance already held. It stops quietly at the end of the
		/// stream, so an empty stream leaves GroupID unchanged.
		/// </summary>
		public static CSQueryLevelInfoReq Deserialize(System.IO.Stream stream, CSQueryLevelInfoReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				break;
				switch (keyByte)
				{
					// Key byte 8 is field 1 with varint wire type (1 << 3 | 0). Keys for other
					// fields or wire types fall to the default branch, which decodes the full key
					// and skips its value.
					case 8:
					instance.GroupID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
		public static CSQueryLevelInfoReq DeserializeLengthDelimited(System.IO.Stream stream, CSQueryLevelInfoReq instance)
		{
			// Example: a prefix byte 2 read at Position 10 leaves Position at 11, so limit is 13.
			// Key 8 at 11 and a one-byte value at 12 end exactly on 13, and the loop breaks; a
			// value running past 13 throws instead. The stream must support Position.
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
					instance.GroupID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

		public static CSQueryLevelInfoReq DeserializeLength(System.IO.Stream stream, int length, CSQueryLevelInfoReq instance)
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
					instance.GroupID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
		public static void Serialize(System.IO.Stream stream, CSQueryLevelInfoReq instance)
		{
			if (CSQueryLevelInfoReq.stack == null) CSQueryLevelInfoReq.stack = new ThreadUnsafeStack();
			var ms = CSQueryLevelInfoReq.stack.Pop();
			// The field is written even when GroupID is 0, giving the two bytes 08 00.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.GroupID);
			CSQueryLevelInfoReq.stack.Push(ms);
		}

		public static byte[] SerializeToBytes(CSQueryLevelInfoReq instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms,instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, CSQueryLevelInfoReq instance)
		{
			// The body is built in full first because its byte count must be written before it.
			// GroupID 5 gives the body 08 05 and the output 02 08 05.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

	}
	
}
