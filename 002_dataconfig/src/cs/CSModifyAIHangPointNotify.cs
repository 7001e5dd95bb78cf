/*
 * Converts a message made of an unsigned OperateType (field 1) and a repeated list of PointInfo
 * (field 2) to and from the protocol buffer wire format. The instance keeps a pool of spare
 * PointInfo objects. Deserializing takes elements from the pool for each incoming list entry, and
 * Clear hands list elements back to the pool, so one instance can be cleared and refilled with few
 * allocations. The Deserialize overloads share one key loop and differ only in how the end of the
 * message is found. Serialize writes each list element as a length-prefixed nested message,
 * reusing one buffer from a thread-static stack.
 */
namespace cs{
    using scg = global::System.Collections.Generic;
    using System.Collections.Generic;
    using SilentOrbit.ProtocolBuffers;
    using System.IO;  
    public partial class CSModifyAIHangPointNotify
    {
        /// <summary>
        /// Pool of spare PointInfo objects, filled with 50 fresh ones by InitAllCacheList. Each
        /// PointInfo fills its own pool of 50 BeastSkillInfo, so building one notify creates 2,500
        /// skill objects.
        /// </summary>
        public List<PointInfo> PointListCacheList = new List<PointInfo>(50);
#region Properties
        public uint OperateType { get; set; }
        /// <summary>
        /// Field 2 on the wire. The Deserialize overloads add to this list and never empty it, so a
        /// reused instance needs Clear first.
        /// </summary>
        public List<PointInfo> PointList { get; set; }
#endregion

        /// <summary>
        /// The list must exist before Clear runs, since Clear walks it. At this point it is empty,
        /// so Clear only resets OperateType.
        /// </summary>
        public CSModifyAIHangPointNotify()
        {
            PointList = new List<PointInfo>();
            InitAllCacheList();
            Clear();
        }

        /// <summary>
        /// Each element is cleared and moved back into the pool before the list is emptied, so the
        /// next deserialize can reuse those objects.
        /// </summary>
        public void Clear()
        {
            OperateType=0;
            if (PointList != null)
            {
                for (int i = 0; i < PointList.Count; i++)
                {
                    PointList[i].Clear();
                    ReturnPointListElement(PointList[i]);
                }
                PointList.Clear();
            }
        }

        public void InitAllCacheList()
        {
            PointListCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                PointListCacheList.Add(new PointInfo());
            }
        }

        /// <summary>
        /// Takes the front of the pool, or allocates once the pool is empty. The caller owns the
        /// returned object until it is handed back.
        /// </summary>
        public PointInfo GetFreePointListElement()
        {
            PointInfo ret = null;
            if (PointListCacheList.Count > 0)
            {
                ret = PointListCacheList[0];
                PointListCacheList.RemoveAt(0);
            }
            else
            {
                ret = new PointInfo();
            }
            return ret;
        }

        /// <summary>
        /// The pool is searched by reference so the same object is never added twice. An element
        /// handed back a second time is ignored instead of being duplicated.
        /// </summary>
        public void ReturnPointListElement(PointInfo element)
        {
            bool bExit = false;
            for (int i = 0; i < PointListCacheList.Count; i++)
            {
                if (PointListCacheList[i] == element)
                {
                    bExit = true;
                    break;
                }
            }

            if (!bExit)
            {
                element.Clear();
                PointListCacheList.Add(element);
            }
        }
        
        
        [System.ThreadStatic]
        static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		
		public static CSModifyAIHangPointNotify Deserialize(Stream stream)
        {   
			CSModifyAIHangPointNotify instance = new CSModifyAIHangPointNotify();
            Deserialize(stream, instance);
			return instance;
		}

