/*
 * Reads and writes a monster experience record, a monster ID and an experience value, in the
 * protocol buffer wire format. The Deserialize overloads share one field switch and differ only in
 * where they stop: end of stream, a varint length prefix, or a length given by the caller.
 * Serialize always writes both fields. SerializeLengthDelimited writes a byte-count prefix ahead
 * of the message.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class MonsterExpInfo
	{
		public MonsterExpInfo()
		{
			this.Clear();
		}

		public UInt32 MonsterID { get; set; }
		public UInt32 DropExpValue { get; set; }

		/// <summary>
		/// Used by the constructor, so a new record starts with both values at zero.
		/// </summary>
		public void Clear()
		{
			MonsterID = (UInt32)0;
			DropExpValue = (UInt32)0;
		}

		static public MonsterExpInfo Deserialize(Stream stream)
		{
			var instance = new MonsterExpInfo();
			Deserialize(stream, instance);
			return instance;
		}

		public static MonsterExpInfo DeserializeLengthDelimited(Stream stream)
		{
			MonsterExpInfo instance = new MonsterExpInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static MonsterExpInfo DeserializeLength(Stream stream, int length)
		{
			MonsterExpInfo instance = new MonsterExpInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		static public MonsterExpInfo Deserialize(byte[] buffer)
		{
			var instance = new MonsterExpInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static MonsterExpInfo Deserialize(byte[] buffer, MonsterExpInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
			{
				Deserialize(ms, instance);
			}
			return instance;
		}

		/// <summary>
		/// Reads until the stream ends. Fields absent from the input keep their current values, so
		/// reusing an instance without Clear can leave old data behind.
		/// </summary>
		public static MonsterExpInfo Deserialize(Stream stream, MonsterExpInfo instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}

				switch (keyByte)
				{
					// Key 8 is field 1 as a varint and key 16 is field 2 as a varint, since the
					// key is (field << 3) | wire type.
					case 8:
						instance.MonsterID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.DropExpValue = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						// Unrecognised bytes are decoded as full keys and their values skipped.
						// Field 0 is rejected because no valid key uses it.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static MonsterExpInfo DeserializeLengthDelimited(Stream stream, MonsterExpInfo instance)
		{
			// The length prefix is turned into an absolute stop position, so the stream must
			// report Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;

			while (true)
			{
				// Stopping exactly on the limit ends normally. Passing it means a value ran beyond
				// the declared length.
				if (stream.Position >= length)
				{
					if (stream.Position == length)
					{
						break;
					}
					else
					{
						throw new ProtocolBufferException("Read past max limit");
					}
				}

				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new EndOfStreamException();
				}

				switch (keyByte)
				{
					case 8:
						instance.MonsterID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.DropExpValue = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}

		public static MonsterExpInfo DeserializeLength(Stream stream, int length, MonsterExpInfo instance)
		{
			// The caller-supplied length is measured from the current position, and no prefix is
			// read.
			long limit = stream.Position + length;

			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
					{
						break;
					}
					else
					{
						throw new ProtocolBufferException("Read past max limit");
					}
				}

				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new EndOfStreamException();
				}

				switch (keyByte)
				{
					case 8:
						instance.MonsterID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.DropExpValue = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}

		/// <summary>
		/// The ThreadStatic initializer runs on one thread only, so other threads first see null,
		/// which Serialize checks for.
		/// </summary>
		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();

		public static void Serialize(Stream stream, MonsterExpInfo instance)
		{
			if (MonsterExpInfo.stack == null) MonsterExpInfo.stack = new ThreadUnsafeStack();
			var stack = MonsterExpInfo.stack;
			var msField = stack.Pop();

			// MonsterID
			stream.WriteByte(0x8);
			// Example: MonsterID 1 and DropExpValue 150 give 08 01 10 96 01. 150 needs two varint
			// bytes, so the message is five bytes long.
			ProtocolParser.WriteUInt32(stream, instance.MonsterID);
			// DropExpValue
			stream.WriteByte(0x10);
			ProtocolParser.WriteUInt32(stream, instance.DropExpValue);
			stack.Push(msField);
		}

		public static byte[] SerializeToBytes(MonsterExpInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The message is built as a byte array first so its length can be written ahead of it. For
		/// the example above, 05 is written and then the five bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, MonsterExpInfo instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
