/*
 * Encodes and decodes three rank-query messages in the protocol buffers wire format: a
 * current-role response with a result code, one RankInfo for the current player and a list of
 * nearby RankInfo entries; a friend-rank request with a rank type, start position and count; and a
 * friend-rank response with a result code, rank type and a list of RankInfo entries. Each class
 * has Deserialize overloads that stop at stream end, at a varint length prefix, or at a length the
 * caller gives. All of them share the same switch on the field's key byte. Serialize writes every
 * scalar field and each nested RankInfo behind its byte length. The two response classes keep a
 * per-instance pool of RankInfo objects, so decoding draws list entries from it and Clear hands
 * them back. Serialize borrows a scratch MemoryStream from a per-thread stack to measure nested
 * messages before writing them.
 */
namespace cs
{
	/// <summary>
	/// Current-role rank response; the NearRankInfoList entries it decodes are objects taken from
	/// NearRankInfoListCacheList rather than fresh allocations.
	/// </summary>
	public class CSQueryCurRoleRankRes
	{
		/// <summary>
		/// Pool of spare RankInfo objects for NearRankInfoList. InitAllCacheList fills it with 50,
		/// GetFreeNearRankInfoListElement shrinks it and ReturnNearRankInfoListElement grows it.
		/// Its count can rise above 50 when Clear returns entries that were allocated after the
		/// pool ran dry.
		/// </summary>
		public System.Collections.Generic.List<RankInfo> NearRankInfoListCacheList = new System.Collections.Generic.List<RankInfo>(50);
		/// <summary>
		/// Creates the list before Clear runs so the decoders find it non-null. CurPlayerRankInfo
		/// stays null here, so a fresh instance has no current-player entry until field 2 is
		/// decoded or the property is set.
		/// </summary>
		public CSQueryCurRoleRankRes()
		{
			this.NearRankInfoList = new System.Collections.Generic.List<RankInfo>();
			this.InitAllCacheList();
			this.Clear();
		}
		
		//RetCode
		public int RetCode { get; set; }
		
		
		//CurPlayerRankInfo
		public RankInfo CurPlayerRankInfo { get; set; }
		
		
		//NearRankInfoList
		public System.Collections.Generic.List<RankInfo> NearRankInfoList { get; set; }
		
		
		/// <summary>
		/// Resets the instance for reuse. RetCode becomes 0, an existing CurPlayerRankInfo is
		/// cleared in place and kept, and each NearRankInfoList entry goes back to the pool before
		/// the list is emptied. The decoders append to NearRankInfoList without emptying it, so
		/// calling Clear first is what stops old entries from surviving a second decode into the
		/// same instance.
		/// </summary>
		public void Clear()
		{
			this.RetCode = default(int);
			if (this.CurPlayerRankInfo != null)
				this.CurPlayerRankInfo.Clear();
			if (this.NearRankInfoList != null)
			{
				for (int i = 0; i < this.NearRankInfoList.Count; i++)
				{
					// The entry is cleared here, and ReturnNearRankInfoListElement clears it again
					// before pooling. If that same object is already in the pool,
					// ReturnNearRankInfoListElement adds nothing.
					this.NearRankInfoList[i].Clear();
					this.ReturnNearRankInfoListElement(this.NearRankInfoList[i]);
				}
				// The list is emptied only after the loop, because the loop walks it by index.
				this.NearRankInfoList.Clear();
			}
		}
		
		/// <summary>
		/// Drops whatever the pool held and refills it with 50 new RankInfo objects. The
		/// constructor calls it once, so each instance starts with 50 ready entries.
		/// </summary>
		public void InitAllCacheList()
		{
			this.NearRankInfoListCacheList.Clear();
			for (int i = 0; i < 50; i++)
				this.NearRankInfoListCacheList.Add(new RankInfo());
		}
		
		/// <summary>
		/// Hands out the pool's first RankInfo and removes it, or allocates a new one when the pool
		/// is empty. For example, after 50 field-3 entries have been decoded, the 51st is freshly
		/// allocated and joins the pool only when Clear returns it. RemoveAt(0) shifts the
		/// remaining items down, so each call costs time in proportion to the pool's size.
		/// </summary>
		public RankInfo GetFreeNearRankInfoListElement()
		{
			RankInfo element = null;
			if (this.NearRankInfoListCacheList.Count > 0)
			{
				element = this.NearRankInfoListCacheList[0];
				this.NearRankInfoListCacheList.RemoveAt(0);
			}
			else
			{
				element = new RankInfo();
			}
			return element;
		}
		
