/*
 * Keeps a hole's HoleOrder and FillItemID and converts them to and from protocol buffer bytes as
 * fields 1 and 2, both varints. MonsterHole stores these objects in its HoleInfo list and reuses
 * them through its pool, which relies on Clear to zero both fields. The three stream readers share
 * one field switch and differ only in their stopping rule. Fields missing from the input keep
 * their current values, unknown fields are skipped, and writing always puts out both fields.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class MonsterHoleInfo
	{
	    public int HoleOrder { get; set; }
	    public uint FillItemID { get; set; }
	    public MonsterHoleInfo()
	    {
	        Clear();
	    }
	    /// <summary>
	    /// Zeroes both fields; MonsterHole calls this before putting an object back into its pool.
	    /// </summary>
	    public void Clear()
	    {
	        HoleOrder = 0;
	        FillItemID = 0;
	    }
		public static MonsterHoleInfo Deserialize(Stream stream)
		{
			var instance = new MonsterHoleInfo();
			Deserialize(stream, instance);
			return instance;
		}
		public static MonsterHoleInfo DeserializeLengthDelimited(Stream stream)
		{
			MonsterHoleInfo instance = new MonsterHoleInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static MonsterHoleInfo DeserializeLength(Stream stream, int length)
		{
			MonsterHoleInfo instance = new MonsterHoleInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static MonsterHoleInfo Deserialize(byte[] buffer)
		{
			MonsterHoleInfo instance = new MonsterHoleInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static MonsterHoleInfo Deserialize(byte[] buffer, MonsterHoleInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Key bytes 8 and 16 are fields 1 and 2 with wire type 0; reading stops only when ReadByte
		/// returns -1.
		/// </summary>
		public static MonsterHoleInfo Deserialize(Stream stream, MonsterHoleInfo instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
			        // Reading 64 bits and casting to int undoes the sign extension done when
			        // writing, so -1, stored as a ten-byte varint, reads back as -1.
			        instance.HoleOrder = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
			        // Read as a 32-bit varint, matching the WriteUInt32 call in Serialize.
			        instance.FillItemID = (uint)ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						// Other keys, including multi-byte ones, are decoded and their values
						// skipped; field 0 aborts the read.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		public static MonsterHoleInfo DeserializeLengthDelimited(Stream stream, MonsterHoleInfo instance)
		{
			// Limit is the varint length plus the position after the prefix, which is the bound
			// MonsterHole's reader depends on for each list entry.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				// Data that ends before the limit raises EndOfStreamException instead of returning
				// a partial result.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
			        instance.HoleOrder = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
			        instance.FillItemID = (uint)ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		public static MonsterHoleInfo DeserializeLength(Stream stream, int length, MonsterHoleInfo instance)
		{
			// The length is given by the caller, so no prefix is read.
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
				switch (keyByte)
				{
					case 8:
			        instance.HoleOrder = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
			        instance.FillItemID = (uint)ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		/// <summary>
		/// This initializer runs on a single thread; elsewhere the field starts null until
		/// Serialize creates a stack.
		/// </summary>
		[ThreadStatic]
		static MemoryStreamStack stack = new ThreadUnsafeStack();
		public static void Serialize(Stream stream, MonsterHoleInfo instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var memStream = stack.Pop();

			// Both fields are written unconditionally, so an all-zero instance takes four bytes:
			// two keys and two one-byte zero varints.
			stream.WriteByte(0x8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.HoleOrder);
			stream.WriteByte(0x10);
			ProtocolParser.WriteUInt32(stream, (uint)instance.FillItemID);
			stack.Push(memStream);
		}
		/// <summary>
		/// Writes into a new MemoryStream and returns a copy of the bytes.
		/// </summary>
		public static byte[] SerializeToBytes(MonsterHoleInfo instance)
		{
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
		}
		/// <summary>
		/// Prefixes the body with its varint byte count, the layout DeserializeLengthDelimited
		/// reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, MonsterHoleInfo instance)
		{
			byte[] buffer = MonsterHoleInfo.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}

}
