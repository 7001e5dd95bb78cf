/*
 * Reads and writes a pair of unsigned integers, Type and SuitEquipID, as fields 1 and 2 of a
 * protocol buffer message, each a varint. SuitPosData reads these through the length-prefixed
 * reader, into objects drawn from its pool. Clear resets both values to 0 so pooled objects can be
 * reused. Writing always emits both fields, and reading skips any field it does not know.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{	
	public class SuitTypeData
	{
		public SuitTypeData()
		{
			// Clear sets both values to the protocol buffer default of 0, so a field that never
			// appears in the input reads back as 0.
			Clear();
		}
		
		#region Properties
		public uint Type { get; set; }
		public uint SuitEquipID { get; set; }
		#endregion
		
		public void Clear()
		{
			Type = (uint)0U;
			
			SuitEquipID = (uint)0U;

		}
		
		//static, use instead of constructor
		public static SuitTypeData Deserialize(Stream stream)
        {
		    var instance = new SuitTypeData();
		    Deserialize(stream, instance);
		    return instance;
		}
		
		public static SuitTypeData DeserializeLengthDelimited(Stream stream)
		{
		    SuitTypeData instance = new SuitTypeData();
            DeserializeLengthDelimited(stream, instance);
		    return instance;
		}

		public static SuitTypeData DeserializeLength(Stream stream, int length)
		{
		    SuitTypeData instance = new SuitTypeData();
		    DeserializeLength(stream, length, instance);
		    return instance;
		}
		
		public static SuitTypeData Deserialize(byte[] buffer)
        {
		    var instance = new SuitTypeData();
            using (var ms = new MemoryStream(buffer))
		        Deserialize(ms, instance);
		    return instance;
		}
		
		public static SuitTypeData Deserialize(byte[] buffer, SuitTypeData instance)
        {
		    using (var ms = new MemoryStream(buffer))
		        Deserialize(ms, instance);
		    return instance;
		}

	    /// <summary>
	    /// Overwrites only the fields found in the input, with the last occurrence winning. It
	    /// stops only at the end of the stream, so it cannot read a record embedded among other
	    /// data.
	    /// </summary>
	    public static SuitTypeData Deserialize(Stream stream, SuitTypeData instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Key 8 is field 1 and key 16 is field 2, both with wire type 0 (varint). Any
                // other byte, such as 10 (field 1 as length-delimited), goes on to ReadKey.
                switch (keyByte)
                {
                    case 8:
                        instance.Type = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.SuitEquipID = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
			    uint tag = key.Field;
                // A field number of 0 is not allowed in the format and means the reader is out of
                // step with the data.
                if (tag == 0)
                {
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                // Skips a known-shaped field that this type does not use, so newer data with extra
                // fields still parses.
                ProtocolParser.SkipKey(stream, key);
            }
		    return instance;
		}

		public static SuitTypeData DeserializeLengthDelimited(Stream stream, SuitTypeData instance)
        {
            // The varint prefix plus the current Position gives the absolute end. For example,
            // prefix 04 read at position 0 gives limit 5.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                int keyByte = stream.ReadByte();
                // Hitting the end of the stream before reaching the limit means the record was
                // truncated.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Type = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.SuitEquipID = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint tag = key.Field;
                if (tag == 0)
                {
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
		    return instance;
		}

		public static SuitTypeData DeserializeLength(Stream stream, int length, SuitTypeData instance)
        {
            // Uses a byte count from the caller rather than a prefix. The loop ends only when
            // Position lands exactly on the limit.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Type = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.SuitEquipID = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint tag = key.Field;
                if (tag == 0)
                {
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
		    return instance;
		}
		

		/// <summary>
		/// Both fields are always written. For example, Type = 3 and SuitEquipID = 0 gives 08 03 10
		/// 00, which is 4 bytes.
		/// </summary>
		public static void Serialize(Stream stream, SuitTypeData instance)
		{
            // The [ThreadStatic] initializer covers only the first thread, so other threads create
            // their stack here on first use.
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var msField = stack.Pop();
			//Type
            stream.WriteByte(0x8);
            ProtocolParser.WriteUInt32(stream, instance.Type);
			//SuitEquipID
            stream.WriteByte(0x10);
            ProtocolParser.WriteUInt32(stream, instance.SuitEquipID);
			stack.Push(msField);
		}

		public static byte[] SerializeToBytes(SuitTypeData instance)
		{
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
		}
		
		public static void SerializeLengthDelimited(Stream stream, SuitTypeData instance)
		{
            // The body is built first so its length can be written as a varint before it. The
            // 4-byte example above becomes 04 08 03 10 00.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
		    stream.Write(buffer, 0, buffer.Length);
		}
		#region Injected cache
        [ThreadStatic]
		static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		#endregion
	}
	
}