		/// <summary>
		/// Adds an element to the pool unless that very object is already there. The casts to
		/// object make the comparison by reference, not by any overridden equality. The linear scan
		/// keeps one object from appearing twice in the pool and being handed to two list slots.
		/// Elements are cleared before they are pooled, so later decodes start from a reset
		/// RankInfo.
		/// </summary>
		public void ReturnNearRankInfoListElement(RankInfo element)
		{
			bool isExisted = false;
			for (int i = 0; i < this.NearRankInfoListCacheList.Count; i++)
			{
				if ((object)this.NearRankInfoListCacheList[i] == (object)element)
				{
					isExisted = true;
					break;
				}
			}
			
			if (isExisted == false)
			{
				element.Clear();
				this.NearRankInfoListCacheList.Add(element);
			}
		}
		
		
		    /// <summary>
		    /// ThreadStatic gives each thread its own stack. An initializer on a thread-static
		    /// field runs only on the thread that runs the static constructor, so other threads see
		    /// null; that is why Serialize checks for null and creates the stack itself.
		    /// </summary>
		    [global::System.ThreadStaticAttribute()]
		    static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

		    /// <summary>
		    /// Decodes a whole top-level message, reading fields until the stream ends, so the
		    /// stream must hold this message and nothing after it.
		    /// </summary>
		    public static CSQueryCurRoleRankRes Deserialize(System.IO.Stream stream)
		    {
		    	CSQueryCurRoleRankRes instance = new CSQueryCurRoleRankRes();
		    	CSQueryCurRoleRankRes.Deserialize(stream, instance);
		    	return instance;
		    }
		    
		    /// <summary>
		    /// Decodes a message preceded by a varint length, the form SerializeLengthDelimited
		    /// writes, and stops at that length instead of at stream end.
		    /// </summary>
		    public static CSQueryCurRoleRankRes DeserializeLengthDelimited(System.IO.Stream stream)
		    {
		    	CSQueryCurRoleRankRes instance = new CSQueryCurRoleRankRes();
		    	CSQueryCurRoleRankRes.DeserializeLengthDelimited(stream, instance);
		    	return instance;
		    }

		    /// <summary>
		    /// Decodes exactly length bytes, for when the size is known from outside rather than
		    /// stored in the stream.
		    /// </summary>
		    public static CSQueryCurRoleRankRes DeserializeLength(System.IO.Stream stream, int length)
		    {
		    	CSQueryCurRoleRankRes instance = new CSQueryCurRoleRankRes();
		        CSQueryCurRoleRankRes.DeserializeLength(stream, length, instance);
		        return instance;
		    }
		    
		    
		    /// <summary>
		    /// Wraps the buffer in a MemoryStream and decodes all of it as one message into a new
		    /// instance.
		    /// </summary>
		    public static CSQueryCurRoleRankRes Deserialize(byte[] buffer)
		    {
		        CSQueryCurRoleRankRes instance = new CSQueryCurRoleRankRes();
		        using (var ms = new System.IO.MemoryStream(buffer))
		            CSQueryCurRoleRankRes.Deserialize(ms, instance);
		        return instance;
		    }
		    
		    /// <summary>
		    /// Decodes into an instance the caller supplies. Scalar fields present in the buffer
		    /// overwrite the current values, and field-3 entries are appended to what
		    /// NearRankInfoList already holds.
		    /// </summary>
		    public static CSQueryCurRoleRankRes Deserialize(byte[] buffer, CSQueryCurRoleRankRes instance)
		    {
		        using (var ms = new System.IO.MemoryStream(buffer))
		        	CSQueryCurRoleRankRes.Deserialize(ms, instance);
		        return instance;
		    }
		    
