/*
 * Encodes and decodes one skill cooldown entry as a protocol-buffer message of four varint fields:
 * an index, an ID and a remaining count as 32-bit values, and a remaining cooldown as a 64-bit
 * value. The decoders match each field's one-byte key directly and skip unknown keys; the three
 * loops differ only in where they stop. Serialize always writes all four fields, so an encoded
 * entry is never empty. Clear zeroes every field, which lets pooled entries be reused across
 * decodes.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class SkillCDInfo
	{
		public SkillCDInfo()
		{
			Clear();
		}

		public UInt32 SkillIndex { get; set; }

		public UInt32 SkillID { get; set; }

		public UInt32 SkillLeftCount { get; set; }

		public UInt64 SkillLeftCD { get; set; }

		public void Clear()
		{
			this.SkillIndex = 0;
			this.SkillID = 0;
			this.SkillLeftCount = 0;
			this.SkillLeftCD = 0;
		}

		public static SkillCDInfo Deserialize(Stream stream)
		{
			SkillCDInfo instance = new SkillCDInfo();
			Deserialize(stream, instance);
			return instance;
		}

		public static SkillCDInfo DeserializeLengthDelimited(Stream stream)
		{
			SkillCDInfo instance = new SkillCDInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static SkillCDInfo DeserializeLength(Stream stream, int length)
		{
			SkillCDInfo instance = new SkillCDInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static SkillCDInfo Deserialize(byte[] buffer)
		{
			SkillCDInfo instance = new SkillCDInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static SkillCDInfo Deserialize(byte[] buffer, SkillCDInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads to the end of the stream. Keys 8, 16, 24 and 32 are fields 1 to 4 with the varint
		/// wire type ((n&lt;&lt;3)|0). Absent fields keep whatever instance already held, so clear
		/// a reused instance first.
		/// </summary>
		public static SkillCDInfo Deserialize(Stream stream, SkillCDInfo instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					case 8:
						instance.SkillIndex = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.SkillID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.SkillLeftCount = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						// Read as a full 64-bit varint, which can take up to ten bytes.
						instance.SkillLeftCD = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}

				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static SkillCDInfo DeserializeLengthDelimited(Stream stream, SkillCDInfo instance)
		{
			// The limit is the prefix plus the current position. Example: an all-zero entry has
			// prefix 8; read with Position then at 4, it gives limit 12, covering exactly 08 00 10
			// 00 18 00 20 00.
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
					throw new EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.SkillIndex = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.SkillID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.SkillLeftCount = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.SkillLeftCD = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}

				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static SkillCDInfo DeserializeLength(Stream stream, int length, SkillCDInfo instance)
		{
			// The caller supplies the byte count. A field that ends past it throws on the next
			// check.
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
					throw new EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.SkillIndex = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.SkillID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.SkillLeftCount = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.SkillLeftCD = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}

				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Writes all four fields in order, even when zero. A zero takes one value byte, so a
		/// cleared entry is 8 bytes; SkillLeftCD of 300 needs two value bytes (AC 02), making 9 in
		/// total.
		/// </summary>
		public static void Serialize(Stream stream, SkillCDInfo instance)
		{
			// The ThreadStatic initializer runs only on the first thread, so other threads create
			// their stack here.
			if (stack == null) stack = new ThreadUnsafeStack();
			var ms = stack.Pop();
			stream.WriteByte(0x08);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.SkillIndex);
			stream.WriteByte(0x10);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.SkillID);
			stream.WriteByte(0x18);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.SkillLeftCount);
			stream.WriteByte(0x20);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.SkillLeftCD);
			stack.Push(ms);
		}

		//Helper methods

		[ThreadStatic]private static MemoryStreamStack stack = new ThreadUnsafeStack();	//One recycled memory stream per thread

		public static byte[] SerializeToBytes(SkillCDInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the length prefix, then the body. A cleared entry becomes 08 followed by its 8
		/// bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, SkillCDInfo instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

}
