/*
 * Reads and writes CSTestHelloReq, a message with two required UTF-8 strings, in the Protocol
 * Buffers wire format. Deserialize overloads create or fill an instance and choose a loop that
 * reads to end of stream, reads to a varint length prefix, or reads to a caller-given length.
 * Serialize refuses a null string and writes both fields. SerializeToBytes and
 * SerializeLengthDelimited build on it.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSTestHelloReq
	{
		public CSTestHelloReq()
		{
			// Clear sets both strings to "", so a fresh instance already passes the required-field
			// checks in Serialize.
			Clear();
		}

		public string ask { get; set; }

		public string say { get; set; }

		public void Clear()
		{
			ask = "";
			say = "";
		}

		public static CSTestHelloReq Deserialize(Stream stream)
		{
			var instance = new CSTestHelloReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSTestHelloReq DeserializeLengthDelimited(Stream stream)
		{
			CSTestHelloReq instance = new CSTestHelloReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSTestHelloReq DeserializeLength(Stream stream, int length)
		{
			CSTestHelloReq instance = new CSTestHelloReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSTestHelloReq Deserialize(byte[] buffer)
		{
			CSTestHelloReq instance = new CSTestHelloReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The passed instance is not cleared first, so a field absent from buffer keeps its
		/// previous value.
		/// </summary>
		public static CSTestHelloReq Deserialize(byte[] buffer, CSTestHelloReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSTestHelloReq Deserialize(Stream stream, CSTestHelloReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Key 10 is field 1 and key 18 is field 2, both with wire type 2, meaning a
				// length-prefixed string.
				switch (keyByte)
				{
					case 10:
						instance.ask = ProtocolParser.ReadString(stream);
						continue;
					case 18:
						instance.say = ProtocolParser.ReadString(stream);
						continue;
					default:
						// ReadKey completes a possibly multi-byte key. Field 0 means the bytes are
						// not a valid message. Any other unknown field is skipped by its wire
						// type.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0U)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}


		public static CSTestHelloReq DeserializeLengthDelimited(Stream stream, CSTestHelloReq instance)
		{
			// The prefix counts the bytes after itself, so the end position is the prefix plus the
			// position just after reading it.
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
					// This means a string's own length carried the read past the message end.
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
						instance.ask = ProtocolParser.ReadString(stream);
						continue;
					case 18:
						instance.say = ProtocolParser.ReadString(stream);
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

		public static CSTestHelloReq DeserializeLength(Stream stream, int length, CSTestHelloReq instance)
		{
			// The stream must support Position, since the end is computed from it plus length.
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
						instance.ask = ProtocolParser.ReadString(stream);
						continue;
					case 18:
						instance.say = ProtocolParser.ReadString(stream);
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

		public static void Serialize(Stream stream, CSTestHelloReq instance)
		{
			// ThreadStatic fields are initialized only on the first thread, so other threads
			// create their pool here.
			if (stack == null) stack = new ThreadUnsafeStack();
			var memstream = stack.Pop();

			// A null string throws before anything is written for this field. An empty string
			// passes and is written with length 0.
			if (instance.ask == null)
				throw new ProtocolBufferException("ask is required by the proto specification.");
			stream.WriteByte(10);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.ask));

			if (instance.say == null)
				throw new ProtocolBufferException("say is required by the proto specification.");
			stream.WriteByte(18);
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.say));

			stack.Push(memstream);
		}

		[ThreadStatic]
		private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new ThreadUnsafeStack();

		public static byte[] SerializeToBytes(CSTestHelloReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Example: ask "hi" and say "" give 0A 02 68 69 12 00. That is six bytes, so the prefix is
		/// 06.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CSTestHelloReq instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

	}
}
