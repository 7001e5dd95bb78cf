/*
 * Reads and writes a drop record (good ID, good count, monster ID and an optional nested Triple
 * position) in the protocol buffer wire format. The Deserialize overloads all run the same field
 * switch, and differ only in how they find the message end: end of stream, a varint length prefix,
 * or a length given by the caller. Serialize writes the three numbers every time and writes Pos
 * only when it is set. The nested Pos is first built in a pooled scratch stream so that its byte
 * length can be written ahead of it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class DropGoodInfo
	{
		public DropGoodInfo()
		{
			this.Clear();
		}

		public UInt32 GoodID { get; set; }
		public UInt32 GoodNum { get; set; }
		public UInt32 MonsterID { get; set; }
		public Triple Pos { get; set; }

		/// <summary>
		/// Pos is cleared in place rather than set to null, so a pooled or reused instance keeps
		/// its Triple and the field-4 branch below refills that same object.
		/// </summary>
		public void Clear()
		{
			GoodID = (UInt32)0;
			GoodNum = (UInt32)0;
			MonsterID = (UInt32)0;
			if(Pos != null)
				this.Pos.Clear();
		}

		static public DropGoodInfo Deserialize(Stream stream)
		{
			var instance = new DropGoodInfo();
			Deserialize(stream, instance);
			return instance;
		}

		public static DropGoodInfo DeserializeLengthDelimited(Stream stream)
		{
			DropGoodInfo instance = new DropGoodInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static DropGoodInfo DeserializeLength(Stream stream, int length)
		{
			DropGoodInfo instance = new DropGoodInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		static public DropGoodInfo Deserialize(byte[] buffer)
		{
			var instance = new DropGoodInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static DropGoodInfo Deserialize(byte[] buffer, DropGoodInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
			{
				Deserialize(ms, instance);
			}
			return instance;
		}

		/// <summary>
		/// Reads until the stream ends, so it suits only a stream holding exactly one message.
		/// Fields missing from the input keep whatever value the instance already had; nothing is
		/// reset first.
		/// </summary>
		public static DropGoodInfo Deserialize(Stream stream, DropGoodInfo instance)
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
					// Each key byte is (field number << 3) | wire type: 8, 16 and 24 are fields 1
					// to 3 as varints, and 34 is field 4 as a length-delimited block.
					case 8:
						instance.GoodID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.GoodNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.MonsterID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						if(instance.Pos == null)
							instance.Pos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Pos);
						continue;
					default:
						// Any other byte is decoded as a full, possibly multi-byte key and its
						// value is skipped, so unknown fields pass through without error. Field 0
						// cannot occur in valid data.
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

		public static DropGoodInfo DeserializeLengthDelimited(Stream stream, DropGoodInfo instance)
		{
			// The varint prefix is turned into an absolute end position, so the stream must
			// support Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;

			while (true)
			{
				// Landing past the end means a field's value ran beyond the declared length.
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
						instance.GoodID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.GoodNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.MonsterID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						if(instance.Pos == null)
							instance.Pos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Pos);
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

		public static DropGoodInfo DeserializeLength(Stream stream, int length, DropGoodInfo instance)
		{
			// No prefix is read here; the caller supplies the byte count.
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
						instance.GoodID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.GoodNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.MonsterID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 34:
						if(instance.Pos == null)
							instance.Pos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Pos);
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
		/// A ThreadStatic initializer runs only on the thread that first touches the class, so
		/// every other thread starts with null, which Serialize checks for.
		/// </summary>
		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();

		public static void Serialize(Stream stream, DropGoodInfo instance)
		{
			if (DropGoodInfo.stack == null) DropGoodInfo.stack = new ThreadUnsafeStack();
			var stack = DropGoodInfo.stack;
			var msField = stack.Pop();

			// GoodID
			stream.WriteByte(0x8);
			// The numeric fields are written even when zero, so a default record still costs six
			// bytes.
			ProtocolParser.WriteUInt32(stream, instance.GoodID);
			// GoodNum
			stream.WriteByte(0x10);
			ProtocolParser.WriteUInt32(stream, instance.GoodNum);
			// MonsterID
			stream.WriteByte(0x18);
			ProtocolParser.WriteUInt32(stream, instance.MonsterID);
			if(instance.Pos != null)
			{
				// Pos
				stream.WriteByte(0x22);
				// The buffer is emptied and then filled with Pos, because the length prefix must
				// be written before the nested bytes.
				msField.SetLength(0);
				Triple.Serialize(msField, instance.Pos);
				uint sizePos = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, sizePos);
				msField.WriteTo(stream);
			}
			stack.Push(msField);
		}

		public static byte[] SerializeToBytes(DropGoodInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Example: GoodID 5, GoodNum 2, MonsterID 300, no Pos gives 08 05 10 02 18 AC 02 (300
		/// takes two varint bytes), so 07 is written and then those seven bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, DropGoodInfo instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
