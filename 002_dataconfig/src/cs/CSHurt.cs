/*
 * Holds a pair of integers, key and value, and converts it to and from the protocol buffers wire
 * format with the SilentOrbit ProtocolParser helpers. Each Deserialize overload either creates an
 * instance or refills the one passed in, then runs one of three read loops: to the end of the
 * stream, up to a varint length prefix read first, or up to a byte count the caller gives.
 * Serialize writes field 1 (key) and then field 2 (value) as varints. The length-delimited writer
 * puts the byte count of that output in front of it, so DeserializeLengthDelimited can read it
 * back.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
	public class CSHurt
	{
		public CSHurt()
		{
			Clear();

		}
		public int key { get; set; }
		public long value { get; set; }
		public void Clear()
		{
			key = 0;
			value = 0;
		}
		public static CSHurt Deserialize(Stream stream)
		{
			var instance = new CSHurt();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSHurt DeserializeLengthDelimited(Stream stream)
		{
			var instance = new CSHurt();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSHurt DeserializeLength(Stream stream, int length)
		{
			var instance = new CSHurt();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSHurt Deserialize(byte[] buffer)
		{
			var instance = new CSHurt();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSHurt Deserialize(byte[] buffer, CSHurt instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte returns -1, so the rest of the stream is taken as one message, and
		/// fields that are not present keep their current values. Key byte 8 is field 1 as a varint
		/// and 16 is field 2 as a varint. Any other key, including these fields under another wire
		/// type, is decoded by ReadKey and skipped, except that field number 0 is rejected.
		/// </summary>
		public static CSHurt Deserialize(Stream stream, CSHurt instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						// The varint is read as 64 bits and truncated, so a negative key written
						// as ten bytes comes back unchanged: -1 travels as 0xFFFFFFFFFFFFFFFF,
						// whose low 32 bits read as -1.
						instance.key = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.value = (long)ProtocolParser.ReadUInt64(stream);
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

		public static CSHurt DeserializeLengthDelimited(Stream stream, CSHurt instance)
		{
			// The limit is an absolute stream position, so the stream must report Position; a
			// prefix of 5 read when Position is 10 puts the end of the message at 15.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				var refInt = stream.Position;
				if (refInt < limit)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new EndOfStreamException();
					switch (keyByte)
					{
						case 8:
							instance.key = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 16:
							instance.value = (long)ProtocolParser.ReadUInt64(stream);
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
				// Reaching the limit exactly ends the message, and a field that runs past it
				// throws here. If the stream ends before the limit, the read above raises
				// EndOfStreamException.
				if (stream.Position == limit)
					break;
				throw new ProtocolBufferException("Read past max limit");
			}
			return instance;
		}

		public static CSHurt DeserializeLength(Stream stream, int length, CSHurt instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				var refInt = stream.Position;
				if (refInt < limit)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new EndOfStreamException();
					switch (keyByte)
					{
						case 8:
							instance.key = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 16:
							instance.value = (long)ProtocolParser.ReadUInt64(stream);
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
				if (stream.Position == limit)
					break;
				throw new ProtocolBufferException("Read past max limit");
			}
			return instance;
		}
		[ThreadStatic] static MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

		public static void Serialize(Stream stream, CSHurt instance)
		{
			if (stack == null)
				stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var memStream = stack.Pop();
			// Both fields are written even when they are zero. For key 1 and value 300 the output
			// is 08 01 10 AC 02, five bytes.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.key);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.value);
			stack.Push(memStream);
		}

		public static byte[] SerializeToBytes(CSHurt instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CSHurt instance)
		{
			byte[] data = SerializeToBytes(instance);
			// The length prefix is a varint of the serialized size, so the example above is
			// written as 05 followed by its five bytes.
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
