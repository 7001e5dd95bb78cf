/*
 * Keeps an equipment hole's HoleType, HoleOrder and FillItemID and converts them to and from
 * protocol buffer bytes as fields 1, 2 and 3, all varints. The three stream readers share one
 * field switch and differ only in where they stop: at the end of the stream, at a length read from
 * a varint prefix, or at a length the caller gives. A field missing from the input keeps the value
 * the instance already had, and unknown fields are skipped. Writing puts out all three fields
 * every time, zeros included, with no length prefix unless SerializeLengthDelimited is used.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	/// <summary>
	/// 装备洞信息
	/// </summary>
	public class EquipHoleInfo
	{
	    /// <summary>
	    /// 孔类型
	    /// </summary>
	    public int HoleType { get; set; }
	    /// <summary>
	    /// 孔序号
	    /// </summary>
	    public int HoleOrder { get; set; }
	    /// <summary>
	    /// 镶嵌道具ID
	    /// </summary>
	    public uint FillItemID { get; set; }
	    public EquipHoleInfo()
	    {
	        Clear();
	    }
	    /// <summary>
	    /// Resets all three fields to 0; the constructor relies on this for a new instance's
	    /// starting values.
	    /// </summary>
	    public void Clear()
	    {
	        HoleType = 0;
	        HoleOrder = 0;
	        FillItemID = 0;
	    }
		public static EquipHoleInfo Deserialize(Stream stream)
		{
			var instance = new EquipHoleInfo();
			Deserialize(stream, instance);
			return instance;
		}
		public static EquipHoleInfo DeserializeLengthDelimited(Stream stream)
		{
			EquipHoleInfo instance = new EquipHoleInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static EquipHoleInfo DeserializeLength(Stream stream, int length)
		{
			EquipHoleInfo instance = new EquipHoleInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static EquipHoleInfo Deserialize(byte[] buffer)
		{
			EquipHoleInfo instance = new EquipHoleInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static EquipHoleInfo Deserialize(byte[] buffer, EquipHoleInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Key bytes 8, 16 and 24 are fields 1, 2 and 3 with wire type 0, since each is field
		/// &lt;&lt; 3; a field that appears twice keeps its last value.
		/// </summary>
		public static EquipHoleInfo Deserialize(Stream stream, EquipHoleInfo instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
			        // A negative int is written as a sign-extended ulong: -1 becomes
			        // 0xFFFFFFFFFFFFFFFF, a ten-byte varint. Reading 64 bits and casting back to
			        // int restores -1.
			        instance.HoleType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
			        instance.HoleOrder = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
			        // FillItemID is unsigned and is read as a 32-bit varint, matching WriteUInt32
			        // in Serialize.
			        instance.FillItemID = (uint)ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						// Other keys are decoded in full and their values skipped; field 0 aborts
						// the read.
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
		public static EquipHoleInfo DeserializeLengthDelimited(Stream stream, EquipHoleInfo instance)
		{
			// Limit is the varint length plus the position just after it, so it marks the end of
			// this message within the stream.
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
				// Running out of data before the limit is an error in this bounded reader.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
			        instance.HoleType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
			        instance.HoleOrder = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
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
		public static EquipHoleInfo DeserializeLength(Stream stream, int length, EquipHoleInfo instance)
		{
			// The length comes from the caller, so no prefix is read before the loop.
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
			        instance.HoleType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
			        instance.HoleOrder = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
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
		/// The initializer runs only on one thread; on any other thread the field starts as null,
		/// which Serialize checks first.
		/// </summary>
		[ThreadStatic]
		static MemoryStreamStack stack = new ThreadUnsafeStack();
		public static void Serialize(Stream stream, EquipHoleInfo instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var memStream = stack.Pop();

			// All fields are written without a default check, so an all-zero instance still takes
			// six bytes: three keys and three one-byte zero varints.
			stream.WriteByte(0x8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.HoleType);
			stream.WriteByte(0x10);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.HoleOrder);
			stream.WriteByte(0x18);
			ProtocolParser.WriteUInt32(stream, (uint)instance.FillItemID);
			stack.Push(memStream);
		}
		/// <summary>
		/// Serializes into a new MemoryStream and returns a copy of its bytes.
		/// </summary>
		public static byte[] SerializeToBytes(EquipHoleInfo instance)
		{
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
		}
		/// <summary>
		/// The byte count comes first as a varint so DeserializeLengthDelimited knows where to
		/// stop.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, EquipHoleInfo instance)
		{
			byte[] buffer = EquipHoleInfo.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}

}
