/*
 * Holds six unsigned integers and an optional nested EquipAttr in QuenchingFlag, mapped to
 * Protocol Buffers fields 1 to 6 as varints and field 7 as a length-delimited sub-message. The
 * reading methods share one field switch and differ only in how they find the end of the message,
 * and they pass the nested field to EquipAttr's own length-delimited reader, which reads its own
 * prefix. Serialize writes all six integers every time but writes field 7 only when QuenchingFlag
 * is set, building it in a pooled per-thread stream to learn its length first.
 */
namespace cs {
		public class SuitItemInfo	{
			public SuitItemInfo()
			{
				this.Clear();
			}
			
			
				public uint SuitItemID {
    				get;
    				set;
    			}
			
				public uint SuitID {
    				get;
    				set;
    			}
			
				public uint Position {
    				get;
    				set;
    			}
			
				public uint Rate {
    				get;
    				set;
    			}
			
				public uint Quality {
    				get;
    				set;
    			}
			
				public uint BuffID {
    				get;
    				set;
    			}
			
				public EquipAttr QuenchingFlag {
    				get;
    				set;
    			}
			
			public void Clear()
	        {
				this.SuitItemID = 0;
				this.SuitID = 0;
				this.Position = 0;
				this.Rate = 0;
				this.Quality = 0;
				this.BuffID = 0;
				// QuenchingFlag is cleared in place rather than set to null, so after Clear it is
				// still written as field 7 by Serialize, and a later read goes into the same
				// object.
				if(this.QuenchingFlag != null)
					this.QuenchingFlag.Clear();
	        }
	        
	        /// <summary>
	        /// Per-thread pool of scratch streams used to measure the nested message; the
	        /// initializer runs only for the first thread, so Serialize recreates it when null.
	        /// </summary>
	        [System.ThreadStatic]
	        private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			
			public static SuitItemInfo Deserialize(System.IO.Stream stream)
			{
				var instance = new SuitItemInfo();
				Deserialize(stream, instance);
				return instance;
			}
			
			public static SuitItemInfo DeserializeLengthDelimited(System.IO.Stream stream)
			{
				SuitItemInfo instance = new SuitItemInfo();
				DeserializeLengthDelimited(stream, instance);
				return instance;
			}
			
			public static SuitItemInfo DeserializeLength(System.IO.Stream stream, int length)
			{
				SuitItemInfo instance = new SuitItemInfo();
				DeserializeLength(stream, length, instance);
				return instance;
			}			
			
			public static SuitItemInfo Deserialize(byte[] buffer)
			{
				var instance = new SuitItemInfo();
				using (var ms = new System.IO.MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			
						/// <summary>
						/// Fills an existing instance without clearing it, so absent scalars keep
						/// old values and a QuenchingFlag that is already set is read into rather
						/// than replaced.
						/// </summary>
						public static SuitItemInfo Deserialize(byte[] buffer, SuitItemInfo instance)
			{
				using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
				return instance;
			}
			
			
			/// <summary>
			/// Reads until the stream reports its end, so the stream must contain only this
			/// message.
			/// </summary>
			public static SuitItemInfo Deserialize(System.IO.Stream stream, SuitItemInfo instance)
			{
				while (true)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
					{
						break;
					}
					// Keys are field*8+wiretype: 8 through 48 are fields 1 to 6 as varints, and 58
					// is field 7 with wire type 2, a length-prefixed nested message.
					switch (keyByte)
					{
						
						case 8:
							instance.SuitItemID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.SuitID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						case 24:
							instance.Position = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						case 32:
							instance.Rate = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						case 40:
							instance.Quality = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						case 48:
							instance.BuffID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						case 58:
							// The first field 7 creates the EquipAttr; a repeated field 7 reuses
							// the existing object instead of replacing it.
							if(instance.QuenchingFlag == null)
								instance.QuenchingFlag = EquipAttr.DeserializeLengthDelimited(stream);
							else
								EquipAttr.DeserializeLengthDelimited(stream, instance.QuenchingFlag);
							continue;
						
					}
					
					// Unknown keys are decoded and their values skipped; field number 0 is never
					// valid and aborts the read.
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);					
				}
				
				return instance;
			}

