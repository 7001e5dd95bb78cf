/*
 * Represents a message with no fields. Parsing reads keys only to skip their data, and serializing
 * writes nothing. It offers the same Deserialize, Serialize and length-prefixed entry points as
 * the other message classes here, so callers can frame and parse it the same way.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs
{
    public class CSXLJDEnterReq
    {
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();
        
		public CSXLJDEnterReq()
		{
			this.Clear();
		}
        
        
        
        
		/// <summary>
		/// There is nothing to reset, since the type carries no values.
		/// </summary>
		public void Clear()
		{
		}
        
        public static CSXLJDEnterReq Deserialize(Stream stream)
        {
            CSXLJDEnterReq instance = new CSXLJDEnterReq();
            Deserialize(stream, instance);
            return instance;
        }
        public static CSXLJDEnterReq DeserializeLengthDelimited(Stream stream)
        {
            CSXLJDEnterReq instance = new CSXLJDEnterReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CSXLJDEnterReq DeserializeLength(Stream stream, int length)
        {
            CSXLJDEnterReq instance = new CSXLJDEnterReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CSXLJDEnterReq Deserialize(byte[] buffer)
        {
            CSXLJDEnterReq instance = new CSXLJDEnterReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static CSXLJDEnterReq Deserialize(byte[] buffer, CSXLJDEnterReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
		
		public static CSXLJDEnterReq Deserialize(Stream stream, CSXLJDEnterReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
				    break;
				}
				
				// Every key that reaches here is unknown, so each one is decoded and its data
				// skipped until end of stream. A field number of 0 still throws.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
				    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
        public static CSXLJDEnterReq DeserializeLengthDelimited(Stream stream, CSXLJDEnterReq instance)
        {
            long length = (long)ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
		
		public static CSXLJDEnterReq DeserializeLength(Stream stream, int length, CSXLJDEnterReq instance)
		{
			// With length 0 the loop never runs and the instance is returned unchanged. A nonzero
			// length must be filled exactly by skipped fields, or the parse throws.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				    throw new System.IO.EndOfStreamException();
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
				    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
 			    throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
        public static void Serialize(Stream stream, CSXLJDEnterReq instance)
        {
            // Serialize writes no bytes. The stack is still created lazily because the
            // thread-static initializer runs on one thread only.
            if (stack == null) stack = new ThreadUnsafeStack();
            MemoryStream ms = stack.Pop();
            
		    
		    stack.Push(ms);
        }
		
		public static byte[] SerializeToBytes(CSXLJDEnterReq instance)
		{
			using (var ms = new MemoryStream())
			{
				// Since Serialize writes nothing, the returned array is empty.
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CSXLJDEnterReq instance)
		{
			// The empty body gives length 0, so the whole output is the single byte 00.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
        
    }
    
}
