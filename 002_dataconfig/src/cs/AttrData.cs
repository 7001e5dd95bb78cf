/*
 * Reads and writes AttrData records in the Protocol Buffers wire format. There are four fields:
 * two varint ints, a nested MyUint64 message and a UTF-8 string. Each Deserialize overload builds
 * or fills an instance and then hands off to one of three read loops. One loop reads to the end of
 * the stream, one reads a varint length prefix and stops there, and one stops after a length the
 * caller passes in. Serialize writes every field to a stream. SerializeToBytes and
 * SerializeLengthDelimited wrap Serialize. A per-thread pool of memory streams lets Serialize
 * measure the nested message before writing it.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class AttrData
	{
		public AttrData()
		{
			// Clear leaves uValue64 null on a new instance, so the nested message exists only
			// after it is read or assigned.
			Clear();
		}

		public int ikey { get; set; }

		public int uValue { get; set; }

		public MyUint64 uValue64 { get; set; }

		public string stValue { get; set; }

		public void Clear()
		{
			ikey = 0;
			uValue = 0;
			// An existing uValue64 is reset in place rather than dropped, so a reused instance
			// keeps the same nested object.
			if (uValue64 != null)
				uValue64.Clear();
			stValue = "";
		}

		public static AttrData Deserialize(Stream stream)
		{
			AttrData instance = new AttrData();
			Deserialize(stream, instance);
			return instance;
		}

		public static AttrData DeserializeLengthDelimited(Stream stream)
		{
			AttrData instance = new AttrData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static AttrData DeserializeLength(Stream stream, int length)
		{
			AttrData instance = new AttrData();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static AttrData Deserialize(byte[] buffer)
		{
			AttrData instance = new AttrData();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The given instance is not cleared first, so any field missing from buffer keeps its
		/// earlier value.
		/// </summary>
		public static AttrData Deserialize(byte[] buffer, AttrData instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static AttrData Deserialize(Stream stream, AttrData instance)
		{
			// There is no length limit here, so this loop only suits a message that fills the
			// whole stream; it stops at the first end-of-stream byte.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Each key byte is the field number shifted left by three, ORed with the wire
				// type. 8 is field 1 varint, 16 is field 2 varint, 26 is field 3 length-delimited
				// and 34 is field 4 length-delimited.
				switch (keyByte)
				{
					case 8:
						// Casting back to int keeps the low 32 bits, so a negative value, which
						// Serialize sign-extends to a ten-byte varint, comes back unchanged.
						instance.ikey = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.uValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						if (instance.uValue64 == null)
							instance.uValue64 = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.uValue64);
						continue;
					case 34:
						instance.stValue = ProtocolParser.ReadString(stream);
						continue;
					default:
						// Any other byte starts a key that ReadKey completes, which may take
						// several bytes. Field 0 is rejected. SkipKey then steps over the value by
						// its wire type, so unknown fields are dropped.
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


		public static AttrData DeserializeLengthDelimited(Stream stream, AttrData instance)
		{
			// Example: with a prefix byte 06 at position 0, the position is 1 after reading it, so
			// num is 7. The loop returns once Position reaches 7.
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
					// This is reached when the last field read ran past the declared end, which
					// means the prefix and the content disagree.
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
						instance.ikey = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.uValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						if (instance.uValue64 == null)
							instance.uValue64 = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.uValue64);
						continue;
					case 34:
						instance.stValue = ProtocolParser.ReadString(stream);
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

		public static AttrData DeserializeLength(Stream stream, int length, AttrData instance)
		{
			// This works like the length-delimited loop, except the caller supplies the byte
			// count. The stream must support Position.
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
						instance.ikey = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.uValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						if (instance.uValue64 == null)
							instance.uValue64 = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.uValue64);
						continue;
					case 34:
						instance.stValue = ProtocolParser.ReadString(stream);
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

		public static void Serialize(Stream stream, AttrData instance)
		{
			// A ThreadStatic initializer runs only for the first thread, so other threads find
			// stack null and create their own pool here.
			if (stack == null) stack = new ThreadUnsafeStack();
			var memstream = stack.Pop();

			// ikey and uValue are written even when they are 0, so every output carries both.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ikey);

			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.uValue);

			if (instance.uValue64 != null)
			{
				stream.WriteByte(26);
				// The pooled stream may hold bytes from an earlier call. It is emptied, and the
				// nested message is written into it first so that its length can go before its
				// bytes.
				memstream.SetLength(0);
				MyUint64.Serialize(memstream, instance.uValue64);
				var vnsize = (uint)memstream.Length;
				ProtocolParser.WriteUInt32(stream, vnsize);
				memstream.WriteTo(stream);
			}

			// A null stValue is left out entirely. An empty string is written as key 34 followed
			// by a zero length.
			if (instance.stValue != null)
			{
				stream.WriteByte(34);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.stValue));
			}

			stack.Push(memstream);
		}
		[ThreadStatic]
		private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new ThreadUnsafeStack();

		public static byte[] SerializeToBytes(AttrData instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Example: ikey 1, uValue 2, stValue "" and no uValue64 serialize to 08 01 10 02 22 00.
		/// That is six bytes, so 06 is written first.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, AttrData instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

	}
}
