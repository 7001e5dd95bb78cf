/*
 * Carries one int, SkillID, and converts it to and from protobuf wire format as field 1, a varint
 * with tag byte 8. The static readers create or refill an instance and stop at end of stream, at
 * the end named by a varint length prefix, or after a caller-given byte count, skipping any other
 * fields. Serialize always writes SkillID; SerializeToBytes gathers that into an array and
 * SerializeLengthDelimited puts a length prefix in front.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Reflection.Emit;

namespace cs
{
	public class CSSkillBreakReq
	{
		public CSSkillBreakReq()
		{
			Clear();
		}
		public int SkillID {
			get;
			set;
		}
		/// <summary>
		/// The readers that take an instance do not call this, so reset a reused object first or a
		/// missing field 1 leaves the old SkillID.
		/// </summary>
		public void Clear()
		{
			SkillID = 0;
		}
		public static CSSkillBreakReq Deserialize(System.IO.Stream stream)
		{
			var instance = new CSSkillBreakReq();
			Deserialize(stream, instance);
			return instance;
		}
		public static CSSkillBreakReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CSSkillBreakReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSSkillBreakReq DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new CSSkillBreakReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}


		public static CSSkillBreakReq Deserialize(byte[] buffer)
		{
			var instance = new CSSkillBreakReq();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CSSkillBreakReq Deserialize(byte[] buffer, CSSkillBreakReq instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads until ReadByte returns -1, so the whole remaining stream is one message; a
		/// repeated field 1 keeps its last value.
		/// </summary>
		public static CSSkillBreakReq Deserialize(System.IO.Stream stream, CSSkillBreakReq instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;

				switch (b)
				{

					case 8:
						// Read as a 64-bit varint and narrowed to int; Serialize sign-extends
						// negatives, so -2 travels as ten bytes and narrows back to -2, while
						// values beyond int range lose their high bits.
						instance.SkillID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						{
							// Any other key is decoded and its value skipped; field number 0 is
							// invalid and aborts.
							Key key = ProtocolParser.ReadKey((byte)b, stream);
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

		public static CSSkillBreakReq DeserializeLengthDelimited(System.IO.Stream stream, CSSkillBreakReq instance)
		{
			// The stop offset is the prefix plus the position just after it: prefix 2 read from
			// offset 0 stops at 3.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();

				switch (b)
				{

					case 8:
						instance.SkillID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)b, stream);
							uint field = key.Field;
							if (field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

							ProtocolParser.SkipKey(stream, key);
							continue;
						}
				}
			}
			
			// A value that overran the stop offset is reported rather than accepted.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			
			
			return instance;
		}

		public static CSSkillBreakReq DeserializeLength(System.IO.Stream stream, int length, CSSkillBreakReq instance)
		{
			// The caller gives the byte count; no prefix is read from the stream.
			long finalPos = stream.Position + length;
			while (stream.Position < finalPos)
			{
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();

				switch (b)
				{

					case 8:
						instance.SkillID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)b, stream);
							uint field = key.Field;
							if (field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

							ProtocolParser.SkipKey(stream, key);
							continue;
						}
				}
			}
			
			if (stream.Position != finalPos)
				throw new ProtocolBufferException("Read past max limit");
			
			
			return instance;
		}
		public static void Serialize(System.IO.Stream stream, CSSkillBreakReq instance)
		{
			// Thread-static initializers run only on the first thread, so later threads create
			// their stack here.
			if (stack == null) stack = new ThreadUnsafeStack();
			var msField = stack.Pop();

				// SkillID 7 encodes as 8, 7; a negative SkillID makes the varint ten bytes, eleven
				// in all.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SkillID);

			stack.Push(msField);
			
		}
		public static byte[] SerializeToBytes(CSSkillBreakReq instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Writes the body length as a varint and then the body, as DeserializeLengthDelimited
		/// expects.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSSkillBreakReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		[System.ThreadStatic] static MemoryStreamStack stack=new ThreadUnsafeStack();
	}
	
}