			public static SuitItemInfo DeserializeLengthDelimited(System.IO.Stream stream, SuitItemInfo instance)
			{
				// The varint prefix plus the current Position gives the absolute end; a nested
				// field 7 is bounded by its own prefix inside this range, and if it ends past the
				// outer limit the check below throws.
				long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				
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
							instance.SuitItemID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.SuitID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						case 24:
							instance.Position = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						case 32:
							instance.Rate = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						case 40:
							instance.Quality = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						case 48:
							instance.BuffID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						case 58:
							if(instance.QuenchingFlag == null)
								instance.QuenchingFlag = EquipAttr.DeserializeLengthDelimited(stream);
							else
								EquipAttr.DeserializeLengthDelimited(stream, instance.QuenchingFlag);
							continue;
						
					}
					
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);					
				}
				
				return instance;
			}
			
			
			public static SuitItemInfo DeserializeLength(System.IO.Stream stream, int length, SuitItemInfo instance)
		    {
                // The caller supplies the byte count instead of a prefix, so reading starts
                // directly at the first key.
                long limit = stream.Position + length;
				
				while (true)
				{
					if (stream.Position >= limit)
					{
						// Stopping exactly on the limit is the only normal exit; overshooting
						// means a field crossed the declared length.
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
							instance.SuitItemID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						case 16:
							instance.SuitID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						case 24:
							instance.Position = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						case 32:
							instance.Rate = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						case 40:
							instance.Quality = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						case 48:
							instance.BuffID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
							continue;
						case 58:
							if(instance.QuenchingFlag == null)
								instance.QuenchingFlag = EquipAttr.DeserializeLengthDelimited(stream);
							else
								EquipAttr.DeserializeLengthDelimited(stream, instance.QuenchingFlag);
							continue;
						
					}
					
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);					
				}
				
				return instance;
			}
		
			public static void Serialize(System.IO.Stream stream, SuitItemInfo instance)
	        {
				// Threads after the first see null here because the field is ThreadStatic.
				if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
				// Borrowed from the pool for this call and returned by the Push at the end.
				var msField = stack.Pop();
		
				
					// All six scalar fields are written even when zero; for example SuitItemID 3
					// becomes the two bytes 08 03.
					stream.WriteByte(8);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.SuitItemID);
				
					stream.WriteByte(16);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.SuitID);
				
					stream.WriteByte(24);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Position);
				
					stream.WriteByte(32);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Rate);
				
					stream.WriteByte(40);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Quality);
				
					stream.WriteByte(48);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.BuffID);
				
				// A null QuenchingFlag writes nothing, so a reader leaves its own QuenchingFlag as
				// it was.
				if(instance.QuenchingFlag != null)
				{

					stream.WriteByte(58);
					// Resetting the length drops bytes left from an earlier use of this pooled
					// stream, so the measured length covers only this EquipAttr.
					msField.SetLength(0);
					EquipAttr.Serialize(msField, instance.QuenchingFlag);
					uint QuenchingFlagLength = (uint)msField.Length;
					// The length varint has to come before the body, which is why the body was
					// built in msField first and is then copied out with WriteTo.
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, QuenchingFlagLength);
					msField.WriteTo(stream);
				}
			
				stack.Push(msField);
	        }
			
			public static byte[] SerializeToBytes(SuitItemInfo instance)
			{
				using (var ms = new System.IO.MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}
		
			public static void SerializeLengthDelimited(System.IO.Stream stream, SuitItemInfo instance)
			{
				// Builds the body in an array to know its length, then writes the length and the
				// body, the layout DeserializeLengthDelimited expects.
				var data = SerializeToBytes(instance);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
			}
			
			
		}
	
}
