/*
 * Reads and writes CSTestHelloRes, a message with a required UTF-8 string and an int, in the
 * Protocol Buffers wire format. The Deserialize overloads share one decoding switch, run under
 * three stopping rules: end of stream, a varint length prefix, or a caller-given byte count.
 * Serialize checks the required string and then writes both fields in field order. The byte-array
 * and length-delimited helpers wrap Serialize.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSTestHelloRes
	{
		public CSTestHelloRes()
		{
			// Clear gives ans "" and val 0, so a fresh instance can be serialized at once.
			Clear();
		}

		public string ans { get; set; }

		public int val { get; set; }

		public void Clear()
		{
			ans = "";
			val = 0;
		}

		public static CSTestHelloRes Deserialize(Stream stream)
		{
			CSTestHelloRes instance = new CSTestHelloRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSTestHelloRes DeserializeLengthDelimited(Stream stream)
		{
			CSTestHelloRes instance = new CSTestHelloRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSTestHelloRes DeserializeLength(Stream stream, int length)
		{
			CSTestHelloRes instance = new CSTestHelloRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSTestHelloRes Deserialize(byte[] buffer)
		{
			CSTestHelloRes instance = new CSTestHelloRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fields are only overwritten, never cleared, so ones missing from buffer keep the
		/// instance's earlier values.
		/// </summary>
		public static CSTestHelloRes Deserialize(byte[] buffer, CSTestHelloRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSTestHelloRes Deserialize(Stream stream, CSTestHelloRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Key 10 is field 1 as a length-prefixed string. Key 16 is field 2 as a varint.
				switch (keyByte)
				{
					case 10:
						instance.ans = ProtocolParser.ReadString(stream);
						continue;
					case 16:
						// Only the low 32 bits are kept, which restores a negative val that was
						// written sign-extended to 64 bits.
						instance.val = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// For an unrecognised key, ReadKey reads its remaining bytes, field 0 is
						// treated as corruption, and SkipKey discards the value.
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


		public static CSTestHelloRes DeserializeLengthDelimited(Stream stream, CSTestHelloRes instance)
		{
			// Example: a prefix 05 at position 0 gives num = 5 + 1 = 6. Reading stops exactly at
			// position 6, or throws if a field crossed it.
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
					throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new EndOfStreamException();
				}
				switch (keyByte)
				{
					case 10:
						instance.ans = ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.val = (int)ProtocolParser.ReadUInt64(stream);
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

		public static CSTestHelloRes DeserializeLength(Stream stream, int length, CSTestHelloRes instance)
		{
			// The end is fixed before reading, so a caller can decode a message embedded in a
			// larger stream.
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
					case 10:
						instance.ans = ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.val = (int)ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(Stream stream, CSTestHelloRes instance)
		{
			// Only the first thread gets the ThreadStatic initializer's pool, so each other thread
			// builds one here on first use.
			if (stack == null) stack = new ThreadUnsafeStack();
			var memstream = stack.Pop();

			// ans must be non-null, but "" is accepted and written as key 10 with length 0.
			if (instance.ans == null)
				throw new ProtocolBufferException("ans is required by the proto specification.");
			stream.WriteByte(10);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.ans));

			// val is always written, even when 0.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.val);

			stack.Push(memstream);
		}
		[ThreadStatic]
		private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new ThreadUnsafeStack();

		public static byte[] SerializeToBytes(CSTestHelloRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Example: ans "" and val 300 encode as 0A 00 10 AC 02, since 300 as a varint is AC 02.
		/// The length prefix is therefore 05.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CSTestHelloRes instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}


	}
}