		    /// <summary>
		    /// Each key byte is a protobuf tag, made from the field number shifted left three bits,
		    /// OR'd with the wire type. Here 8 is field 1 as a varint, 18 is field 2
		    /// length-delimited and 26 is field 3 length-delimited. A field absent from the stream
		    /// leaves its current value untouched.
		    /// </summary>
		    public static CSQueryCurRoleRankRes Deserialize(System.IO.Stream stream, CSQueryCurRoleRankRes instance)
		    {
				// Recreates the list if a caller set it to null, because case 26 adds to it
				// without checking.
				if (instance.NearRankInfoList == null)
					instance.NearRankInfoList = new System.Collections.Generic.List<RankInfo>();
		        while (true)
		        {
		            // ReadByte returns -1 at the end of the stream. Here that happens only between
		            // fields, so it ends the message normally.
		            int keyByte = stream.ReadByte();
		            if (keyByte == -1)
		                return instance;
		            
		            switch (keyByte)
		            {
		                // Any other byte is handed to ReadKey, which decodes the full key starting
		                // from this byte, including keys longer than one byte. Field 0 is
		                // rejected. Other fields are skipped according to their wire type, so
		                // messages carrying fields not listed here still decode.
		                default:
		                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
		            		if (key.Field == 0)
		                		throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
		                	SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		                    continue;
		                case 8:
		                    // RetCode is read as a 64-bit varint and cast down to int. A negative
		                    // code comes back intact: for example, -1 is written as
		                    // 0xFFFFFFFFFFFFFFFF, and its low 32 bits cast back to -1.
		                    instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
		                    continue;
		                case 18:
							// When CurPlayerRankInfo already exists, because field 2 repeats or
							// the instance is being reused, the overload that takes an instance
							// decodes into that object instead of allocating a new one.
							if (instance.CurPlayerRankInfo == null)
								instance.CurPlayerRankInfo = RankInfo.DeserializeLengthDelimited(stream);
							else
								RankInfo.DeserializeLengthDelimited(stream, instance.CurPlayerRankInfo);
		                    continue;
                        case 26:
		                    // Each field-3 occurrence is one list entry. The object comes from the
		                    // pool and is filled from its own length-prefixed bytes, so entries
		                    // are appended in wire order.
		                    var freeRankInfo = instance.GetFreeNearRankInfoListElement();
		                    instance.NearRankInfoList.Add(RankInfo.DeserializeLengthDelimited(stream, freeRankInfo));
		                    continue;
		            }
		            
		        }
		    }
		        
		    public static CSQueryCurRoleRankRes DeserializeLengthDelimited(System.IO.Stream stream, CSQueryCurRoleRankRes instance)
		    {
				if (instance.NearRankInfoList == null)
					instance.NearRankInfoList = new System.Collections.Generic.List<RankInfo>();
		    	// The prefix gives the body's size, and adding the position reached after reading
		    	// it turns that into an absolute end. For example, a prefix 0x05 read at offset 0
		    	// leaves the position at 1, so limit is 6 and the loop reads offsets 1 through 5.
		    	long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		        limit += stream.Position;
                while (stream.Position < limit)
		        {
		            int keyByte = stream.ReadByte();
		            // Inside a body with a known length, running out of data before limit means
		            // the body is cut short, so this throws rather than returning.
		            if (keyByte == -1)
		                throw new global::System.IO.EndOfStreamException();
		            
		            switch (keyByte)
		            {
		                default:
		                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
		            		if (key.Field == 0)
		                		throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
		                	SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		                    continue;
		                case 8:
		                    instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
		                    continue;
		                case 18:
							if (instance.CurPlayerRankInfo == null)
								instance.CurPlayerRankInfo = RankInfo.DeserializeLengthDelimited(stream);
							else
								RankInfo.DeserializeLengthDelimited(stream, instance.CurPlayerRankInfo);
		                    continue;
                        case 26:
		                    var freeRankInfo = instance.GetFreeNearRankInfoListElement();
		                    instance.NearRankInfoList.Add(RankInfo.DeserializeLengthDelimited(stream, freeRankInfo));
		                    continue;
		            }
		            
		        }
		    	
		    	// The loop stops once the position reaches or passes limit. Ending past it means
		    	// the last field ran beyond the declared body, for instance a nested length that
		    	// overran it.
		    	if (stream.Position != limit)
		    		throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		    	return instance;
		    }

            
		    public static CSQueryCurRoleRankRes DeserializeLength(System.IO.Stream stream, int length, CSQueryCurRoleRankRes instance)
		 	{
		        if (instance.NearRankInfoList == null)
		            instance.NearRankInfoList = new System.Collections.Generic.List<RankInfo>();
		        // limit is absolute: with the stream at position 100 and length 20, fields are
		        // read until the position reaches 120. The stream must support Position.
		        long limit = stream.Position + length;
		        while (stream.Position < limit)
		        {
		            int keyByte = stream.ReadByte();
		            if (keyByte == -1)
		                throw new global::System.IO.EndOfStreamException();
		            
		            switch (keyByte)
		            {
		                default:
		                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
		            		if (key.Field == 0)
		                		throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
		                	SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		                    continue;
		                case 8:
		                    instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
		                    continue;
		                case 18:
							if (instance.CurPlayerRankInfo == null)
								instance.CurPlayerRankInfo = RankInfo.DeserializeLengthDelimited(stream);
							else
								RankInfo.DeserializeLengthDelimited(stream, instance.CurPlayerRankInfo);
		                    continue;
                        case 26:
		                    var freeRankInfo = instance.GetFreeNearRankInfoListElement();
		                    instance.NearRankInfoList.Add(RankInfo.DeserializeLengthDelimited(stream, freeRankInfo));
		                    continue;
		            }
		            
		        }
		    	
		    	// Same overrun check as the length-prefixed decoder, applied against the caller's
		    	// length.
		    	if (stream.Position != limit)
		    		throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		    	return instance;
		    }
		    
