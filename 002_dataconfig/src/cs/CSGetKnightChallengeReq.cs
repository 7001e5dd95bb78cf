/*
 * Reads and writes a protocol-buffer request message that declares no fields. Every deserializer
 * here walks the wire data, rejects field number 0, and skips every other key. Serialize writes
 * nothing. The Deserialize overloads differ only in where they stop: at end of stream, at a varint
 * length prefix, or after a given byte count. The byte-array forms wrap a MemoryStream and call
 * the stream form.
 */
#pragma warning disable CS0162 // Unreachable code

using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSGetKnightChallengeReq
	{

		public CSGetKnightChallengeReq()
		{
			Clear();
		}

		public void Clear()
		{
		}

		/// <summary>
		/// Each thread gets its own copy of this field, but the inline initializer runs only once
		/// for the type. Threads other than the first therefore see null, which is why Serialize
		/// re-creates the stack when it finds null.
		/// </summary>
		[System.ThreadStatic]
		static MemoryStreamStack stack = new ThreadUnsafeStack();

		public static CSGetKnightChallengeReq Deserialize(Stream stream)
		{
			CSGetKnightChallengeReq instance = new CSGetKnightChallengeReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSGetKnightChallengeReq DeserializeLengthDelimited(Stream stream)
		{
			CSGetKnightChallengeReq instance = new CSGetKnightChallengeReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSGetKnightChallengeReq DeserializeLength(Stream stream, int length)
		{
			CSGetKnightChallengeReq instance = new CSGetKnightChallengeReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSGetKnightChallengeReq Deserialize(byte[] buffer)
		{
			CSGetKnightChallengeReq instance = new CSGetKnightChallengeReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSGetKnightChallengeReq Deserialize(byte[] buffer, CSGetKnightChallengeReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSGetKnightChallengeReq Deserialize(Stream stream, CSGetKnightChallengeReq instance)
		{
			// Loops until ReadByte reports end of stream, so this form expects the stream to hold
			// exactly one message. With no known fields, each key is decoded and its payload
			// skipped.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CSGetKnightChallengeReq DeserializeLengthDelimited(Stream stream, CSGetKnightChallengeReq instance)
		{
			// The length prefix is read before Position is evaluated, so Position is already past
			// it. For example, a one-byte prefix of 5 at position 10 leaves Position at 11 and
			// sets limit to 16.
			long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
			while (true)
			{
				// Stopping exactly at limit ends the message. Landing past it means a skipped
				// payload ran over the declared length, and that throws. Reaching end of stream
				// before limit throws EndOfStreamException.
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CSGetKnightChallengeReq DeserializeLength(Stream stream, int length, CSGetKnightChallengeReq instance)
		{
			// This is the same bounded loop as DeserializeLengthDelimited, but the caller supplies
			// the byte count and no prefix is read.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static void Serialize(Stream stream, CSGetKnightChallengeReq instance)
		{
			if (stack == null)
				stack = new ThreadUnsafeStack();
			// The scratch stream is taken and given back untouched because there is nothing to
			// write, so this message always encodes as zero bytes.
			var msField = stack.Pop();
			stack.Push(msField);
		}

		public static byte[] SerializeToBytes(CSGetKnightChallengeReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CSGetKnightChallengeReq instance)
		{
			// Here data is always empty, so the output is a single length byte of 0.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

	}

}
