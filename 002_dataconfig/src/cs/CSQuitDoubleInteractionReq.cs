namespace cs
{  
	/// <summary>
	/// Request to quit the interaction. It has no fields, so its encoded body is always empty.
	/// </summary>
	public class CSQuitDoubleInteractionReq
	{
		public CSQuitDoubleInteractionReq()
		{
			this.Clear();
		}
		
		/// <summary>
		/// This is empty because there are no fields. The constructor still calls it, as in the
		/// other messages.
		/// </summary>
		public void Clear()
		{
		}
		
		public static CSQuitDoubleInteractionReq Deserialize(global::System.IO.Stream stream)
		{
			var instance = new CSQuitDoubleInteractionReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSQuitDoubleInteractionReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CSQuitDoubleInteractionReq instance = new CSQuitDoubleInteractionReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
	    public static CSQuitDoubleInteractionReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CSQuitDoubleInteractionReq instance = new CSQuitDoubleInteractionReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSQuitDoubleInteractionReq Deserialize(byte[] buffer)
		{
			var instance = new CSQuitDoubleInteractionReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSQuitDoubleInteractionReq Deserialize(byte[] buffer, CSQuitDoubleInteractionReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// There are no known fields, so every field read is skipped. An empty stream returns the
		/// instance at once.
		/// </summary>
		public static CSQuitDoubleInteractionReq Deserialize(global::System.IO.Stream stream, CSQuitDoubleInteractionReq instance)
		{
	        while (true)
	        {
	            int keyByte = stream.ReadByte();
	            if (keyByte == -1)
	                break;
				
	            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				
				switch (key.Field){
					default:
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}
	
        public static CSQuitDoubleInteractionReq DeserializeLengthDelimited(global::System.IO.Stream stream, CSQuitDoubleInteractionReq instance)
        {
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
	        return DeserializeLength(stream, (int)length, instance);
		}
	
        /// <summary>
        /// With length 0 the loop ends before reading any byte.
        /// </summary>
        public static CSQuitDoubleInteractionReq DeserializeLength(global::System.IO.Stream stream, int length, CSQuitDoubleInteractionReq instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
				
	            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				
				switch (key.Field){
					default:
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}
		
		[global::System.ThreadStatic]
		private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		
		/// <summary>
		/// Writes nothing to the stream, so SerializeToBytes yields a zero-length array.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CSQuitDoubleInteractionReq instance)
		{
			if (stack == null) stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var m = stack.Pop();
		
			stack.Push(m);
		}
		
		public static byte[] SerializeToBytes(CSQuitDoubleInteractionReq instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	
		/// <summary>
		/// The output is only the length prefix, a single 00 byte.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSQuitDoubleInteractionReq instance)
		{
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
    }
	
}
