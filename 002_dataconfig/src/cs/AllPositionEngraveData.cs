/*
 * Holds one record of uint fields plus a list of per-position entries, and converts it to and from
 * the protocol buffer wire format through SilentOrbit's ProtocolParser. Each reader takes one key
 * byte at a time and handles the known keys inline. Other keys go to ReadKey and SkipKey. Scalar
 * fields are overwritten and list entries appended, so reading into a used instance merges data
 * into it. List entries come from a per-instance pool of OnePositionEngraveData objects: the
 * readers take from the pool and Clear gives entries back. Serialize writes each nested entry into
 * a pooled MemoryStream first, so that the entry's length can be written ahead of its bytes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace cs{
    public class AllPositionEngraveData
	{
        /// <summary>
		/// Default constructor
		/// </summary>
        public AllPositionEngraveData() {
            // The list must exist before Clear runs. The cache list's field initializer has
            // already run by this point, so InitAllCacheList can fill it, and Clear returns
            // nothing to the pool because the list is still empty.
            OnePositionEngrave = new List<OnePositionEngraveData>();
            //Init OnePositionEngraveList cache pool
            InitAllCacheList();


            //Init
            Clear();
        }
        
        public uint RebirthID { get; set; } 
        
        public List<OnePositionEngraveData> OnePositionEngrave { get; set; }
        
        public uint EngraveMasterLevel { get; set; }
        
        public uint EngraveMasterProgress { get; set; }
        
        public uint AlreadyGetLevel { get; set; }
  
        /// <summary>
        /// Resets every field to zero and gives each list entry back to the pool before emptying
        /// the list. A cleared instance can then be reused for another Deserialize call, and its
        /// entries are drawn from the pool again.
        /// </summary>
        public void Clear()
        {
            RebirthID = 0;
            if(OnePositionEngrave != null)
            {
                for(int i = 0;i < OnePositionEngrave.Count;++i)
                {
                    OnePositionEngrave[i].Clear();
                    //回收OnePositionEngraveData
                    ReturnOnePositionEngraveElement(OnePositionEngrave[i]);
                }
                // The list is emptied only after the loop, so indices stay valid while the entries
                // are being returned.
                OnePositionEngrave.Clear();
            }
            EngraveMasterLevel = 0;
            EngraveMasterProgress = 0;
            AlreadyGetLevel = 0;
        }
		/// <summary>
		/// This pool belongs to the instance, not to the type. Its capacity of 50 matches the
		/// prefill, but the list grows past that when more entries are returned than were taken.
		/// </summary>
		public List<OnePositionEngraveData> OnePositionEngraveCacheList = new List<OnePositionEngraveData>(50);
		/// <summary>
		/// Drops whatever is pooled and refills the pool with 50 fresh entries. Entries already
		/// handed out are not tracked here; they stay in OnePositionEngrave until Clear returns
		/// them.
		/// </summary>
		public void InitAllCacheList()
		{
			OnePositionEngraveCacheList.Clear();
			for (int i = 0; i < 50; ++i)
			{
				OnePositionEngraveCacheList.Add(new OnePositionEngraveData());
			}
		}
		
		/// <summary>
		/// Takes the first pooled entry, or allocates a new one when the pool is empty, so the pool
		/// only limits reuse and never how many entries can be read.
		/// </summary>
		public OnePositionEngraveData GetFreeOnePositionEngraveElement()
		{
			OnePositionEngraveData result = null;
			if (OnePositionEngraveCacheList.Count > 0)
			{
				result = OnePositionEngraveCacheList[0];
				OnePositionEngraveCacheList.RemoveAt(0);
			}
			else
			{
				result = new OnePositionEngraveData();
			}
			return result;
		}
		/// <summary>
		/// The reference scan keeps one object from being pooled twice. Without it,
		/// GetFreeOnePositionEngraveElement could hand the same object out twice, and two list
		/// slots would share state. Each entry is cleared as it goes in.
		/// </summary>
		public void ReturnOnePositionEngraveElement(OnePositionEngraveData element)
		{
			//check whether in the List or not
			bool inside = false;
			for (int i = 0; i < OnePositionEngraveCacheList.Count; ++i)
			{
				if (OnePositionEngraveCacheList[i] == element)
				{
					inside = true;
					break;
				}
			}
			if (inside == false)
			{
				element.Clear();
				OnePositionEngraveCacheList.Add(element);
			}
		}
        /// <summary>
        /// Deserialize the instance from the stream.
        /// </summary>
        public static AllPositionEngraveData Deserialize(System.IO.Stream stream)
        {
            // The constructor prefills the pool with 50 entries before any reading starts.
            AllPositionEngraveData instance = new AllPositionEngraveData();
            Deserialize(stream, instance);
            return instance;
        }
		/// <summary>
		/// Reads a object instance from the stream.
		/// </summary>
		public static AllPositionEngraveData DeserializeLengthDelimited(System.IO.Stream stream)
		{
			AllPositionEngraveData instance = new AllPositionEngraveData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
        /// <summary>
        /// Reads a object instance from the stream.
        /// </summary>
        public static AllPositionEngraveData DeserializeLength(System.IO.Stream stream, int length)
        {
            AllPositionEngraveData instance = new AllPositionEngraveData();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Deserialize data into instance.
        /// The instance must be created first.
        /// </summary>
        public static AllPositionEngraveData Deserialize(byte[] buffer, AllPositionEngraveData instance)
        {
            // The stream overload reads to the end of the MemoryStream, so the whole buffer is
            // treated as a single message.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
		/// <summary>
		/// Deserialize an instance from a buffer
		/// </summary>
		public static AllPositionEngraveData Deserialize(byte[] buffer)
		{
			AllPositionEngraveData instance = new AllPositionEngraveData();
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
/// <summary>
        /// Read from input stream and merge data into the instance. 
        /// Can be used on existing instances to merge in new data.
        /// </summary>
        public static AllPositionEngraveData Deserialize(System.IO.Stream stream, AllPositionEngraveData instance)
        {
            // Case 18 adds to this list, so a list set to null from outside is replaced first.
            if(instance.OnePositionEngrave == null)
                instance.OnePositionEngrave = new List<OnePositionEngraveData>();
            while(true)
            {
                // There is no length bound here. The loop ends only when ReadByte returns -1, so
                // this overload consumes the rest of the stream as one message.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                    // A key byte is (field number << 3) | wire type. So 8 is field 1 as a varint,
                    // 18 is field 2 length-delimited, and 24, 32 and 40 are fields 3 to 5 as
                    // varints. Matching a single byte works because keys for fields below 16 fit
                    // in one byte.
                    switch (keyByte)
                        {
                            case 8:
                                instance.RebirthID = ProtocolParser.ReadUInt32(stream);
                                continue;
                            case 18:
                                // A pooled entry is filled by the nested length-delimited reader
                                // and then appended. Existing entries are kept, so repeated calls
                                // accumulate entries.
                                OnePositionEngraveData tempT2 = instance.GetFreeOnePositionEngraveElement();
                                instance.OnePositionEngrave.Add(cs.OnePositionEngraveData.DeserializeLengthDelimited(stream, tempT2));
                                continue;
                            case 24:
                                instance.EngraveMasterLevel = ProtocolParser.ReadUInt32(stream);
                                continue;
                            case 32:
                                instance.EngraveMasterProgress = ProtocolParser.ReadUInt32(stream);
                                continue;
                            case 40:
                                instance.AlreadyGetLevel = ProtocolParser.ReadUInt32(stream);
                                continue;
                        }
					// Any other byte is parsed again as a full key, which may span several bytes,
					// and its value is skipped. Field number 0 is never valid in the wire format.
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
		public static AllPositionEngraveData DeserializeLengthDelimited(System.IO.Stream stream, AllPositionEngraveData instance)
		{
			if(instance.OnePositionEngrave == null)
				instance.OnePositionEngrave = new List<OnePositionEngraveData>();
			// The varint length prefix is read first, and the limit counts from the byte after it.
			// For example, prefix 5 read at Position 0 leaves Position at 1, so limit is 6.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on limit ends the message. Landing past it means the last value
				// crossed the boundary, and that is reported instead of silently eating bytes that
				// follow.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}else
				{
					int keyByte = stream.ReadByte();
					// Here, reaching end of stream before the limit is an error, whereas in the
					// unbounded overload it ends the message.
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					switch (keyByte)
						{
							case 8:
								instance.RebirthID = ProtocolParser.ReadUInt32(stream);
								continue;
							case 18:
							{
								OnePositionEngraveData tempT2 = instance.GetFreeOnePositionEngraveElement();
								instance.OnePositionEngrave.Add(cs.OnePositionEngraveData.DeserializeLengthDelimited(stream, tempT2));
								continue;
							}
							case 24:
								instance.EngraveMasterLevel = ProtocolParser.ReadUInt32(stream);
								continue;
							case 32:
								instance.EngraveMasterProgress = ProtocolParser.ReadUInt32(stream);
								continue;
							case 40:
								instance.AlreadyGetLevel = ProtocolParser.ReadUInt32(stream);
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
		public static AllPositionEngraveData DeserializeLength(System.IO.Stream stream, int length, AllPositionEngraveData instance)
		{
			if(instance.OnePositionEngrave == null)
				instance.OnePositionEngrave = new List<OnePositionEngraveData>();
			// Same bounded loop as DeserializeLengthDelimited, but the caller supplies the byte
			// count instead of a prefix. Both need a stream that reports Position.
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
								instance.RebirthID = ProtocolParser.ReadUInt32(stream);
								continue;
							case 18:
							{
								OnePositionEngraveData tempT2 = instance.GetFreeOnePositionEngraveElement();
								instance.OnePositionEngrave.Add(cs.OnePositionEngraveData.DeserializeLengthDelimited(stream, tempT2));
								continue;
							}
							case 24:
								instance.EngraveMasterLevel = ProtocolParser.ReadUInt32(stream);
								continue;
							case 32:
								instance.EngraveMasterProgress = ProtocolParser.ReadUInt32(stream);
								continue;
							case 40:
								instance.AlreadyGetLevel = ProtocolParser.ReadUInt32(stream);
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
        /// A [ThreadStatic] initializer runs only on the first thread that touches the type, so
        /// other threads see null here. The null check in Serialize gives each thread its own
        /// stack, and no locking is needed.
        /// </summary>
        [ThreadStatic]
		static MemoryStreamStack stack =new ThreadUnsafeStack();
        /// <summary>
        /// Serialize the instance into a stream
        /// </summary>
		public static void Serialize(System.IO.Stream stream, AllPositionEngraveData instance)
        {
            if (stack == null)
                stack = new ThreadUnsafeStack();
            MemoryStream memStream = stack.Pop();
				// Every scalar field is written even when it is zero, so the output always holds
				// keys 8, 24, 32 and 40.
				stream.WriteByte((byte)8);
				ProtocolParser.WriteUInt32(stream, instance.RebirthID);
				if(instance.OnePositionEngrave != null)
				{
					foreach(OnePositionEngraveData element in instance.OnePositionEngrave)
					{
						stream.WriteByte((byte)18);
						// The scratch stream is reset for each element, the element is serialized
						// into it, and its length goes out as a varint before the bytes are
						// copied. A 7-byte entry yields 18, 7, then the 7 bytes, which is the
						// layout the nested DeserializeLengthDelimited expects.
						memStream.SetLength(0);
						cs.OnePositionEngraveData.Serialize(memStream, element);
						uint cacheSize2 = (uint)memStream.Length;
						ProtocolParser.WriteUInt32(stream, cacheSize2);
						memStream.WriteTo(stream);
					}
				}
				stream.WriteByte((byte)24);
				ProtocolParser.WriteUInt32(stream, instance.EngraveMasterLevel);
				stream.WriteByte((byte)32);
				ProtocolParser.WriteUInt32(stream, instance.EngraveMasterProgress);
				stream.WriteByte((byte)40);
				ProtocolParser.WriteUInt32(stream, instance.AlreadyGetLevel);
			// Pushing the buffer back lets the next Serialize call on this thread reuse it.
			stack.Push(memStream);
		}
		/// <summary>
		/// Helper: Serialize into a MemoryStream and return its byte array
		/// </summary>
		public static byte[] SerializeToBytes(AllPositionEngraveData instance)
		{
		    using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
		    {
		        AllPositionEngraveData.Serialize(ms, instance);
		        return ms.ToArray();
		    }
		}
		/// <summary>
		/// Helper: Serialize with a varint length prefix
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, AllPositionEngraveData instance)
		{
			// Serializing into a separate array first means the length is known before the prefix
			// is written. The output is what DeserializeLengthDelimited reads.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
    }
}
