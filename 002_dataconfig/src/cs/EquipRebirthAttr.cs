/*
 * Holds a pair of unsigned 32-bit numbers and converts them to and from the protocol buffers wire
 * format with the SilentOrbit ProtocolParser helpers. The convenience overloads create a fresh
 * instance or wrap a byte array in a MemoryStream, then hand off to one of three readers: read to
 * end of stream, read a varint length prefix first, or read a caller-given number of bytes.
 * Serialize writes both fields, and SerializeLengthDelimited prefixes that output with its byte
 * count.
 */
using System;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class EquipRebirthAttr
	{
		public EquipRebirthAttr()
		{
			// Both properties start at zero, so a field missing from the input stream reads back
			// as 0.
			Clear();
		}
		
		public void Clear()
		{
			this.Key = (uint)0;
			this.Value = (uint)0;
		}

		public uint Key { get;set; }
		public uint Value { get;set; }
		

		public static cs.EquipRebirthAttr Deserialize(System.IO.Stream stream)
		{
			cs.EquipRebirthAttr instance = new cs.EquipRebirthAttr();
			Deserialize(stream, instance);
			return instance;
		}

		public static cs.EquipRebirthAttr DeserializeLengthDelimited(System.IO.Stream stream)
		{
			cs.EquipRebirthAttr instance = new cs.EquipRebirthAttr();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static cs.EquipRebirthAttr DeserializeLength(System.IO.Stream stream, int length)
		{
			cs.EquipRebirthAttr instance = new cs.EquipRebirthAttr();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static cs.EquipRebirthAttr Deserialize(byte[] buffer)
		{
			cs.EquipRebirthAttr instance = new cs.EquipRebirthAttr();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The given instance is not cleared first, so any field absent from the buffer keeps its
		/// earlier value.
		/// </summary>
		public static cs.EquipRebirthAttr Deserialize(byte[] buffer, cs.EquipRebirthAttr instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte returns -1, so the stream must end exactly where this message ends.
		/// </summary>
		public static cs.EquipRebirthAttr Deserialize(System.IO.Stream stream, cs.EquipRebirthAttr instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 8 is field 1 with varint wire type (1 << 3 | 0), and 16 is field 2
					// varint. Matching the single byte skips a full key decode.
					case 8:
						instance.Key = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Value = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				// Any other byte is decoded as a full key and its payload skipped, so unknown
				// fields are ignored. Field 0 is never valid in protocol buffers and aborts the
				// read.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static cs.EquipRebirthAttr DeserializeLengthDelimited(System.IO.Stream stream, cs.EquipRebirthAttr instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			// The limit is counted from after the prefix. For example, a prefix byte of 4 read at
			// position 10 leaves Position at 11, so the limit is 15.
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Stopping exactly on the limit is the normal end. Overshooting means a field
					// ran past the message and throws.
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike the read-to-end overload, running out of input before the limit is an
				// error.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.Key = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Value = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static cs.EquipRebirthAttr DeserializeLength(System.IO.Stream stream, int length, cs.EquipRebirthAttr instance)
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
						instance.Key = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Value = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// A ThreadStatic initializer runs on only one thread, so the other threads see null until
		/// Serialize creates their own stack.
		/// </summary>
		[ThreadStatic]
		static MemoryStreamStack stack = new ThreadUnsafeStack();

		public static void Serialize(System.IO.Stream stream, cs.EquipRebirthAttr instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var msKey = stack.Pop();
			// Both fields are written even when zero. For example, Key 1 and Value 300 give the
			// bytes 08 01 10 AC 02.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Key);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Value);
			stack.Push(msKey);
		}
	
		public static byte[] SerializeToBytes(cs.EquipRebirthAttr instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				cs.EquipRebirthAttr.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes into a temporary array first, because the varint byte count must be written
		/// before the message. The 5-byte example above gets prefix 05.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, cs.EquipRebirthAttr instance)
		{
			var data = cs.EquipRebirthAttr.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
