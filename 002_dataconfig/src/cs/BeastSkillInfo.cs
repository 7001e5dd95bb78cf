/*
 * Encodes and decodes a record of four uint values (SkillID, SkillLevel, SkillType, SkillCD) as
 * protocol buffers varint fields 1 to 4. Every Deserialize variant leads into one of three loops
 * that share the same key dispatch. They differ only in how the end is found: end of stream, a
 * varint length prefix, or a caller-supplied length. Serialize emits the fields in field order.
 * SerializeLengthDelimited encodes into an array first, so it can write the byte count before the
 * bytes.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
	public class BeastSkillInfo
	{
		public BeastSkillInfo()
		{
			Clear();
		}
		/// <summary>
		/// Zeroes all four fields. It runs from the constructor but not from the Deserialize
		/// overloads that take an instance, so reusing an instance needs an explicit Clear to drop
		/// stale values.
		/// </summary>
		public void Clear()
		{
			SkillID = (uint)0;
			SkillLevel = (uint)0;
			SkillType = (uint)0;
			SkillCD = (uint)0;
		}
		public uint SkillID { get; set; }
		public uint SkillLevel { get; set; }
		public uint SkillType { get; set; }
		public uint SkillCD { get; set; }
		[global::System.ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
		public static BeastSkillInfo Deserialize(Stream stream)
		{
			BeastSkillInfo instance = new BeastSkillInfo();
			Deserialize(stream, instance);
			return instance;
		}
		public static BeastSkillInfo DeserializeLengthDelimited(Stream stream)
		{
			BeastSkillInfo instance = new BeastSkillInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static BeastSkillInfo DeserializeLength(Stream stream, int length)
		{
			BeastSkillInfo instance = new BeastSkillInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static BeastSkillInfo Deserialize(byte[] buffer)
		{
			BeastSkillInfo instance = new BeastSkillInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static BeastSkillInfo Deserialize(byte[] buffer, BeastSkillInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// End of input is signalled by ReadByte returning -1, so the stream should hold exactly
		/// this one message. Keys 8, 16, 24 and 32 are fields 1 to 4 with the varint wire type,
		/// each key being the field number times 8. If a field repeats, the last value wins.
		/// </summary>
		public static BeastSkillInfo Deserialize(Stream stream, BeastSkillInfo instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch(keyByte)
				{
					case 8:
						instance.SkillID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.SkillLevel = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.SkillType = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.SkillCD = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				// Unknown keys arrive here with their first byte already consumed, which is why
				// ReadKey receives that byte. Field 0 can never be a valid key, so it signals
				// misaligned input rather than a field to skip.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static BeastSkillInfo DeserializeLengthDelimited(Stream stream, BeastSkillInfo instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.SkillID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.SkillLevel = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.SkillType = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.SkillCD = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Takes the current Position as the start, so the stream must support Position. A length
		/// of 0 reads nothing and returns the instance unchanged. A field that runs over the limit
		/// throws after the loop.
		/// </summary>
		public static BeastSkillInfo DeserializeLength(Stream stream, int length, BeastSkillInfo instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.SkillID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.SkillLevel = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.SkillType = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.SkillCD = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static void Serialize(Stream stream, BeastSkillInfo instance)
		{
			if(stack == null)
				stack = new ThreadUnsafeStack();
			var msField0 = stack.Pop();
			// SkillID 2, SkillLevel 5, SkillType 0 and SkillCD 300 encode as 08 02 10 05 18 00 20
			// AC 02. The value 300 needs two varint bytes, giving nine bytes in all.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, (uint)instance.SkillID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, (uint)instance.SkillLevel);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, (uint)instance.SkillType);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, (uint)instance.SkillCD);
			stack.Push(msField0);
		}
		public static byte[] SerializeToBytes(BeastSkillInfo instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, BeastSkillInfo instance)
		{
			// Encoding into a separate array first is what makes the length known before any byte
			// reaches the output stream.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}

}
