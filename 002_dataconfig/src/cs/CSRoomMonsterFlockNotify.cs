/*
 * Holds four unsigned counters, CurFlock, TotalFlock, NextFlockTm and GroupID, and encodes them as
 * protocol buffer varint fields 1 to 4. Parsing switches on the single key byte and falls through
 * to generic key decoding and skipping for anything it does not match. The read-to-end loop and
 * the length-bounded loop share that dispatch. Serialize writes all four fields in field order,
 * and the byte-array and length-prefixed writers wrap it.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs
{
    public class CSRoomMonsterFlockNotify
    {
        /// <summary>
        /// Thread-static, so only the first thread gets this initializer and other threads start
        /// with null, which Serialize handles.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();
        
		public CSRoomMonsterFlockNotify()
		{
			this.Clear();
		}
        
        
        
        public uint CurFlock
		{
			get;
			set;
		}
        
        public uint TotalFlock
		{
			get;
			set;
		}
        
        public uint NextFlockTm
		{
			get;
			set;
		}
        
        public uint GroupID
		{
			get;
			set;
		}
        
		public void Clear()
		{
			CurFlock = 0;
			TotalFlock = 0;
			NextFlockTm = 0;
			GroupID = 0;
		}
        
        public static CSRoomMonsterFlockNotify Deserialize(Stream stream)
        {
            CSRoomMonsterFlockNotify instance = new CSRoomMonsterFlockNotify();
            Deserialize(stream, instance);
            return instance;
        }
        public static CSRoomMonsterFlockNotify DeserializeLengthDelimited(Stream stream)
        {
            CSRoomMonsterFlockNotify instance = new CSRoomMonsterFlockNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CSRoomMonsterFlockNotify DeserializeLength(Stream stream, int length)
        {
            CSRoomMonsterFlockNotify instance = new CSRoomMonsterFlockNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CSRoomMonsterFlockNotify Deserialize(byte[] buffer)
        {
            CSRoomMonsterFlockNotify instance = new CSRoomMonsterFlockNotify();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// The instance is not cleared first, so counters absent from the buffer keep their earlier
        /// values.
        /// </summary>
        public static CSRoomMonsterFlockNotify Deserialize(byte[] buffer, CSRoomMonsterFlockNotify instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
		
		public static CSRoomMonsterFlockNotify Deserialize(Stream stream, CSRoomMonsterFlockNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
				    break;
				}
				
                // Each case is the field number shifted left by three with wire type 0, so 8, 16,
                // 24 and 32 stand for fields 1 to 4. Each continue restarts the outer while loop,
                // not the switch.
                switch (keyByte) {
					case 8:
						instance.CurFlock = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.TotalFlock = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.NextFlockTm = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.GroupID = ProtocolParser.ReadUInt32(stream);
						continue;
				}

				
				// Execution reaches this point only when no case matched. Keys with other wire
				// types or higher field numbers are read in full and their data skipped.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
				    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
        public static CSRoomMonsterFlockNotify DeserializeLengthDelimited(Stream stream, CSRoomMonsterFlockNotify instance)
        {
            long length = (long)ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
		
		public static CSRoomMonsterFlockNotify DeserializeLength(Stream stream, int length, CSRoomMonsterFlockNotify instance)
		{
			// The limit is an absolute stream position, so the stream must support Position and
			// must sit at the start of the message body.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				    throw new System.IO.EndOfStreamException();

				switch (keyByte) {
					case 8:
						instance.CurFlock = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.TotalFlock = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.NextFlockTm = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.GroupID = ProtocolParser.ReadUInt32(stream);
						continue;
				}

				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
				    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			// A field that ends after the limit leaves Position beyond it and is rejected here
			// instead of being accepted silently.
			if (stream.Position != limit)
 			    throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
        public static void Serialize(Stream stream, CSRoomMonsterFlockNotify instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            MemoryStream ms = stack.Pop();
            
            // All four fields are always written, zeros included, in ascending field order. With
            // every value at 0, the output is 08 00 10 00 18 00 20 00.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.CurFlock);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, instance.TotalFlock);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt32(stream, instance.NextFlockTm);
            stream.WriteByte(32);
            ProtocolParser.WriteUInt32(stream, instance.GroupID);
		    
		    stack.Push(ms);
        }
		
		public static byte[] SerializeToBytes(CSRoomMonsterFlockNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CSRoomMonsterFlockNotify instance)
		{
			// For example, CurFlock 2, TotalFlock 5, NextFlockTm 0 and GroupID 1 give the eight
			// body bytes 08 02 10 05 18 00 20 01, so the prefix 08 comes first.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
        
    }
    
}
