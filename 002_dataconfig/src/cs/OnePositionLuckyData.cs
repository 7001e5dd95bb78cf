using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs{
    /// <summary>
    /// Wire message for one position's luck level. Field numbers are 1 RebirthTime, 2 PositionID
    /// and 3 LuckyLevel, all unsigned varints.
    /// </summary>
    public class OnePositionLuckyData
	{
        /// <summary>
		/// Default constructor
		/// </summary>
        public OnePositionLuckyData() {

            Clear();
        }
        
        public uint RebirthTime { get; set; } 
        
        public uint PositionID { get; set; } 
        
        public uint LuckyLevel { get; set; }

        /// <summary>
        /// Resets to the state of a new instance. Nothing here is pooled or shared.
        /// </summary>
        public void Clear()
        {
            RebirthTime = 0;
            PositionID = 0;
            LuckyLevel = 0;
        }
        /// <summary>
        /// Deserialize the instance from the stream.
        /// </summary>
        public static OnePositionLuckyData Deserialize(System.IO.Stream stream)
        {
            OnePositionLuckyData instance = new OnePositionLuckyData();
            Deserialize(stream, instance);
            return instance;
        }
		/// <summary>
		/// Reads a object instance from the stream.
		/// </summary>
		public static OnePositionLuckyData DeserializeLengthDelimited(System.IO.Stream stream)
		{
			OnePositionLuckyData instance = new OnePositionLuckyData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
        /// <summary>
        /// Reads a object instance from the stream.
        /// </summary>
        public static OnePositionLuckyData DeserializeLength(System.IO.Stream stream, int length)
        {
            OnePositionLuckyData instance = new OnePositionLuckyData();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Deserialize data into instance.
        /// The instance must be created first.
        /// </summary>
        public static OnePositionLuckyData Deserialize(byte[] buffer, OnePositionLuckyData instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
		/// <summary>
		/// Deserialize an instance from a buffer
		/// </summary>
		public static OnePositionLuckyData Deserialize(byte[] buffer)
		{
			OnePositionLuckyData instance = new OnePositionLuckyData();
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
/// <summary>
        /// Read from input stream and merge data into the instance. 
        /// Can be used on existing instances to merge in new data.
        /// </summary>
        public static OnePositionLuckyData Deserialize(System.IO.Stream stream, OnePositionLuckyData instance)
        {

            // There is no length, so reading runs to end of stream. Any trailing data would be
            // read as fields of this message.
            while(true)
            {
                // Known keys are the field number << 3 with wire type 0, giving 8, 16 and 24. A
                // repeated key overwrites the earlier value.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                    switch (keyByte)
                        {
                            case 8:
                                instance.RebirthTime = ProtocolParser.ReadUInt32(stream);
                                continue;
                            case 16:
                                instance.PositionID = ProtocolParser.ReadUInt32(stream);
                                continue;
                            case 24:
                                instance.LuckyLevel = ProtocolParser.ReadUInt32(stream);
                                continue;
                        }
					// Other keys are decoded in full and their values skipped, so extra fields are
					// ignored. Field 0 is never valid.
					Key keyStruct = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint keyByteFiled = keyStruct.Field;
					if(keyByteFiled == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, keyStruct);
				
				
			}
			return instance;
		}
		/// <summary>
		/// Read from input stream and merge data into the instance. 
		/// Can be used on existing instances to merge in new data.
		/// </summary>
		public static OnePositionLuckyData DeserializeLengthDelimited(System.IO.Stream stream, OnePositionLuckyData instance)
		{
			// For example, a prefix of 6 that ends at position 2 sets the limit to 8. The stream's
			// Position must be readable.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit means done. Going past it means the last value ran
				// over the boundary.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}else
				{
					int keyByte = stream.ReadByte();
					// Ending early, inside the declared length, is an error here, unlike in the
					// unbounded reader.
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					switch (keyByte)
						{
							case 8:
								instance.RebirthTime = ProtocolParser.ReadUInt32(stream);
								continue;
							case 16:
								instance.PositionID = ProtocolParser.ReadUInt32(stream);
								continue;
							case 24:
								instance.LuckyLevel = ProtocolParser.ReadUInt32(stream);
								continue;
						}
					Key keyStruct = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint keyByteFiled = keyStruct.Field;
					if(keyByteFiled == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, keyStruct);
				
					
				}
			}
			return instance;
		}
		/// <summary>
		/// Read from input stream(length of @param length) and merge data into the instance. 
		/// Can be used on existing instances to merge in new data.
		/// </summary>
		public static OnePositionLuckyData DeserializeLength(System.IO.Stream stream, int length, OnePositionLuckyData instance)
		{
			// The length is given by the caller, who has already read any prefix.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}else
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					switch (keyByte)
						{
							case 8:
								instance.RebirthTime = ProtocolParser.ReadUInt32(stream);
								continue;
							case 16:
								instance.PositionID = ProtocolParser.ReadUInt32(stream);
								continue;
							case 24:
								instance.LuckyLevel = ProtocolParser.ReadUInt32(stream);
								continue;
						}
					Key keyStruct = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint keyByteFiled = keyStruct.Field;
					if(keyByteFiled == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, keyStruct);
				
				}
			}
			return instance;
		}
		
        /// <summary>
        /// ThreadStatic initializers run on only one thread. Elsewhere the field is null until
        /// Serialize creates it.
        /// </summary>
        [ThreadStatic]
		static MemoryStreamStack stack =new ThreadUnsafeStack();
        /// <summary>
        /// Serialize the instance into a stream
        /// </summary>
		public static void Serialize(System.IO.Stream stream, OnePositionLuckyData instance)
        {
            if (stack == null)
                stack = new ThreadUnsafeStack();
            MemoryStream memStream = stack.Pop();
				// All three fields are written even when zero. A cleared instance still encodes as
				// three key/value pairs of one byte each, 6 bytes in total.
				stream.WriteByte((byte)8);
				ProtocolParser.WriteUInt32(stream, instance.RebirthTime);
				stream.WriteByte((byte)16);
				ProtocolParser.WriteUInt32(stream, instance.PositionID);
				stream.WriteByte((byte)24);
				ProtocolParser.WriteUInt32(stream, instance.LuckyLevel);
			stack.Push(memStream);
		}
		/// <summary>
		/// Helper: Serialize into a MemoryStream and return its byte array
		/// </summary>
		public static byte[] SerializeToBytes(OnePositionLuckyData instance)
		{
		    using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
		    {
		        OnePositionLuckyData.Serialize(ms, instance);
		        return ms.ToArray();
		    }
		}
		/// <summary>
		/// Helper: Serialize with a varint length prefix
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, OnePositionLuckyData instance)
		{
			// The body is serialized in full first so its byte count can be written ahead of it as
			// a varint.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
    }
}
