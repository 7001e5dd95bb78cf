/*
 * Holds three unsigned integers and converts them to and from the protocol buffer wire format,
 * using the ProtocolParser helpers for varints and keys. Each reader factory creates a fresh
 * instance and passes it to a matching overload that fills an existing instance. That way one
 * parse loop serves whole streams, byte arrays, varint-length-prefixed messages and caller-sized
 * slices. Writing runs the other way: Serialize emits all three fields, SerializeToBytes buffers
 * that output, and SerializeLengthDelimited puts its byte length in front.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSInViewDoubleInteractionNotify
	{
		public CSInViewDoubleInteractionNotify()
		{

			// Clear runs here so a new instance starts with every field at 0.
			Clear();
		}

		public uint ActionID { get; set; }

		public uint Type { get; set; }

		public uint Speed { get; set; }

		public void Clear()
		{
			ActionID = 0;
			Type = 0;
			Speed = 0;
		}
		public static CSInViewDoubleInteractionNotify Deserialize(Stream stream)
		{
			CSInViewDoubleInteractionNotify instance = new CSInViewDoubleInteractionNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSInViewDoubleInteractionNotify DeserializeLengthDelimited(Stream stream)
		{
			CSInViewDoubleInteractionNotify instance = new CSInViewDoubleInteractionNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSInViewDoubleInteractionNotify DeserializeLength(Stream stream, int length)
		{
			CSInViewDoubleInteractionNotify instance = new CSInViewDoubleInteractionNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSInViewDoubleInteractionNotify Deserialize(byte[] buffer)
		{
			CSInViewDoubleInteractionNotify instance = new CSInViewDoubleInteractionNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The given instance is filled without being cleared first, so fields missing from the
		/// buffer keep whatever values the instance already had.
		/// </summary>
		public static CSInViewDoubleInteractionNotify Deserialize(byte[] buffer, CSInViewDoubleInteractionNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSInViewDoubleInteractionNotify Deserialize(Stream stream, CSInViewDoubleInteractionNotify instance)
		{
			// Tags are read until the stream ends, and -1 from ReadByte is the only exit, so this
			// overload consumes everything left in the stream; a field seen twice keeps the later
			// value.
			while (true)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
					break;

				switch (_b)
				{
					// A single-byte tag is (field << 3) | wire type, so 8, 16 and 24 are fields 1,
					// 2 and 3 encoded as varints.
					case 8:
						{
							instance.ActionID = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					case 16:
						{
							instance.Type = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					case 24:
						{
							instance.Speed = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					default:
						{
							// Any other tag is decoded as a full key and skipped, so unknown
							// fields do not stop the parse; this includes a known field number
							// sent with another wire type.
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

		public static CSInViewDoubleInteractionNotify DeserializeLengthDelimited(Stream stream, CSInViewDoubleInteractionNotify instance)
		{
			// The varint prefix gives the body length, and adding the current Position turns it
			// into an absolute end offset; for example, a prefix of 6 read from offset 0 leaves
			// Position at 1 and the end at 7.
			long pos = (long)ProtocolParser.ReadUInt32(stream);
			pos += stream.Position;
			while (stream.Position < pos)
			{
				int _b = stream.ReadByte();
				// Inside a bounded message, running out of bytes is an error, whereas the
				// unbounded Deserialize simply stops.
				if (_b == -1)
					throw new EndOfStreamException();

				switch (_b)
				{
					case 8:
						{
							instance.ActionID = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					case 16:
						{
							instance.Type = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					case 24:
						{
							instance.Speed = ProtocolParser.ReadUInt32(stream);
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
			// A field that straddled the end offset leaves Position past it, and that is rejected
			// rather than silently eating bytes of whatever follows.
			if (stream.Position != pos)
			{
				throw new ProtocolBufferException("Read past max limit");
			}

			return instance;
		}

		public static CSInViewDoubleInteractionNotify DeserializeLength(Stream stream, int length, CSInViewDoubleInteractionNotify instance)
		{
			// This works like the length-delimited reader, but the caller supplies the body length
			// and no prefix is read; the stream must support Position.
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
							instance.ActionID = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					case 16:
						{
							instance.Type = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					case 24:
						{
							instance.Speed = ProtocolParser.ReadUInt32(stream);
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

		public static void Serialize(Stream stream, CSInViewDoubleInteractionNotify instance)
		{
			// A [ThreadStatic] field initializer runs only for the first thread that touches the
			// class, so every other thread finds stack null and creates its own here.
			if (stack == null) stack = new ThreadUnsafeStack();
			var ms = stack.Pop();

			// Every field is written even when it is 0; for example, ActionID 5, Type 2 and Speed
			// 0 give the bytes 08 05 10 02 18 00.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, (uint)instance.ActionID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Type);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Speed);

			stack.Push(ms);
		}

		public static byte[] SerializeToBytes(CSInViewDoubleInteractionNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CSInViewDoubleInteractionNotify instance)
		{
			// The body is serialized into a separate array first because its length has to be
			// written before it.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
	}

}
