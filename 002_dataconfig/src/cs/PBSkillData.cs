/*
 * Reads and writes PBSkillData, seven flat fields (five uints and two bools), in the Protocol
 * Buffers wire format. Every field uses varint wire type, and the key bytes run 8, 16, ... 56 for
 * fields 1 to 7. The Deserialize overloads differ only in where they stop: end of stream, after a
 * varint length prefix, or after a caller-given length. Serialize writes all seven fields
 * unconditionally in field order. SerializeToBytes and SerializeLengthDelimited build their output
 * from Serialize.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class PBSkillData
	{
		public PBSkillData()
		{
			// After Clear every number is 0 and both flags are false. These are the same values
			// Serialize writes for an untouched instance.
			Clear();
		}

		public uint SkillID { get; set; }

		public uint SkillLevel { get; set; }

		public uint SkillTopLimit { get; set; }

		public uint SkillType { get; set; }

		public bool Learned { get; set; }

		public uint ReBirth { get; set; }

		public bool TrueFlag { get; set; }

		public void Clear()
		{
			SkillID = 0U;
			SkillLevel = 0U;
			SkillTopLimit = 0U;
			SkillType = 0U;
			Learned = false;
			ReBirth = 0U;
			TrueFlag = false;
		}

		public static PBSkillData Deserialize(Stream stream)
		{
			PBSkillData instance = new PBSkillData();
			Deserialize(stream, instance);
			return instance;
		}

		public static PBSkillData DeserializeLengthDelimited(Stream stream)
		{
			PBSkillData instance = new PBSkillData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static PBSkillData DeserializeLength(Stream stream, int length)
		{
			PBSkillData instance = new PBSkillData();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static PBSkillData Deserialize(byte[] buffer)
		{
			PBSkillData instance = new PBSkillData();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The instance is filled without a prior Clear, so fields not present in buffer keep what
		/// they held.
		/// </summary>
		public static PBSkillData Deserialize(byte[] buffer, PBSkillData instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static PBSkillData Deserialize(Stream stream, PBSkillData instance)
		{
			// With no length bound, this loop reads until ReadByte returns -1, so it needs the
			// message to be the rest of the stream.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Each key is the field number times 8 plus wire type 0, so 8 is SkillID (field 1)
				// and 56 is TrueFlag (field 7). Each fits in one byte.
				switch (keyByte)
				{
					case 8:
						instance.SkillID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.SkillLevel = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.SkillTopLimit = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.SkillType = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						// Learned and TrueFlag are varints read as booleans, not as uints.
						instance.Learned = ProtocolParser.ReadBool(stream);
						continue;
					case 48:
						instance.ReBirth = ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
						instance.TrueFlag = ProtocolParser.ReadBool(stream);
						continue;
					default:
						// Unknown keys, possibly longer than a byte, are read whole by ReadKey and
						// skipped by wire type. Field 0 cannot occur in a valid message.
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0U)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}


		public static PBSkillData DeserializeLengthDelimited(Stream stream, PBSkillData instance)
		{
			// Example: a prefix 0E at position 3 ends the message at 3 + 1 + 14 = 18.
			long num = (long)ProtocolParser.ReadUInt32(stream);
			num += stream.Position;
			while (true)
			{
				if (stream.Position >= num)
				{
					if (stream.Position == num)
					{
						return instance;
					}
					// This is thrown when a field's varint ran past the end set by the prefix.
					throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new EndOfStreamException();
				}
				switch (keyByte)
				{
					case 8:
						instance.SkillID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.SkillLevel = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.SkillTopLimit = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.SkillType = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Learned = ProtocolParser.ReadBool(stream);
						continue;
					case 48:
						instance.ReBirth = ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
						instance.TrueFlag = ProtocolParser.ReadBool(stream);
						continue;
					default:
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0U)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;

				}
			}
		}

		public static PBSkillData DeserializeLength(Stream stream, int length, PBSkillData instance)
		{
			// length is trusted as the message size. The stream must report Position for the end
			// to be computed.
			long num = stream.Position + (long)length;
			while (true)
			{
				if (stream.Position >= num)
				{
					if (stream.Position == num)
					{
						return instance;
					}
					throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new EndOfStreamException();
				}
				switch (keyByte)
				{
					case 8:
						instance.SkillID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.SkillLevel = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.SkillTopLimit = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.SkillType = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Learned = ProtocolParser.ReadBool(stream);
						continue;
					case 48:
						instance.ReBirth = ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
						instance.TrueFlag = ProtocolParser.ReadBool(stream);
						continue;
					default:
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0U)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		}

		public static void Serialize(Stream stream, PBSkillData instance)
		{
			// ThreadStatic initializers run once, on the first thread, so later threads find null
			// and make their own pool.
			if (stack == null) stack = new ThreadUnsafeStack();
			var memstream = stack.Pop();

			// All seven fields are written even when zero or false, so the output is never shorter
			// than 14 bytes. That is one key byte plus at least one value byte per field.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.SkillID);

			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.SkillLevel);

			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.SkillTopLimit);

			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, instance.SkillType);

			// A bool goes out as a one-byte varint after its key, for example 28 01 when Learned
			// is true.
			stream.WriteByte(40);
			ProtocolParser.WriteBool(stream, instance.Learned);

			stream.WriteByte(48);
			ProtocolParser.WriteUInt32(stream, instance.ReBirth);

			stream.WriteByte(56);
			ProtocolParser.WriteBool(stream, instance.TrueFlag);

			stack.Push(memstream);
		}
		[ThreadStatic]
		private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new ThreadUnsafeStack();

		public static byte[] SerializeToBytes(PBSkillData instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Example: a cleared instance serializes to 14 bytes, each field key followed by 00. The
		/// length-delimited form starts with 0E, making 15 bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, PBSkillData instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

	}
}
