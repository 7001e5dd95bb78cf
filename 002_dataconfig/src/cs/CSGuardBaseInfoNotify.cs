/*
 * Holds two unsigned integers, Type and Data, and converts them to and from protocol buffer bytes
 * as varint fields 1 and 2. Every Deserialize overload ends in one of two loops.
 * Deserialize(Stream, instance) reads until end of stream, while DeserializeLength stops at a byte
 * count that comes from the caller or from a varint prefix. Serialize writes both fields, and
 * SerializeToBytes and SerializeLengthDelimited build on it.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs
{
    public class CSGuardBaseInfoNotify
    {
        /// <summary>
        /// ThreadStatic means this initializer runs only on the thread that first touches the
        /// class. Every other thread starts with null, which is why Serialize checks for null
        /// before using the stack.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();
        
		public CSGuardBaseInfoNotify()
		{
			this.Clear();
		}
        
        
        
        public uint Type
		{
			get;
			set;
		}
        
        public uint Data
		{
			get;
			set;
		}
        
		public void Clear()
		{
			Type = 0;
			Data = 0;
		}
        
        public static CSGuardBaseInfoNotify Deserialize(Stream stream)
        {
            CSGuardBaseInfoNotify instance = new CSGuardBaseInfoNotify();
            Deserialize(stream, instance);
            return instance;
        }
        public static CSGuardBaseInfoNotify DeserializeLengthDelimited(Stream stream)
        {
            CSGuardBaseInfoNotify instance = new CSGuardBaseInfoNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CSGuardBaseInfoNotify DeserializeLength(Stream stream, int length)
        {
            CSGuardBaseInfoNotify instance = new CSGuardBaseInfoNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CSGuardBaseInfoNotify Deserialize(byte[] buffer)
        {
            CSGuardBaseInfoNotify instance = new CSGuardBaseInfoNotify();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// The passed instance is not cleared, so any field missing from the buffer keeps the value
        /// it had before.
        /// </summary>
        public static CSGuardBaseInfoNotify Deserialize(byte[] buffer, CSGuardBaseInfoNotify instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
		
		public static CSGuardBaseInfoNotify Deserialize(Stream stream, CSGuardBaseInfoNotify instance)
		{
			while (true)
			{
				// End of stream is the normal end of an unframed message, so this loop consumes
				// everything left in the stream.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
				    break;
				}
				
                // Key byte 8 is (1 << 3) | 0, which is field 1 with the varint wire type; 16 is
                // field 2. If a field repeats, the later value overwrites the earlier one.
                if (keyByte == 8)
                {
                    
                    instance.Type = ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                if (keyByte == 16)
                {
                    
                    instance.Data = ProtocolParser.ReadUInt32(stream);
                    continue;
                }
				
				// Any other key, including multi-byte ones, is decoded in full and its value
				// skipped, so unknown fields do not stop parsing. Field number 0 is illegal in the
				// format.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
				    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
        public static CSGuardBaseInfoNotify DeserializeLengthDelimited(Stream stream, CSGuardBaseInfoNotify instance)
        {
            long length = (long)ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
		
		public static CSGuardBaseInfoNotify DeserializeLength(Stream stream, int length, CSGuardBaseInfoNotify instance)
		{
			// The limit is an absolute position, so the stream must report Position. Reaching end
			// of data before the limit throws instead of returning early.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				    throw new System.IO.EndOfStreamException();
				if (keyByte == 8)
                {
                    
                    instance.Type = ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                if (keyByte == 16)
                {
                    
                    instance.Data = ProtocolParser.ReadUInt32(stream);
                    continue;
                }
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
				    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			// A field whose value straddles the limit leaves Position past it, and that case is
			// rejected here.
			if (stream.Position != limit)
 			    throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
        public static void Serialize(Stream stream, CSGuardBaseInfoNotify instance)
        {
            if (stack == null)
                stack = new ThreadUnsafeStack();
            MemoryStream ms = stack.Pop();
            
            // Both fields are written even when zero, so a default message still takes four bytes:
            // 08 00 10 00.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.Type);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, instance.Data);
		    
		    stack.Push(ms);
        }
		
		public static byte[] SerializeToBytes(CSGuardBaseInfoNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CSGuardBaseInfoNotify instance)
		{
			// The body is built first so that its length is known for the prefix. For example,
			// Type = 1 and Data = 300 encode as 08 01 10 AC 02, which is five bytes, so 05 is
			// written before them.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
        
    }
    
}
