namespace cs
{  
	/// <summary>
	/// Reply carrying only a result code, field 1 as a varint. Fields this class does not know are
	/// skipped, so a sender that adds fields still parses.
	/// </summary>
	public class CSAgreeOrRefuseDoubleInteractionRes
	{
		public CSAgreeOrRefuseDoubleInteractionRes()
		{
			this.Clear();
		}
		
		/// <summary>
		///  结果码
		/// [default = 0]
		/// </summary>
		public uint RetCode { get; set; }
		
		public void Clear()
		{
		    this.RetCode = (uint)0;
		}
		
		public static CSAgreeOrRefuseDoubleInteractionRes Deserialize(global::System.IO.Stream stream)
		{
			var instance = new CSAgreeOrRefuseDoubleInteractionRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSAgreeOrRefuseDoubleInteractionRes DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CSAgreeOrRefuseDoubleInteractionRes instance = new CSAgreeOrRefuseDoubleInteractionRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
	    public static CSAgreeOrRefuseDoubleInteractionRes DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CSAgreeOrRefuseDoubleInteractionRes instance = new CSAgreeOrRefuseDoubleInteractionRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSAgreeOrRefuseDoubleInteractionRes Deserialize(byte[] buffer)
		{
			var instance = new CSAgreeOrRefuseDoubleInteractionRes();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSAgreeOrRefuseDoubleInteractionRes Deserialize(byte[] buffer, CSAgreeOrRefuseDoubleInteractionRes instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// Reads until the stream ends. Fields absent from the data keep whatever the instance
		/// already held, so call Clear before reusing an instance.
		/// </summary>
		public static CSAgreeOrRefuseDoubleInteractionRes Deserialize(global::System.IO.Stream stream, CSAgreeOrRefuseDoubleInteractionRes instance)
		{
	        while (true)
	        {
	            int keyByte = stream.ReadByte();
	            if (keyByte == -1)
	                break;
				
				// Byte 8 is the key for field 1 with varint wire type. Matching the raw byte
				// avoids key parsing. Any other byte goes through ReadKey, which may consume
				// further bytes.
				if (keyByte == 8) {
					instance.RetCode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				}
			
	            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				
				switch (key.Field){
					default:
						// Field number 0 is never valid in protobuf, so it means corrupt or
						// misaligned input.
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}
	
        public static CSAgreeOrRefuseDoubleInteractionRes DeserializeLengthDelimited(global::System.IO.Stream stream, CSAgreeOrRefuseDoubleInteractionRes instance)
        {
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
	        return DeserializeLength(stream, (int)length, instance);
		}
	
        public static CSAgreeOrRefuseDoubleInteractionRes DeserializeLength(global::System.IO.Stream stream, int length, CSAgreeOrRefuseDoubleInteractionRes instance)
        {
            // Stops exactly at Position + length: Position 5 with length 3 gives limit 8. A field
            // running past the limit throws, and the stream must support Position.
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
				
				if (keyByte == 8) {
					instance.RetCode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				}
			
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
		/// RetCode is always written, even when 0. Value 0 encodes as 08 00 and 300 as 08 AC 02.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CSAgreeOrRefuseDoubleInteractionRes instance)
		{
			if (stack == null)
				stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var m = stack.Pop();
		
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.RetCode);
		
			stack.Push(m);
		}
		
		public static byte[] SerializeToBytes(CSAgreeOrRefuseDoubleInteractionRes instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	
		/// <summary>
		/// The whole message is serialized to an array first because its byte length must come
		/// first. RetCode 1 yields 02 08 01.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSAgreeOrRefuseDoubleInteractionRes instance)
		{
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
	}
	
}
