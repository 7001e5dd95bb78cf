/*
 * Holds the return code of a pickup response and converts it to and from the protocol buffer wire
 * format. Field 1 is a varint with tag 8, read in three loops: to the end of the stream, up to an
 * offset taken from a varint length prefix, or up to a byte count the caller gives. Other fields
 * are skipped. Serialize always writes tag 8 and the code, and SerializeToBytes and
 * SerializeLengthDelimited build on it.
 */
using System;
using SilentOrbit.ProtocolBuffers;

namespace cs
{

	/// <summary>
	/// 拾取信息回应
	/// </summary>
	public class CSMultiLevelPickUpGoodsRes
	{
		/// <summary>
		/// Clear sets RetCode to 0, which is also what a fresh instance keeps when the message has
		/// no field 1.
		/// </summary>
		public CSMultiLevelPickUpGoodsRes()
		{

            Clear();
		}

		/// <summary>
		/// 返回状态
		/// </summary>
		public int RetCode { get; set; }
		public void Clear()
		{
            RetCode = (int)0;
		}

		public static CSMultiLevelPickUpGoodsRes Deserialize(global::System.IO.Stream stream)
        {
			CSMultiLevelPickUpGoodsRes instance = new CSMultiLevelPickUpGoodsRes();
			Deserialize(stream, instance);
			return instance;
        }

        public static CSMultiLevelPickUpGoodsRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CSMultiLevelPickUpGoodsRes instance = new CSMultiLevelPickUpGoodsRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSMultiLevelPickUpGoodsRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CSMultiLevelPickUpGoodsRes instance = new CSMultiLevelPickUpGoodsRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        public static CSMultiLevelPickUpGoodsRes Deserialize(byte[] buffer)
        {
			CSMultiLevelPickUpGoodsRes instance = new CSMultiLevelPickUpGoodsRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
        }

		public static CSMultiLevelPickUpGoodsRes Deserialize(byte[] buffer, CSMultiLevelPickUpGoodsRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Tag 8 is field 1, wire type 0, and a later occurrence overwrites an earlier one. The
		/// loop stops only when the stream ends.
		/// </summary>
		public static CSMultiLevelPickUpGoodsRes Deserialize(global::System.IO.Stream stream, CSMultiLevelPickUpGoodsRes instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
				switch (num)
				{
					case 8:
						// The varint is read as 64 bits and cast to int, keeping the low 32 bits,
						// so a sign-extended negative code reads back as the same negative int.
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
					default:
                        // Unknown keys are decoded from this byte and skipped by wire type, and
                        // field 0 throws.
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
						uint fieldId = key.Field;
                        if (fieldId == 0u)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
				}
			}

			return instance;
		}

		public static CSMultiLevelPickUpGoodsRes DeserializeLengthDelimited(global::System.IO.Stream stream, CSMultiLevelPickUpGoodsRes instance)
		{
			// The prefix gives the body length. Adding the position after the prefix gives the end
			// offset, and overshooting it throws.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
            while (stream.Position < length)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (num)
				{
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
					default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
						uint fieldId = key.Field;
                        if (fieldId == 0u)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
				}
			}
			if(stream.Position != length)
                throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static CSMultiLevelPickUpGoodsRes DeserializeLength(global::System.IO.Stream stream, int length, CSMultiLevelPickUpGoodsRes instance)
		{
			// Same as the length-delimited loop, with the length passed in instead of read.
			long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (num)
				{
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
					default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
						uint fieldId = key.Field;
                        if (fieldId == 0u)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
				}
			}
			if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Writes 0x08 and then the code as a varint, even when the code is 0. A code of 1 becomes
		/// the two bytes 08 01, and a code of -1 becomes the tag plus ten bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CSMultiLevelPickUpGoodsRes instance)
		{
            // The null check covers threads other than the first, where the ThreadStatic
            // initializer did not run.
            if (stack == null) stack = new ThreadUnsafeStack();
            var msTemp = stack.Pop();
			stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
            stack.Push(msTemp);
		}

		public static byte[] SerializeToBytes(CSMultiLevelPickUpGoodsRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
			    Serialize(ms, instance);
			    return ms.ToArray();
			}
		}

		/// <summary>
		/// Prefixes the bytes with their varint length; for example, RetCode 1 gives 02 08 01.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSMultiLevelPickUpGoodsRes instance)
		{
		    byte[] buffer = SerializeToBytes(instance);
		    uint bufferLength = (uint)buffer.Length;
		    ProtocolParser.WriteUInt32(stream, bufferLength);
		    stream.Write(buffer, 0, buffer.Length);
		}

        [ThreadStatic]
        private static MemoryStreamStack stack = new ThreadUnsafeStack();
    }
}