		    /// <summary>
		    /// Always writes RetCode, even when it is 0, then writes CurPlayerRankInfo only when it
		    /// is set, then one tag-26 record for each list entry. Nested messages go through a
		    /// scratch stream first, because their length has to be written before their bytes.
		    /// </summary>
		    public static void Serialize(System.IO.Stream stream, CSQueryCurRoleRankRes instance)
	        {
                if (stack == null)
                    stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
                // Borrows a scratch stream from this thread's stack and pushes it back at the end
                // of the method.
                var msInstanceLength = stack.Pop();
				
                // 0x08 is the tag for field 1 as a varint. The cast to ulong sign-extends negative
                // codes, so a negative code takes ten bytes on the wire.
                stream.WriteByte(0x08);
		        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
		        
		        if(instance.CurPlayerRankInfo != null)
                {
                	stream.WriteByte(0x12);
                	// Setting the length to 0 discards any earlier content, so Length counts only
                	// this nested message.
                	msInstanceLength.SetLength(0);
                    RankInfo.Serialize(msInstanceLength, instance.CurPlayerRankInfo);
                    // For example, a RankInfo that encodes to 7 bytes is written as 0x12, then
                    // 0x07, then those 7 bytes. Lengths under 128 fit in one varint byte.
                    uint curPlayerRankInfoLength = (uint)msInstanceLength.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, curPlayerRankInfoLength);
                    msInstanceLength.WriteTo(stream);
                }
		        if (instance.NearRankInfoList != null)
		        {
                    // Entries are written in list order, each as its own tag-26 record, matching
                    // how the decoders append one entry per occurrence.
                    foreach (RankInfo nearRankInfo in instance.NearRankInfoList)
				    {
				    	stream.WriteByte(0x1a);
                		// Same measure-then-copy steps as field 2, with the one scratch stream
                		// reused for every entry.
                		msInstanceLength.SetLength(0);
                        RankInfo.Serialize(msInstanceLength, nearRankInfo);
                        uint nearRankInfoLength = (uint)msInstanceLength.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, nearRankInfoLength);
                        msInstanceLength.WriteTo(stream);
				    }
                }

