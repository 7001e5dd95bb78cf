/*
 * Encodes and decodes a message holding one integer, State, in the protocol buffer wire format as
 * field 1 with varint encoding. Each static Deserialize overload either builds a new instance or
 * takes one, then runs one of three loops. The loops differ only in where they stop: at the end of
 * the stream, at a length prefix read from the stream, or at a length the caller gives. Serialize
 * writes the field directly, SerializeToBytes collects that output into an array, and
 * SerializeLengthDelimited puts the byte count in front. Serialize calls on the same thread share
 * a per-thread pool of memory streams.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs
{
	public class CSDealSingleImageReq
	{
		public CSDealSingleImageReq()
		{
			Clear();
		}
		
		public int State
		{
			get;
			set;
		}

		public void Clear()
		{
			State = 0;
		}

		/// <summary>
		/// Deserialize the instance from the stream.
		/// </summary>
		public static CSDealSingleImageReq Deserialize(System.IO.Stream stream)
		{
			CSDealSingleImageReq instance = new CSDealSingleImageReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSDealSingleImageReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSDealSingleImageReq instance = new CSDealSingleImageReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}


		public static CSDealSingleImageReq DeserializeLength(System.IO.Stream stream, int length)
		{
			CSDealSingleImageReq instance = new CSDealSingleImageReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSDealSingleImageReq Deserialize(byte[] buffer)
		{
			CSDealSingleImageReq instance = new CSDealSingleImageReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSDealSingleImageReq Deserialize(byte[] buffer, CSDealSingleImageReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until the stream reports end of data, so it consumes everything after the current
		/// position. The instance is not cleared first, so a State absent from the input keeps its
		/// earlier value.
		/// </summary>
		public static CSDealSingleImageReq Deserialize(System.IO.Stream stream, CSDealSingleImageReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Key byte 8 is field 1 with wire type 0 (1 << 3 | 0). The int cast keeps the low
				// 32 bits of the varint, so a State of -1 written as 0xFFFFFFFFFFFFFFFF reads back
				// as -1.
				if (keyByte == 8) {
					instance.State = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				// Any other key is decoded in full and rejected if it names field 0. Otherwise it
				// is skipped, so unknown fields do not stop the parse.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}



		public static CSDealSingleImageReq DeserializeLengthDelimited(System.IO.Stream stream, CSDealSingleImageReq instance)
		{
			// The limit is the prefix value plus the position just after the prefix: a prefix of 2
			// read at offset 0 leaves the position at 1, giving a limit of 3, which one key byte
			// plus a one-byte varint reaches exactly. Needs a stream that reports Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message; overshooting means the last field
				// ran past the declared size.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				// Unlike the unbounded loop, reaching the end of the stream before the limit is an
				// error.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				if (keyByte == 8) {
					instance.State = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}


		public static CSDealSingleImageReq DeserializeLength(System.IO.Stream stream, int length, CSDealSingleImageReq instance)
		{
			// Same loop as the length-delimited form, but the caller supplies the length and no
			// prefix is read.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				if (keyByte == 8) {
					instance.State = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Serialize the instance into the stream
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CSDealSingleImageReq instance)
		{
			// A ThreadStatic initializer only runs for the first thread that uses the class, so
			// other threads see null here and create their own stack.
			if (stack == null)
				stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack ();
			var msTemp = stack.Pop ();
			// State is always written, even when 0, as key byte 0x08 followed by the value
			// sign-extended to 64 bits, so negative values take ten bytes.
			stream.WriteByte(0x8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.State);
			stack.Push (msTemp);
		}


		public static byte[] SerializeToBytes(CSDealSingleImageReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance); return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, CSDealSingleImageReq instance)
		{
			// The body is buffered first because its length has to be written as a varint before
			// it.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}


		/// <summary>
		/// Pool of scratch streams; ThreadStatic gives every thread its own, so concurrent
		/// Serialize calls never share one.
		/// </summary>
		[System.ThreadStatic]
		private static MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack ();
	}
}