		public static CSModifyAIHangPointNotify DeserializeLengthDelimited(Stream stream)
        {   
			CSModifyAIHangPointNotify instance = new CSModifyAIHangPointNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSModifyAIHangPointNotify DeserializeLength(Stream stream, int length)
        {   
			CSModifyAIHangPointNotify instance = new CSModifyAIHangPointNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSModifyAIHangPointNotify Deserialize(byte[] buffer)
        {          
			CSModifyAIHangPointNotify instance = new CSModifyAIHangPointNotify();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSModifyAIHangPointNotify Deserialize(byte[] buffer, CSModifyAIHangPointNotify instance)
        {         
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until end of stream. OperateType is overwritten, while each field 2 entry is
		/// appended after whatever PointList already holds.
		/// </summary>
		public static CSModifyAIHangPointNotify Deserialize(Stream stream, CSModifyAIHangPointNotify instance)
        {   
					if(instance.PointList == null)
						instance.PointList = new List<PointInfo>();
			while (true)
            {
                int key = stream.ReadByte();
                if (key == -1)
                {
                    break;
                }
                switch (key)
                {
						// Key byte 8 is field 1, wire type varint.
						case 8:
						{
							instance.OperateType= ProtocolParser.ReadUInt32(stream);
							break;
						}   
						// Key byte 18 is field 2, wire type 2 (length-delimited). A pooled
						// PointInfo is filled in place instead of being allocated.
						case 18:
						{
							var newvalue = instance.GetFreePointListElement(); 
							instance.PointList.Add(PointInfo.DeserializeLengthDelimited(stream, newvalue));
							break;
						}
						
                    // Other keys are read fully and skipped by wire type. Field 0 throws.
                    default:
                        Key keyend = ProtocolParser.ReadKey((byte)key, stream);
	                    if (keyend.Field == 0)
	                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, keyend);
                        break;
                }
            }

			return instance;
		}

		public static CSModifyAIHangPointNotify DeserializeLengthDelimited(Stream stream, CSModifyAIHangPointNotify instance)
        {

				if(instance.PointList == null)
					instance.PointList = new List<PointInfo>();
            // The end position is the prefix plus the current Position. Every nested PointInfo
            // must finish at or before it, or the overshoot check throws.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
                int key = stream.ReadByte();
                if (key == -1)
                {
                    // Inside a declared length, running out of data is an error.
                    throw new System.IO.EndOfStreamException();
                }
                switch (key)
                {
						case 8:
						{
							instance.OperateType= ProtocolParser.ReadUInt32(stream);
							break;
						}   
						case 18:
						{
							var newvalue = instance.GetFreePointListElement(); 
							instance.PointList.Add(PointInfo.DeserializeLengthDelimited(stream, newvalue));
							break;
						}
						
                    default:
                        Key keyend = ProtocolParser.ReadKey((byte)key, stream);
	                    if (keyend.Field == 0)
	                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, keyend);
                        break;
                }
            }

			return instance;
		}


		public static CSModifyAIHangPointNotify DeserializeLength(Stream stream, int length, CSModifyAIHangPointNotify instance)
        {
				if(instance.PointList == null)
					instance.PointList = new List<PointInfo>();
            // The caller supplies the byte count, so no prefix is read.
            long limit = stream.Position + length;
            while (true)
            {
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
                int key = stream.ReadByte();
                if (key == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                switch (key)
                {
						case 8:
						{
							instance.OperateType= ProtocolParser.ReadUInt32(stream);
							break;
						}   
						case 18:
						{
							var newvalue = instance.GetFreePointListElement(); 
							instance.PointList.Add(PointInfo.DeserializeLengthDelimited(stream, newvalue));
							break;
						}
						
                    default:
                        Key keyend = ProtocolParser.ReadKey((byte)key, stream);
	                    if (keyend.Field == 0)
	                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, keyend);
                        break;
                }
            }

			return instance;
		}
				

		public static void Serialize(Stream stream, CSModifyAIHangPointNotify instance)
        {
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			// One scratch stream is borrowed for the whole call and handed back at the end. It is
			// reset for each element.
			var msInstance = stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.OperateType);
			if(instance.PointList != null)
			{
				foreach(var i in instance.PointList)
				{
					// Each element needs its length written before its bytes, so it is serialized
					// into the scratch stream first, then measured, then copied out. An empty or
					// null list writes nothing for field 2.
					stream.WriteByte(18);
					msInstance.SetLength(0);
					PointInfo.Serialize(msInstance, i);
					uint msInstance_Length = (uint)msInstance.Length;
					ProtocolParser.WriteUInt32(stream, msInstance_Length);
					msInstance.WriteTo(stream);
				}
			}

			stack.Push(msInstance);
		}

		public static byte[] SerializeToBytes(CSModifyAIHangPointNotify instance)
        {
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Prefixes the full serialized message with its byte count in varint form.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CSModifyAIHangPointNotify instance)
        {
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}	
	
}
