/*
 * Reads and writes one equipment record in protocol buffer wire format: six unsigned integer
 * fields numbered 1 to 6, each encoded as a varint. Writing always emits all six fields in field
 * order, zeros included. Reading accepts them in any order and skips fields it does not recognise.
 * Three read modes decide where a record ends: at the end of the stream, at a varint length prefix
 * read first, or at a length given by the caller. The length-prefixed forms let a container type
 * read records nested inside its own data.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{	
	public class BeastEquip
	{
		public BeastEquip()
		{
			// Starting from Clear gives every field the protocol buffer default of zero, so a
			// field missing from the input reads back as 0.
			Clear();
		}
		
		#region Properties
		public ulong GUID { get; set; }
		public uint EquipID { get; set; }
		public uint EquipType { get; set; }
		public uint StrengthLevel { get; set; }
		public uint Race { get; set; }
		public uint Exp { get; set; }
		
		#endregion
		
		public void Clear()
		{
			GUID = (ulong)0UL;
			
			EquipID = (uint)0U;
			
			EquipType = (uint)0U;
			
			StrengthLevel = (uint)0U;
			
			Race = (uint)0U;
			
			Exp = (uint)0U;
			

		}
		
		//static, use instead of constructor
		public static BeastEquip Deserialize(Stream stream)
        {
		    var instance = new BeastEquip();
		    Deserialize(stream, instance);
		    return instance;
		}
		
		public static BeastEquip DeserializeLengthDelimited(Stream stream)
		{
		    BeastEquip instance = new BeastEquip();
            DeserializeLengthDelimited(stream, instance);
		    return instance;
		}

		public static BeastEquip DeserializeLength(Stream stream, int length)
		{
		    BeastEquip instance = new BeastEquip();
		    DeserializeLength(stream, length, instance);
		    return instance;
		}
		
		public static BeastEquip Deserialize(byte[] buffer)
        {
		    var instance = new BeastEquip();
            // The MemoryStream only wraps the caller's array and is disposed once parsing ends;
            // the returned instance keeps only the decoded values.
            using (var ms = new MemoryStream(buffer))
		        Deserialize(ms, instance);
		    return instance;
		}
		
		public static BeastEquip Deserialize(byte[] buffer, BeastEquip instance)
        {
		    using (var ms = new MemoryStream(buffer))
		        Deserialize(ms, instance);
		    return instance;
		}

	    /// <summary>
	    /// Fills the given instance without clearing it first. A field that is absent keeps its
	    /// earlier value, and a field that appears twice keeps the last value read. Reading stops
	    /// only at the end of the stream, so a nested record must use one of the length-bounded
	    /// variants instead.
	    /// </summary>
	    public static BeastEquip Deserialize(Stream stream, BeastEquip instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                // In this unbounded form, running out of bytes is the normal way to finish, not an
                // error.
                if (keyByte == -1)
                    break;
                // A single-byte key is (field number << 3) | wire type. So 8, 16, 24, 32, 40 and
                // 48 are fields 1 to 6 with wire type 0 (varint).
                switch (keyByte)
                {
                    case 8:
                        // GUID is the only 64-bit field; the other five are read as 32-bit
                        // varints.
                        instance.GUID = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.EquipID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.EquipType = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.StrengthLevel = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Race = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Exp = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                // Reached for any other first byte. One case is 9, which is field 1 with wire type
                // 1 (fixed64). Another is the first byte of a multi-byte key. ReadKey decodes the
                // full field number and wire type from here.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
			    uint tag = key.Field;
                // Field number 0 is not allowed in the protocol buffer format, so it means the
                // reader has lost its place in the data.
                if (tag == 0)
                {
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                // A valid key for a field this type does not know is skipped by its wire type, so
                // newer data with extra fields can still be read.
                ProtocolParser.SkipKey(stream, key);
            }
		    return instance;
		}

		public static BeastEquip DeserializeLengthDelimited(Stream stream, BeastEquip instance)
        {
            // The record's byte count is read as a varint and turned into an absolute end
            // position. For example, if the prefix byte 0x0C is read at position 0, then Position
            // is 1 and limit is 13.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Reading must stop exactly on limit. Being past it means a field's value ran over
                // the record's boundary.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                int keyByte = stream.ReadByte();
                // Running out of bytes before the limit means the record was cut short, so it is
                // an error here rather than a normal end.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.GUID = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.EquipID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.EquipType = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.StrengthLevel = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Race = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Exp = ProtocolParser.ReadUInt32(stream);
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

		public static BeastEquip DeserializeLength(Stream stream, int length, BeastEquip instance)
        {
            // Same bounded loop as the length-prefixed form, but the caller supplies the byte
            // count. Because it relies on Position, the stream must support it.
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
                        instance.GUID = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.EquipID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.EquipType = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.StrengthLevel = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.Race = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.Exp = ProtocolParser.ReadUInt32(stream);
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
		/// Writes every field with its key byte, even when the value is 0. For example, GUID = 1
		/// with all else zero gives 08 01 10 00 18 00 20 00 28 00 30 00, which is 12 bytes.
		/// </summary>
		public static void Serialize(Stream stream, BeastEquip instance)
		{
            // A [ThreadStatic] field's initializer runs on only one thread, so on any other thread
            // the field starts null and is created here on first use.
            if (stack == null)
                stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            // The buffer taken here goes back on the stack at the end of the method, so the stack
            // keeps the same contents after each call that returns normally.
            var msField = stack.Pop();
			//GUID
            stream.WriteByte(0x8);
            ProtocolParser.WriteUInt64(stream, instance.GUID);
			//EquipID
            stream.WriteByte(0x10);
            ProtocolParser.WriteUInt32(stream, instance.EquipID);
			//EquipType
            stream.WriteByte(0x18);
            ProtocolParser.WriteUInt32(stream, instance.EquipType);
			//StrengthLevel
            stream.WriteByte(0x20);
            ProtocolParser.WriteUInt32(stream, instance.StrengthLevel);
			//Race
            stream.WriteByte(0x28);
            ProtocolParser.WriteUInt32(stream, instance.Race);
			//Exp
            stream.WriteByte(0x30);
            ProtocolParser.WriteUInt32(stream, instance.Exp);
			stack.Push(msField);
		}

		public static byte[] SerializeToBytes(BeastEquip instance)
		{
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies the written bytes out before the using block disposes the stream.
                return ms.ToArray();
            }
		}
		
		public static void SerializeLengthDelimited(Stream stream, BeastEquip instance)
		{
            byte[] buffer = SerializeToBytes(instance);
            // The byte count is written as a varint before the body. The 12-byte example above
            // becomes 0C followed by those 12 bytes, which matches what DeserializeLengthDelimited
            // expects.
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
		    stream.Write(buffer, 0, buffer.Length);
		}
		#region Injected cache
        /// <summary>
        /// Each thread has its own stack of reusable MemoryStreams, so concurrent callers on
        /// different threads do not share buffers.
        /// </summary>
        [ThreadStatic]
		static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		#endregion
	}
	
}
