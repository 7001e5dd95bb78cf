/*
 * Encodes and decodes a message carrying one integer, RetCode, as protocol buffer field 1 with
 * varint encoding. Three decoding loops share the same key handling and differ in how they find
 * the end: the end of the stream, a length prefix read first, or a length the caller gives.
 * Serialize always writes the field, SerializeToBytes collects that output into an array, and
 * SerializeLengthDelimited adds a varint byte count in front.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs
{
	public class CSLevelGoodJobRes
	{
		public CSLevelGoodJobRes()
		{
			Clear();
		}

		public int RetCode
		{
			get;
			set;
		}

		/// <summary>
		/// The deserializers do not call Clear. When an instance is reused and a missing field
		/// should read as 0, Clear must be called first.
		/// </summary>
		public void Clear()
		{
			RetCode = 0;
		}

		/// <summary>
		/// Deserialize the instance from the stream.
		/// </summary>
		public static CSLevelGoodJobRes Deserialize(System.IO.Stream stream)
		{
			CSLevelGoodJobRes instance = new CSLevelGoodJobRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSLevelGoodJobRes DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSLevelGoodJobRes instance = new CSLevelGoodJobRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}


		public static CSLevelGoodJobRes DeserializeLength(System.IO.Stream stream, int length)
		{
			CSLevelGoodJobRes instance = new CSLevelGoodJobRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSLevelGoodJobRes Deserialize(byte[] buffer)
		{
			CSLevelGoodJobRes instance = new CSLevelGoodJobRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSLevelGoodJobRes Deserialize(byte[] buffer, CSLevelGoodJobRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Consumes the rest of the stream; an empty stream returns the instance unchanged.
		/// </summary>
		public static CSLevelGoodJobRes Deserialize(System.IO.Stream stream, CSLevelGoodJobRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Key byte 8 means field 1, wire type 0. The int cast keeps the low 32 bits, so a
				// sign-extended negative code such as -2 comes back as -2.
				if (keyByte == 8) {
					instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				// Keys other than the single byte 8 are decoded in full; field 0 is invalid and
				// any other field is skipped.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}



		public static CSLevelGoodJobRes DeserializeLengthDelimited(System.IO.Stream stream, CSLevelGoodJobRes instance)
		{
			// Reads the varint length and adds the position after it: a prefix of 2 read from
			// offset 0 gives a limit of 3. Needs a stream with a usable Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Only landing exactly on the limit is a clean end; going past it means the last
				// field overran the declared size.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				// Reaching the end of the data before the limit signals a cut-off message.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				if (keyByte == 8) {
					instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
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


		public static CSLevelGoodJobRes DeserializeLength(System.IO.Stream stream, int length, CSLevelGoodJobRes instance)
		{
			// Like the length-delimited form, but the length is passed in and no prefix is read.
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
					instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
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
		public static void Serialize(System.IO.Stream stream, CSLevelGoodJobRes instance)
		{
			// The ThreadStatic initializer only runs on the first thread that uses the class, so
			// other threads create their stack here.
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack ();
			var msTemp = stack.Pop ();
			// RetCode is always written, even when 0, as 0x08 followed by its value sign-extended
			// to 64 bits.
			stream.WriteByte(0x8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
			stack.Push (msTemp);
		}


		public static byte[] SerializeToBytes(CSLevelGoodJobRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance); return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, CSLevelGoodJobRes instance)
		{
			// Buffering first gives the byte count needed for the prefix.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}


		/// <summary>
		/// Thread-local scratch pool; each thread's Serialize calls use their own stack.
		/// </summary>
		[System.ThreadStatic]
		private static MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack ();
	}
}