                stack.Push(msInstanceLength);
	    	}
            
            /// <summary>
            /// Encodes into a fresh MemoryStream and copies out its bytes, giving the message
            /// without a length prefix.
            /// </summary>
            public static byte[] SerializeToBytes(CSQueryCurRoleRankRes instance)
            {
                using (var ms = new System.IO.MemoryStream())
                {
                    CSQueryCurRoleRankRes.Serialize(ms, instance);
                    return ms.ToArray();
                }
            }

            /// <summary>
            /// Encodes to an array first so the body length is known, then writes that length as a
            /// varint ahead of the body. DeserializeLengthDelimited reads this form back.
            /// </summary>
            public static void SerializeLengthDelimited(System.IO.Stream stream, CSQueryCurRoleRankRes instance)
            {
                var data = CSQueryCurRoleRankRes.SerializeToBytes(instance);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
                stream.Write(data, 0, data.Length);
            }
	}
	
	/// <summary>
	/// Friend-rank request: a rank type, plus a start position and count that default to 1 and 10.
	/// </summary>
	public class CSQueryFriendRankReq
	{
		/// <summary>
		/// StartNum and QueryNum get their defaults here, and Clear does not touch them, so they
		/// keep whatever was last set until a decoder resets them.
		/// </summary>
		public CSQueryFriendRankReq()
		{
			this.StartNum = 1;
			this.QueryNum = 10;
			this.Clear();
		}
		
		//RankType
		public int RankType { get; set; }
		
		
		//StartNum
		public uint StartNum { get; set; }
		
		
		//QueryNum
		public uint QueryNum { get; set; }
		
		
		/// <summary>
		/// Only RankType returns to 0; StartNum and QueryNum keep their values.
		/// </summary>
		public void Clear()
		{
			this.RankType = default(int);
			
		}
		
		
		    [global::System.ThreadStaticAttribute()]
		    static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

		    public static CSQueryFriendRankReq Deserialize(System.IO.Stream stream)
		    {
		    	CSQueryFriendRankReq instance = new CSQueryFriendRankReq();
		    	CSQueryFriendRankReq.Deserialize(stream, instance);
		    	return instance;
		    }
		    
		    public static CSQueryFriendRankReq DeserializeLengthDelimited(System.IO.Stream stream)
		    {
		    	CSQueryFriendRankReq instance = new CSQueryFriendRankReq();
		    	CSQueryFriendRankReq.DeserializeLengthDelimited(stream, instance);
		    	return instance;
		    }

		    public static CSQueryFriendRankReq DeserializeLength(System.IO.Stream stream, int length)
		    {
		    	CSQueryFriendRankReq instance = new CSQueryFriendRankReq();
		        CSQueryFriendRankReq.DeserializeLength(stream, length, instance);
		        return instance;
		    }
		    
		    
		    public static CSQueryFriendRankReq Deserialize(byte[] buffer)
		    {
		        CSQueryFriendRankReq instance = new CSQueryFriendRankReq();
		        using (var ms = new System.IO.MemoryStream(buffer))
		            CSQueryFriendRankReq.Deserialize(ms, instance);
		        return instance;
		    }
		    
		    public static CSQueryFriendRankReq Deserialize(byte[] buffer, CSQueryFriendRankReq instance)
		    {
		        using (var ms = new System.IO.MemoryStream(buffer))
		        	CSQueryFriendRankReq.Deserialize(ms, instance);
		        return instance;
		    }
		    
		    /// <summary>
		    /// StartNum and QueryNum are reset to 1 and 10 before reading, so a message without
		    /// field 2 or 3 decodes to those values even on a reused instance. An absent RankType
		    /// keeps its earlier value. Tags 8, 16 and 24 are fields 1, 2 and 3, each a varint.
		    /// </summary>
		    public static CSQueryFriendRankReq Deserialize(System.IO.Stream stream, CSQueryFriendRankReq instance)
		    {
				instance.StartNum = 1;
				instance.QueryNum = 10;
		        while (true)
		        {
		            int keyByte = stream.ReadByte();
		            if (keyByte == -1)
		                return instance;
		            
		            switch (keyByte)
		            {
		                default:
		                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
		            		if (key.Field == 0)
		                		throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
		                	SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		                    continue;
		                case 8:
		                    instance.RankType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
		                    continue;
		                case 16:
		                    // StartNum and QueryNum are read as 32-bit varints straight into uint,
		                    // without the cast that RankType goes through.
		                    instance.StartNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		                    continue;
		                case 24:
		                    instance.QueryNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		                    continue;
		            }
		            
		        }
		    }
		        
		    /// <summary>
		    /// Decodes the same way as Deserialize but stops at a leading varint length. A body
		    /// without StartNum still leaves it at 1.
		    /// </summary>
		    public static CSQueryFriendRankReq DeserializeLengthDelimited(System.IO.Stream stream, CSQueryFriendRankReq instance)
		    {
				instance.StartNum = 1;
				instance.QueryNum = 10;
		    	long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		        limit += stream.Position;
                while (stream.Position < limit)
		        {
		            int keyByte = stream.ReadByte();
		            if (keyByte == -1)
		                throw new global::System.IO.EndOfStreamException();
		            
		            switch (keyByte)
		            {
		                default:
		                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
		            		if (key.Field == 0)
		                		throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
		                	SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		                    continue;
		                case 8:
		                    instance.RankType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
		                    continue;
		                case 16:
		                    instance.StartNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		                    continue;
		                case 24:
		                    instance.QueryNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		                    continue;
		            }
		            
		        }
		    	
		    	if (stream.Position != limit)
		    		throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		    	return instance;
		    }

            
		    /// <summary>
		    /// Same default reset and field switch as the other two decoders, bounded by the
		    /// caller's length.
		    /// </summary>
		    public static CSQueryFriendRankReq DeserializeLength(System.IO.Stream stream, int length, CSQueryFriendRankReq instance)
		 	{
				instance.StartNum = 1;
				instance.QueryNum = 10;
		        long limit = stream.Position + length;
		        while (stream.Position < limit)
		        {
		            int keyByte = stream.ReadByte();
		            if (keyByte == -1)
		                throw new global::System.IO.EndOfStreamException();
		            
		            switch (keyByte)
		            {
		                default:
		                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
		            		if (key.Field == 0)
		                		throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
		                	SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		                    continue;
		                case 8:
		                    instance.RankType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
		                    continue;
		                case 16:
		                    instance.StartNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		                    continue;
		                case 24:
		                    instance.QueryNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		                    continue;
		            }
		            
		        }
		    	
		    	if (stream.Position != limit)
		    		throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		    	return instance;
		    }
		    
		    /// <summary>
		    /// Writes all three fields every time, in field order, so the output carries StartNum
		    /// and QueryNum even at their defaults. For example, RankType 2, StartNum 1 and
		    /// QueryNum 10 encode as 08 02 10 01 18 0A.
		    /// </summary>
		    public static void Serialize(System.IO.Stream stream, CSQueryFriendRankReq instance)
	        {
                if (stack == null)
                    stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
                var msInstanceLength = stack.Pop();
				
                stream.WriteByte(0x08);
		        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RankType);
				
                stream.WriteByte(0x10);
		        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.StartNum);
				
                stream.WriteByte(0x18);
		        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.QueryNum);

                stack.Push(msInstanceLength);
	    	}
            
            public static byte[] SerializeToBytes(CSQueryFriendRankReq instance)
            {
                using (var ms = new System.IO.MemoryStream())
                {
                    CSQueryFriendRankReq.Serialize(ms, instance);
                    return ms.ToArray();
                }
            }

            /// <summary>
            /// Produces the length-prefixed form that DeserializeLengthDelimited reads.
            /// </summary>
            public static void SerializeLengthDelimited(System.IO.Stream stream, CSQueryFriendRankReq instance)
            {
                var data = CSQueryFriendRankReq.SerializeToBytes(instance);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
                stream.Write(data, 0, data.Length);
            }
	}
	
	/// <summary>
	/// Friend-rank response: a result code, a rank type and a pooled list of RankInfo entries. Here
	/// field 2 is a varint, and there is no separate current-player entry.
	/// </summary>
	public class CSQueryFriendRankRes
	{
		/// <summary>
		/// Pool behind RankInfoList. It starts with 50 objects and is drawn from and refilled like
		/// the nearby-entry pool of CSQueryCurRoleRankRes.
		/// </summary>
		public System.Collections.Generic.List<RankInfo> RankInfoListCacheList = new System.Collections.Generic.List<RankInfo>(50);
		public CSQueryFriendRankRes()
		{
			this.RankInfoList = new System.Collections.Generic.List<RankInfo>();
			this.InitAllCacheList();
			this.Clear();
		}
		
		//RetCode
		public int RetCode { get; set; }
		
		
		//RankType
		public int RankType { get; set; }
		
		
		//RankInfoList
		public System.Collections.Generic.List<RankInfo> RankInfoList { get; set; }
		
		
		/// <summary>
		/// Sets both codes to 0 and returns each RankInfoList entry to the pool before emptying the
		/// list. Entries added to the list from outside also end up in the pool this way.
		/// </summary>
		public void Clear()
		{
			this.RetCode = default(int);
			this.RankType = default(int);
			if (this.RankInfoList != null)
			{
				for (int i = 0; i < this.RankInfoList.Count; i++)
				{
					this.RankInfoList[i].Clear();
					this.ReturnRankInfoListElement(this.RankInfoList[i]);
				}
				this.RankInfoList.Clear();
			}
		}
		
		/// <summary>
		/// Drops whatever the pool held and refills it with 50 fresh entries.
		/// </summary>
		public void InitAllCacheList()
		{
			this.RankInfoListCacheList.Clear();
			for (int i = 0; i < 50; i++)
				this.RankInfoListCacheList.Add(new RankInfo());
		}
		
		/// <summary>
		/// Takes the pool's first entry, or allocates one when the pool is empty. An allocated
		/// object stays outside the pool until Clear returns it.
		/// </summary>
		public RankInfo GetFreeRankInfoListElement()
		{
			RankInfo element = null;
			if (this.RankInfoListCacheList.Count > 0)
			{
				element = this.RankInfoListCacheList[0];
				this.RankInfoListCacheList.RemoveAt(0);
			}
			else
			{
				element = new RankInfo();
			}
			return element;
		}
		
		/// <summary>
		/// Clears an entry and pools it, skipping any object already in the pool (compared by
		/// reference) so none is handed out twice.
		/// </summary>
		public void ReturnRankInfoListElement(RankInfo element)
		{
			bool isExisted = false;
			for (int i = 0; i < this.RankInfoListCacheList.Count; i++)
			{
				if ((object)this.RankInfoListCacheList[i] == (object)element)
				{
					isExisted = true;
					break;
				}
			}
			
			if (isExisted == false)
			{
				element.Clear();
				this.RankInfoListCacheList.Add(element);
			}
		}
		
		
		    [global::System.ThreadStaticAttribute()]
		    static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

		    public static CSQueryFriendRankRes Deserialize(System.IO.Stream stream)
		    {
		    	CSQueryFriendRankRes instance = new CSQueryFriendRankRes();
		    	CSQueryFriendRankRes.Deserialize(stream, instance);
		    	return instance;
		    }
		    
		    public static CSQueryFriendRankRes DeserializeLengthDelimited(System.IO.Stream stream)
		    {
		    	CSQueryFriendRankRes instance = new CSQueryFriendRankRes();
		    	CSQueryFriendRankRes.DeserializeLengthDelimited(stream, instance);
		    	return instance;
		    }

		    public static CSQueryFriendRankRes DeserializeLength(System.IO.Stream stream, int length)
		    {
		    	CSQueryFriendRankRes instance = new CSQueryFriendRankRes();
		        CSQueryFriendRankRes.DeserializeLength(stream, length, instance);
		        return instance;
		    }
		    
		    
		    public static CSQueryFriendRankRes Deserialize(byte[] buffer)
		    {
		        CSQueryFriendRankRes instance = new CSQueryFriendRankRes();
		        using (var ms = new System.IO.MemoryStream(buffer))
		            CSQueryFriendRankRes.Deserialize(ms, instance);
		        return instance;
		    }
		    
		    public static CSQueryFriendRankRes Deserialize(byte[] buffer, CSQueryFriendRankRes instance)
		    {
		        using (var ms = new System.IO.MemoryStream(buffer))
		        	CSQueryFriendRankRes.Deserialize(ms, instance);
		        return instance;
		    }
		    
		    /// <summary>
		    /// Tags 8 and 16 are varints and 26 is a nested RankInfo appended to RankInfoList. The
		    /// list is not emptied first, so a reused instance needs Clear before decoding.
		    /// </summary>
		    public static CSQueryFriendRankRes Deserialize(System.IO.Stream stream, CSQueryFriendRankRes instance)
		    {
				if (instance.RankInfoList == null)
					instance.RankInfoList = new System.Collections.Generic.List<RankInfo>();
		        while (true)
		        {
		            int keyByte = stream.ReadByte();
		            if (keyByte == -1)
		                return instance;
		            
		            switch (keyByte)
		            {
		                default:
		                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
		            		if (key.Field == 0)
		                		throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
		                	SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		                    continue;
		                case 8:
		                    instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
		                    continue;
		                case 16:
		                    // RankType is decoded like RetCode: read as a 64-bit varint, then cast
		                    // down to int.
		                    instance.RankType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
		                    continue;
                        case 26:
		                    var freeRankInfo = instance.GetFreeRankInfoListElement();
		                    instance.RankInfoList.Add(RankInfo.DeserializeLengthDelimited(stream, freeRankInfo));
		                    continue;
		            }
		            
		        }
		    }
		        
		    public static CSQueryFriendRankRes DeserializeLengthDelimited(System.IO.Stream stream, CSQueryFriendRankRes instance)
		    {
				if (instance.RankInfoList == null)
					instance.RankInfoList = new System.Collections.Generic.List<RankInfo>();
		    	// Turns the body-length prefix into an absolute end position, which the loop below
		    	// reads up to.
		    	long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		        limit += stream.Position;
                while (stream.Position < limit)
		        {
		            int keyByte = stream.ReadByte();
		            if (keyByte == -1)
		                throw new global::System.IO.EndOfStreamException();
		            
		            switch (keyByte)
		            {
		                default:
		                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
		            		if (key.Field == 0)
		                		throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
		                	SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		                    continue;
		                case 8:
		                    instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
		                    continue;
		                case 16:
		                    instance.RankType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
		                    continue;
                        case 26:
		                    var freeRankInfo = instance.GetFreeRankInfoListElement();
		                    instance.RankInfoList.Add(RankInfo.DeserializeLengthDelimited(stream, freeRankInfo));
		                    continue;
		            }
		            
		        }
		    	
		    	// Throws if the last field ran past the prefixed body length.
		    	if (stream.Position != limit)
		    		throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		    	return instance;
		    }

            
		    public static CSQueryFriendRankRes DeserializeLength(System.IO.Stream stream, int length, CSQueryFriendRankRes instance)
		 	{
		        if (instance.RankInfoList == null)
		            instance.RankInfoList = new System.Collections.Generic.List<RankInfo>();
		        long limit = stream.Position + length;
		        while (stream.Position < limit)
		        {
		            int keyByte = stream.ReadByte();
		            if (keyByte == -1)
		                throw new global::System.IO.EndOfStreamException();
		            
		            switch (keyByte)
		            {
		                default:
		                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
		            		if (key.Field == 0)
		                		throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
		                	SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		                    continue;
		                case 8:
		                    instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
		                    continue;
		                case 16:
		                    instance.RankType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
		                    continue;
                        case 26:
		                    var freeRankInfo = instance.GetFreeRankInfoListElement();
		                    instance.RankInfoList.Add(RankInfo.DeserializeLengthDelimited(stream, freeRankInfo));
		                    continue;
		            }
		            
		        }
		    	
		    	if (stream.Position != limit)
		    		throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
		    	return instance;
		    }
		    
		    /// <summary>
		    /// Writes RetCode and RankType every time, then each entry as tag 0x1a followed by its
		    /// measured length. An empty or null list writes nothing for field 3, which decodes to
		    /// an empty list.
		    /// </summary>
		    public static void Serialize(System.IO.Stream stream, CSQueryFriendRankRes instance)
	        {
                if (stack == null)
                    stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
                var msInstanceLength = stack.Pop();
				
                stream.WriteByte(0x08);
		        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
				
                stream.WriteByte(0x10);
		        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RankType);
		        if (instance.RankInfoList != null)
		        {
                    foreach (RankInfo rankInfoListInstance in instance.RankInfoList)
				    {
				    	stream.WriteByte(0x1a);
                		// Each entry reuses the scratch stream after truncating it, so one buffer
                		// serves any number of entries.
                		msInstanceLength.SetLength(0);
                        RankInfo.Serialize(msInstanceLength, rankInfoListInstance);
                        uint rankInfoListLength = (uint)msInstanceLength.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, rankInfoListLength);
                        msInstanceLength.WriteTo(stream);
				    }
                }

                stack.Push(msInstanceLength);
	    	}
            
            public static byte[] SerializeToBytes(CSQueryFriendRankRes instance)
            {
                using (var ms = new System.IO.MemoryStream())
                {
                    CSQueryFriendRankRes.Serialize(ms, instance);
                    return ms.ToArray();
                }
            }

            /// <summary>
            /// Writes the body length as a varint ahead of the encoded body, the form
            /// DeserializeLengthDelimited reads back.
            /// </summary>
            public static void SerializeLengthDelimited(System.IO.Stream stream, CSQueryFriendRankRes instance)
            {
                var data = CSQueryFriendRankRes.SerializeToBytes(instance);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
                stream.Write(data, 0, data.Length);
            }
	}
	
}
