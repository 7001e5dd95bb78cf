/*
 * Holds a single signed RetCode and converts it to and from protocol buffer bytes as varint field
 * 1. The Deserialize overloads end either in the read-to-end loop or in the length-bounded loop.
 * Serialize writes the one field, and the byte-array and length-prefixed writers wrap Serialize.
 * RetCode travels as a 64-bit varint, so negative values round-trip through a cast in each
 * direction.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs
{
    public class CSGuardSelectNpcRes
    {
        /// <summary>
        /// Because the field is thread-static, threads other than the first see null here; that is
        /// why Serialize creates the stack lazily.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();
        
		public CSGuardSelectNpcRes()
		{
			this.Clear();
		}
        
        
        
        public int RetCode
		{
			get;
			set;
		}
        
		public void Clear()
		{
			RetCode = 0;
		}
        
        public static CSGuardSelectNpcRes Deserialize(Stream stream)
        {
            CSGuardSelectNpcRes instance = new CSGuardSelectNpcRes();
            Deserialize(stream, instance);
            return instance;
        }
        public static CSGuardSelectNpcRes DeserializeLengthDelimited(Stream stream)
        {
            CSGuardSelectNpcRes instance = new CSGuardSelectNpcRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CSGuardSelectNpcRes DeserializeLength(Stream stream, int length)
        {
            CSGuardSelectNpcRes instance = new CSGuardSelectNpcRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CSGuardSelectNpcRes Deserialize(byte[] buffer)
        {
            CSGuardSelectNpcRes instance = new CSGuardSelectNpcRes();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// The instance is reused without clearing, so a buffer that lacks field 1 leaves RetCode
        /// unchanged.
        /// </summary>
        public static CSGuardSelectNpcRes Deserialize(byte[] buffer, CSGuardSelectNpcRes instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
		
		public static CSGuardSelectNpcRes Deserialize(Stream stream, CSGuardSelectNpcRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
				    break;
				}
				
                if (keyByte == 8)
                {
                    
                    // The value is read as 64 bits and truncated to int. A stored -1 arrives as
                    // 0xFFFFFFFFFFFFFFFF, and its low 32 bits give back -1.
                    instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
				
				// Keys other than 8 are decoded and their values skipped. A field number of 0
				// means the bytes are not a valid message.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
				    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
        public static CSGuardSelectNpcRes DeserializeLengthDelimited(Stream stream, CSGuardSelectNpcRes instance)
        {
            long length = (long)ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
		
		public static CSGuardSelectNpcRes DeserializeLength(Stream stream, int length, CSGuardSelectNpcRes instance)
		{
			// This parse is bounded: it stops at Position + length, throws on an early end of
			// stream, and rejects a last field that runs past the limit.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				    throw new System.IO.EndOfStreamException();
				if (keyByte == 8)
                {
                    
                    instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
				    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
 			    throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
        public static void Serialize(Stream stream, CSGuardSelectNpcRes instance)
        {
            // Creates this thread's stack on first use, because the thread-static initializer ran
            // on one thread only.
            MemoryStream ms = (stack ?? (stack = new ThreadUnsafeStack())).Pop();
            
            stream.WriteByte(8);
            // Casting to UInt64 sign-extends negative values, so any negative RetCode is written
            // as a ten-byte varint, while values from 0 to 127 take one byte.
            ProtocolParser.WriteUInt64(stream, (UInt64)instance.RetCode);
		    
		    stack.Push(ms);
        }
		
		public static byte[] SerializeToBytes(CSGuardSelectNpcRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CSGuardSelectNpcRes instance)
		{
			// Serializing to a separate array first provides the length for the prefix. RetCode 0
			// yields 08 00, so the prefix is 02.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
        
    }
    
}
