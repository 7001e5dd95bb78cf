/*
 * Represents a message with no fields: it reads protocol buffer input only to skip past it, and it
 * writes no bytes. The reader factories create a fresh instance and pass it to an overload that
 * consumes input. Those overloads differ only in where they stop: at the end of the stream, at the
 * end given by a varint length prefix, or after a caller-given length. As a result, the
 * length-delimited writer emits just a zero length prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSQuitDoubleInteractionNotify
	{
		public CSQuitDoubleInteractionNotify()
		{

			Clear();
		}

		/// <summary>
		/// The class holds no fields, so there is nothing to reset.
		/// </summary>
		public void Clear()
		{

		}
		public static CSQuitDoubleInteractionNotify Deserialize(Stream stream)
		{
			CSQuitDoubleInteractionNotify instance = new CSQuitDoubleInteractionNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSQuitDoubleInteractionNotify DeserializeLengthDelimited(Stream stream)
		{
			CSQuitDoubleInteractionNotify instance = new CSQuitDoubleInteractionNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSQuitDoubleInteractionNotify DeserializeLength(Stream stream, int length)
		{
			CSQuitDoubleInteractionNotify instance = new CSQuitDoubleInteractionNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSQuitDoubleInteractionNotify Deserialize(byte[] buffer)
		{
			CSQuitDoubleInteractionNotify instance = new CSQuitDoubleInteractionNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSQuitDoubleInteractionNotify Deserialize(byte[] buffer, CSQuitDoubleInteractionNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSQuitDoubleInteractionNotify Deserialize(Stream stream, CSQuitDoubleInteractionNotify instance)
		{
			while (true)
			{
				int _b = stream.ReadByte();
				// End of stream is the only exit, so an empty stream returns the instance
				// untouched.
				if (_b == -1)
					break;

				// With no known fields, every tag goes straight to ReadKey and is skipped, so any
				// well-formed input yields the same empty instance; a field number of 0 throws.
				Key key = ProtocolParser.ReadKey((byte)_b, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");


				else
				{
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}

			return instance;
		}

		public static CSQuitDoubleInteractionNotify DeserializeLengthDelimited(Stream stream, CSQuitDoubleInteractionNotify instance)
		{
			// The varint prefix is a body length, and adding Position gives the absolute end
			// offset; for example, a prefix of 0 means the loop never runs.
			long pos = (long)ProtocolParser.ReadUInt32(stream);
			pos += stream.Position;
			while (stream.Position < pos)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
					throw new EndOfStreamException();

				Key key = ProtocolParser.ReadKey((byte)_b, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");


				else
				{
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			// If skipping the last field carried Position past the declared end, the message is
			// rejected.
			if (stream.Position != pos)
			{
				throw new ProtocolBufferException("Read past max limit");
			}

			return instance;
		}

		public static CSQuitDoubleInteractionNotify DeserializeLength(Stream stream, int length, CSQuitDoubleInteractionNotify instance)
		{
			// This is the same bounded loop, with the length given by the caller instead of read
			// from a prefix; the stream must support Position.
			long pos = (long)stream.Position + length;
			while (stream.Position < pos)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
					throw new EndOfStreamException();

				Key key = ProtocolParser.ReadKey((byte)_b, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");


				else
				{
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			if (stream.Position != pos)
			{
				throw new ProtocolBufferException("Read past max limit");
			}

			return instance;
		}

		public static void Serialize(Stream stream, CSQuitDoubleInteractionNotify instance)
		{
			// A [ThreadStatic] initializer only runs on the first thread, so other threads find
			// null here and make their own stack.
			if (stack == null) stack = new ThreadUnsafeStack();
			var ms = stack.Pop();

			stack.Push(ms);
		}

		public static byte[] SerializeToBytes(CSQuitDoubleInteractionNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// Serialize writes nothing, so this returns an empty array.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CSQuitDoubleInteractionNotify instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// For the empty body this writes a single 0 byte, which is the varint for length 0.
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
	}

}
