/*
 * Holds one record of uint fields plus a list of uint values, and reads and writes it in protocol
 * buffer wire format with SilentOrbit's ProtocolParser. Each reader loops over key bytes: keys 8,
 * 16, 24, 40 and 48 set scalar fields, key 32 appends to EvolveAttr, and any other key goes to
 * ReadKey and SkipKey. Scalars are overwritten and list values appended, so reading into an
 * existing instance merges into it unless Clear is called first. Serialize writes every scalar
 * field, plus one key-and-value pair per list value.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace cs{
    public class OnePositionEvolveInfo
	{
        /// <summary>
		/// Default constructor
		/// </summary>
        public OnePositionEvolveInfo() {
            // The list must exist before Clear, which only empties it when it is non-null.
            EvolveAttr = new List<uint>();
            Clear();
        }
        
        public uint PositionID { get; set; } 
        
        public uint ReBirthID { get; set; } 
        
        public uint EvolveLevel { get; set; } 
        
        public List<uint> EvolveAttr { get; set; }
        
        public uint WakingLevel { get; set; } 
        
        public uint WakingProgress { get; set; }

        /// <summary>
        /// EvolveAttr is emptied rather than replaced, so callers holding a reference to the list
        /// keep seeing the same object.
        /// </summary>
        public void Clear()
        {
            PositionID = 0;
            ReBirthID = 0;
            EvolveLevel = 0;
            if(EvolveAttr != null)
            {
                EvolveAttr.Clear();
            }
            WakingLevel = 0;
            WakingProgress = 0;
        }
        /// <summary>
        /// Deserialize the instance from the stream.
        /// </summary>
        public static OnePositionEvolveInfo Deserialize(System.IO.Stream stream)
        {
            OnePositionEvolveInfo instance = new OnePositionEvolveInfo();
            Deserialize(stream, instance);
            return instance;
        }
		/// <summary>
		/// Reads a object instance from the stream.
		/// </summary>
		public static OnePositionEvolveInfo DeserializeLengthDelimited(System.IO.Stream stream)
		{
			OnePositionEvolveInfo instance = new OnePositionEvolveInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
        /// <summary>
        /// Reads a object instance from the stream.
        /// </summary>
        public static OnePositionEvolveInfo DeserializeLength(System.IO.Stream stream, int length)
        {
            OnePositionEvolveInfo instance = new OnePositionEvolveInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Deserialize data into instance.
        /// The instance must be created first.
        /// </summary>
        public static OnePositionEvolveInfo Deserialize(byte[] buffer, OnePositionEvolveInfo instance)
        {
            // The whole buffer is read as one message, because the stream overload stops only at
            // the end of the MemoryStream.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
		/// <summary>
		/// Deserialize an instance from a buffer
		/// </summary>
		public static OnePositionEvolveInfo Deserialize(byte[] buffer)
		{
			OnePositionEvolveInfo instance = new OnePositionEvolveInfo();
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
/// <summary>
        /// Read from input stream and merge data into the instance. 
        /// Can be used on existing instances to merge in new data.
        /// </summary>
        public static OnePositionEvolveInfo Deserialize(System.IO.Stream stream, OnePositionEvolveInfo instance)
        {
            // The readers append to EvolveAttr, so a list set to null from outside is replaced
            // first.
            if(instance.EvolveAttr == null)
                instance.EvolveAttr = new List<uint>();
            while(true)
            {
                // The loop ends only at end of stream (-1), so this overload reads everything left
                // in the stream as one message.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                    // Each key byte is (field << 3) | wire type 0. Keys 8, 16 and 24 are fields 1
                    // to 3, 32 is field 4, and 40 and 48 are fields 5 and 6.
                    switch (keyByte)
                        {
                            case 8:
                                instance.PositionID = ProtocolParser.ReadUInt32(stream);
                                continue;
                            case 16:
                                instance.ReBirthID = ProtocolParser.ReadUInt32(stream);
                                continue;
                            case 24:
                                instance.EvolveLevel = ProtocolParser.ReadUInt32(stream);
                                continue;
                            case 32:
                                
                                {
                                    // Each occurrence of key 32 adds one value, and zeros and
                                    // duplicates are kept. For example, three occurrences carrying
                                    // 5, 0 and 5 give the list [5, 0, 5].
                                    uint tempResult = ProtocolParser.ReadUInt32(stream);
                                    instance.EvolveAttr.Add(tempResult);
                                    
                                continue;
                                }
                            case 40:
                                instance.WakingLevel = ProtocolParser.ReadUInt32(stream);
                                continue;
                            case 48:
                                instance.WakingProgress = ProtocolParser.ReadUInt32(stream);
                                continue;
                        }
					// Any unmatched byte is parsed again as a full key, which can be several
					// bytes, and its value is skipped. Field number 0 is rejected because the wire
					// format never uses it.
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
		public static OnePositionEvolveInfo DeserializeLengthDelimited(System.IO.Stream stream, OnePositionEvolveInfo instance)
		{
			if(instance.EvolveAttr == null)
				instance.EvolveAttr = new List<uint>();
			// The limit counts from the byte after the varint prefix. For example, prefix 12 read
			// at Position 3 leaves Position at 4, so limit is 16.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly at limit ends the message. Being past it means a value ran over
				// the boundary, and that is reported instead of the reader continuing into bytes
				// that follow.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}else
				{
					int keyByte = stream.ReadByte();
					// Inside a bounded message, reaching end of stream early is an error rather
					// than a normal end.
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					switch (keyByte)
						{
							case 8:
								instance.PositionID = ProtocolParser.ReadUInt32(stream);
								continue;
							case 16:
								instance.ReBirthID = ProtocolParser.ReadUInt32(stream);
								continue;
							case 24:
								instance.EvolveLevel = ProtocolParser.ReadUInt32(stream);
								continue;
							case 32:
								instance.EvolveAttr.Add(ProtocolParser.ReadUInt32(stream));
								continue;
							case 40:
								instance.WakingLevel = ProtocolParser.ReadUInt32(stream);
								continue;
							case 48:
								instance.WakingProgress = ProtocolParser.ReadUInt32(stream);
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
		public static OnePositionEvolveInfo DeserializeLength(System.IO.Stream stream, int length, OnePositionEvolveInfo instance)
		{
			if(instance.EvolveAttr == null)
				instance.EvolveAttr = new List<uint>();
			// The caller passes the length instead of a prefix. Like the prefixed reader, this
			// needs a stream that reports Position.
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
								instance.PositionID = ProtocolParser.ReadUInt32(stream);
								continue;
							case 16:
								instance.ReBirthID = ProtocolParser.ReadUInt32(stream);
								continue;
							case 24:
								instance.EvolveLevel = ProtocolParser.ReadUInt32(stream);
								continue;
							case 32:
								instance.EvolveAttr.Add(ProtocolParser.ReadUInt32(stream));
								continue;
							case 40:
								instance.WakingLevel = ProtocolParser.ReadUInt32(stream);
								continue;
							case 48:
								instance.WakingProgress = ProtocolParser.ReadUInt32(stream);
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
        /// The [ThreadStatic] initializer runs only on the first thread to touch the type. On other
        /// threads stack starts as null, and the check in Serialize creates one per thread.
        /// </summary>
        [ThreadStatic]
		static MemoryStreamStack stack =new ThreadUnsafeStack();
        /// <summary>
        /// Serialize the instance into a stream
        /// </summary>
		public static void Serialize(System.IO.Stream stream, OnePositionEvolveInfo instance)
        {
            if (stack == null)
                stack = new ThreadUnsafeStack();
            MemoryStream memStream = stack.Pop();
				// All scalar fields are written even when zero. A default instance with an empty
				// list serializes to keys 8, 16, 24, 40 and 48, each followed by a one-byte varint
				// 0, which is 10 bytes.
				stream.WriteByte((byte)8);
				ProtocolParser.WriteUInt32(stream, instance.PositionID);
				stream.WriteByte((byte)16);
				ProtocolParser.WriteUInt32(stream, instance.ReBirthID);
				stream.WriteByte((byte)24);
				ProtocolParser.WriteUInt32(stream, instance.EvolveLevel);
				if(instance.EvolveAttr != null)
				{
					// Each value gets its own key 32 byte followed by one varint. This matches
					// case 32 in the readers, which reads exactly one varint per key.
					foreach(uint element in instance.EvolveAttr)
					{
						stream.WriteByte((byte)32);
						ProtocolParser.WriteUInt32(stream, element);
					}
				}
				stream.WriteByte((byte)40);
				ProtocolParser.WriteUInt32(stream, instance.WakingLevel);
				stream.WriteByte((byte)48);
				ProtocolParser.WriteUInt32(stream, instance.WakingProgress);
			stack.Push(memStream);
		}
		/// <summary>
		/// Helper: Serialize into a MemoryStream and return its byte array
		/// </summary>
		public static byte[] SerializeToBytes(OnePositionEvolveInfo instance)
		{
		    using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
		    {
		        OnePositionEvolveInfo.Serialize(ms, instance);
		        return ms.ToArray();
		    }
		}
		/// <summary>
		/// Helper: Serialize with a varint length prefix
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, OnePositionEvolveInfo instance)
		{
			// Serializing to an array first gives the length for the varint prefix. The result is
			// the layout DeserializeLengthDelimited reads back.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
    }
}
