/*
 * Carries a single unsigned result code and converts it to and from the protocol buffer wire
 * format. Each reader factory creates a fresh instance and passes it to an overload that fills an
 * existing one. Those overloads share the same field switch and differ only in where they stop: at
 * the end of the stream, at the end given by a varint length prefix, or after a caller-given
 * length. Serialize writes the code as field 1, SerializeToBytes buffers that output, and
 * SerializeLengthDelimited puts the byte count in front.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSQuitDoubleInteractionRes
	{
		public CSQuitDoubleInteractionRes()
		{

			Clear();
		}

		public uint RetCode { get; set; }

		public void Clear()
		{
			// A fresh instance parsed from input without field 1 keeps this 0.
			RetCode = 0;

		}
		public static CSQuitDoubleInteractionRes Deserialize(Stream stream)
		{
			CSQuitDoubleInteractionRes instance = new CSQuitDoubleInteractionRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSQuitDoubleInteractionRes DeserializeLengthDelimited(Stream stream)
		{
			CSQuitDoubleInteractionRes instance = new CSQuitDoubleInteractionRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSQuitDoubleInteractionRes DeserializeLength(Stream stream, int length)
		{
			CSQuitDoubleInteractionRes instance = new CSQuitDoubleInteractionRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSQuitDoubleInteractionRes Deserialize(byte[] buffer)
		{
			CSQuitDoubleInteractionRes instance = new CSQuitDoubleInteractionRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The instance is not cleared first, so RetCode keeps its old value if the buffer lacks
		/// field 1.
		/// </summary>
		public static CSQuitDoubleInteractionRes Deserialize(byte[] buffer, CSQuitDoubleInteractionRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSQuitDoubleInteractionRes Deserialize(Stream stream, CSQuitDoubleInteractionRes instance)
		{
			while (true)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
					break;

				switch (_b)
				{
					// Tag 8 is field 1 with the varint wire type; if it appears twice, the later
					// value wins.
					case 8:
						{
							instance.RetCode = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					default:
						{
							// Other tags are decoded as full keys and skipped, so unknown fields
							// do not stop the parse; a field number of 0 throws.
							Key key = ProtocolParser.ReadKey((byte)_b, stream);
							uint field = key.Field;
							if (field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
						}

				}

			}

			return instance;
		}

		public static CSQuitDoubleInteractionRes DeserializeLengthDelimited(Stream stream, CSQuitDoubleInteractionRes instance)
		{
			// The prefix is the body length, and adding Position makes it an absolute end; for
			// example, a prefix of 2 read at offset 10 leaves Position at 11 and ends at 13.
			long pos = (long)ProtocolParser.ReadUInt32(stream);
			pos += stream.Position;
			while (stream.Position < pos)
			{
				int _b = stream.ReadByte();
				// Running out of bytes before the end offset throws here, whereas the unbounded
				// Deserialize just stops.
				if (_b == -1)
					throw new EndOfStreamException();

				switch (_b)
				{
					case 8:
						{
							instance.RetCode = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)_b, stream);
							uint field = key.Field;
							if (field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
						}

				}

			}
			// A field that overran the declared end is rejected.
			if (stream.Position != pos)
			{
				throw new ProtocolBufferException("Read past max limit");
			}

			return instance;
		}

		public static CSQuitDoubleInteractionRes DeserializeLength(Stream stream, int length, CSQuitDoubleInteractionRes instance)
		{
			// Here the length comes from the caller and no prefix is read.
			long pos = (long)stream.Position + length;
			while (stream.Position < pos)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
					throw new EndOfStreamException();

				switch (_b)
				{
					case 8:
						{
							instance.RetCode = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)_b, stream);
							uint field = key.Field;
							if (field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
						}

				}

			}
			if (stream.Position != pos)
			{
				throw new ProtocolBufferException("Read past max limit");
			}

			return instance;
		}

		public static void Serialize(Stream stream, CSQuitDoubleInteractionRes instance)
		{
			// A [ThreadStatic] initializer only runs on the first thread, so other threads find
			// null here and make their own stack.
			if (stack == null) stack = new ThreadUnsafeStack();
			var ms = stack.Pop();

			// RetCode is written even when it is 0; for example, 0 gives 08 00 and 300 gives 08 AC
			// 02.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, (uint)instance.RetCode);

			stack.Push(ms);
		}

		public static byte[] SerializeToBytes(CSQuitDoubleInteractionRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CSQuitDoubleInteractionRes instance)
		{
			// The body is built first so its length can be written before it; for RetCode 0 the
			// output is 02 08 00.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
	}

}
