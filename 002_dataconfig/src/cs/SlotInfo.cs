/*
 * Holds two unsigned integers, BagType and SlotID, and converts them to and from the Protocol
 * Buffers wire format as fields 1 and 2, both varints, using the SilentOrbit ProtocolParser
 * helpers. Every reading path ends in one of three loops that differ only in where they stop: at
 * the end of the stream, at a varint length prefix, or at a byte count the caller gives. Writing
 * always emits both fields, so a SlotInfo written by SerializeLengthDelimited reads back with the
 * same values through DeserializeLengthDelimited.
 */
namespace cs {
		public class SlotInfo	{
			public SlotInfo()
			{
				this.Clear();
			}
			
			
				public uint BagType {
    				get;
    				set;
    			}
			
			
				public uint SlotID {
    				get;
    				set;
    			}
			
			public void Clear()
	        {
				this.BagType = 0;
				this.SlotID = 0;
	        }
	        
	        /// <summary>
	        /// Pool of scratch memory streams for this thread; a ThreadStatic initializer runs only
	        /// for the first thread that touches the class, so on other threads this starts null
	        /// and Serialize creates it.
	        /// </summary>
	        [System.ThreadStatic]
	        private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			
			public static SlotInfo Deserialize(System.IO.Stream stream)
			{
				var instance = new SlotInfo();
				Deserialize(stream, instance);
				return instance;
			}
			
			public static SlotInfo DeserializeLengthDelimited(System.IO.Stream stream)
			{
				SlotInfo instance = new SlotInfo();
				DeserializeLengthDelimited(stream, instance);
				return instance;
			}
			
			public static SlotInfo DeserializeLength(System.IO.Stream stream, int length)
			{
				SlotInfo instance = new SlotInfo();
				DeserializeLength(stream, length, instance);
				return instance;
			}			
			
			public static SlotInfo Deserialize(byte[] buffer)
			{
				var instance = new SlotInfo();
				using (var ms = new System.IO.MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			
						/// <summary>
						/// Fills the given object without clearing it first, so fields missing from
						/// the buffer keep their earlier values.
						/// </summary>
						public static SlotInfo Deserialize(byte[] buffer, SlotInfo instance)
			{
				using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
				return instance;
			}
			
			
			/// <summary>
			/// Consumes the stream up to its end, so the stream must hold only this message; a
			/// field seen twice keeps its last value.
			/// </summary>
			public static SlotInfo Deserialize(System.IO.Stream stream, SlotInfo instance)
			{
				while (true)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
					{
						break;
					}
					// Key bytes pack field number and wire type as field*8+type: 8 is field 1 as a
					// varint and 16 is field 2 as a varint, matched here without further key
					// parsing.
					switch (keyByte)
					{
						
						case 8:
							instance.BagType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.SlotID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						
					}
					
					// Any other byte starts a key this type does not know; ReadKey finishes
					// decoding it from that byte and the stream, and SkipKey discards its value so
					// later fields still line up.
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);					
				}
				
				return instance;
			}

			public static SlotInfo DeserializeLengthDelimited(System.IO.Stream stream, SlotInfo instance)
			{
				// The varint length prefix becomes an absolute end offset, so the stream must
				// support Position; for example a prefix of 4 read by position 10 gives limit 14,
				// and bytes 08 05 10 07 then set BagType 5 and SlotID 7 and stop exactly at 14.
				long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				
				while (true)
				{
					if (stream.Position >= limit)
					{
						// Landing past the limit means the last field ran over the declared
						// length, which is reported as an error.
						if (stream.Position == limit)
							break;
						else
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
					}
                
					// Unlike the unbounded loop, end of stream before the limit is an error, since
					// the prefix promised more bytes.
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					switch (keyByte)
					{
						
						case 8:
							instance.BagType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.SlotID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						
					}
					
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);					
				}
				
				return instance;
			}
			
			
			public static SlotInfo DeserializeLength(System.IO.Stream stream, int length, SlotInfo instance)
		    {
                long limit = stream.Position + length;
				
				while (true)
				{
					if (stream.Position >= limit)
					{
						if (stream.Position == limit)
							break;
						else
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
					}
                
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					switch (keyByte)
					{
						
						case 8:
							instance.BagType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.SlotID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						
					}
					
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);					
				}
				
				return instance;
			}
		
			public static void Serialize(System.IO.Stream stream, SlotInfo instance)
	        {
				if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
				var msField = stack.Pop();
		
				
					// Both fields are written even when zero, each as its key byte followed by a
					// varint.
					stream.WriteByte(8);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.BagType);
				
					stream.WriteByte(16);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.SlotID);
				
				stack.Push(msField);
	        }
			
			public static byte[] SerializeToBytes(SlotInfo instance)
			{
				using (var ms = new System.IO.MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}
		
			public static void SerializeLengthDelimited(System.IO.Stream stream, SlotInfo instance)
			{
				// The message is built in an array first because its byte length must be written
				// as a varint before the body.
				var data = SerializeToBytes(instance);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
			}
			
			
		}
	
}
