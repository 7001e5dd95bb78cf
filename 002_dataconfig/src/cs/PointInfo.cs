/*
 * Encodes a point record with an optional ActorID (field 1, a nested message) and a repeated list
 * of BeastSkillInfo (field 2), using the protocol buffer wire format. Like the notify message that
 * holds it, each instance owns a pool of spare BeastSkillInfo objects. Deserializing draws from
 * that pool for each incoming skill, and Clear returns skills to it. The Deserialize overloads run
 * one key loop and differ only in where the message ends. Serialize writes each nested message
 * with a length prefix, produced through a reusable scratch stream from a thread-static stack.
 */
namespace cs{
    using scg = global::System.Collections.Generic;
    using System.Collections.Generic;
    using SilentOrbit.ProtocolBuffers;
    using System.IO;  
    public partial class PointInfo
    {
        /// <summary>
        /// Pool of spare BeastSkillInfo objects. It starts with 50 and shrinks as deserialization
        /// takes elements; once empty, new objects are allocated instead.
        /// </summary>
        public List<BeastSkillInfo> SkillInfoCacheList = new List<BeastSkillInfo>(50);
#region Properties
        /// <summary>
        /// The constructor leaves this null. It becomes non-null only when set by a caller or when
        /// field 1 is read. While it is null, Serialize omits field 1.
        /// </summary>
        public MyUint64 ActorID { get; set; }
        public List<BeastSkillInfo> SkillInfo { get; set; }
#endregion

        /// <summary>
        /// SkillInfo has to exist before Clear, which iterates it. Clear then finds it empty and
        /// only clears ActorID if one is present.
        /// </summary>
        public PointInfo()
        {
            SkillInfo = new List<BeastSkillInfo>();
            InitAllCacheList();
            Clear();
        }

        /// <summary>
        /// ActorID keeps its object and is cleared in place. Skills are cleared, handed back to the
        /// pool, and then removed from the list.
        /// </summary>
        public void Clear()
        {
            if (ActorID!=null)
            {
                ActorID.Clear();
            }

            if (SkillInfo != null)
            {
                for (int i = 0; i < SkillInfo.Count; i++)
                {
                    SkillInfo[i].Clear();
                    ReturnSkillInfoElement(SkillInfo[i]);
                }
                SkillInfo.Clear();
            }
        }

        public void InitAllCacheList()
        {
            SkillInfoCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                SkillInfoCacheList.Add(new BeastSkillInfo());
            }
        }

        /// <summary>
        /// Takes the first pooled element or allocates a new one. The element is removed from the
        /// pool so two list entries never share it.
        /// </summary>
        public BeastSkillInfo GetFreeSkillInfoElement()
        {
            BeastSkillInfo ret = null;
            if (SkillInfoCacheList.Count > 0)
            {
                ret = SkillInfoCacheList[0];
                SkillInfoCacheList.RemoveAt(0);
            }
            else
            {
                ret = new BeastSkillInfo();
            }
            return ret;
        }

        /// <summary>
        /// Scans by reference first, so a skill already in the pool is not added again. Otherwise
        /// it is cleared and appended.
        /// </summary>
        public void ReturnSkillInfoElement(BeastSkillInfo element)
        {
            bool bExit = false;
            for (int i = 0; i < SkillInfoCacheList.Count; i++)
            {
                if (SkillInfoCacheList[i] == element)
                {
                    bExit = true;
                    break;
                }
            }

            if (!bExit)
            {
                element.Clear();
                SkillInfoCacheList.Add(element);
            }
        }
        
        
        [System.ThreadStatic]
        static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		
		public static PointInfo Deserialize(Stream stream)
        {   
			PointInfo instance = new PointInfo();
            Deserialize(stream, instance);
			return instance;
		}

		public static PointInfo DeserializeLengthDelimited(Stream stream)
        {   
			PointInfo instance = new PointInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static PointInfo DeserializeLength(Stream stream, int length)
        {   
			PointInfo instance = new PointInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static PointInfo Deserialize(byte[] buffer)
        {          
			PointInfo instance = new PointInfo();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static PointInfo Deserialize(byte[] buffer, PointInfo instance)
        {         
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// A null SkillInfo is replaced with an empty list so field 2 entries have somewhere to go.
		/// Existing entries are kept and new ones appended.
		/// </summary>
		public static PointInfo Deserialize(Stream stream, PointInfo instance)
        {   
					if(instance.SkillInfo == null)
						instance.SkillInfo = new List<BeastSkillInfo>();
			while (true)
            {
                int key = stream.ReadByte();
                if (key == -1)
                {
                    break;
                }
                switch (key)
                {
						// Key byte 10 is field 1 with wire type 2, a length-prefixed nested
						// message.
						case 10:
						{
							// When ActorID is null a new object is created from the stream. When
							// one exists it is filled in place, so a repeated field 1 merges into
							// the same object.
							if (instance.ActorID == null)
							{
								instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
								break;
							}
							else
							{
								MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
								break;
							}
						}   
						// Key byte 18 is field 2, also length-prefixed. Each occurrence adds one
						// skill, taken from the pool.
						case 18:
						{
							var newvalue = instance.GetFreeSkillInfoElement(); 
							instance.SkillInfo.Add(BeastSkillInfo.DeserializeLengthDelimited(stream, newvalue));
							break;
						}
						
                    // Other keys are read in full and their payload skipped. Field number 0
                    // throws.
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

		public static PointInfo DeserializeLengthDelimited(Stream stream, PointInfo instance)
        {

				if(instance.SkillInfo == null)
					instance.SkillInfo = new List<BeastSkillInfo>();
            // Converts the varint prefix into an absolute end position. For example, prefix 5 at
            // Position 100 gives limit 105, and every nested field must end by then.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
				// Reaching exactly the limit ends this point, which matters when several points
				// sit back to back in a notify message. Passing it throws.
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
                    // Ending the stream before the declared length is reached is an error here.
                    throw new System.IO.EndOfStreamException();
                }
                switch (key)
                {
						case 10:
						{
							if (instance.ActorID == null)
							{
								instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
								break;
							}
							else
							{
								MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
								break;
							}
						}   
						case 18:
						{
							var newvalue = instance.GetFreeSkillInfoElement(); 
							instance.SkillInfo.Add(BeastSkillInfo.DeserializeLengthDelimited(stream, newvalue));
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


		public static PointInfo DeserializeLength(Stream stream, int length, PointInfo instance)
        {
				if(instance.SkillInfo == null)
					instance.SkillInfo = new List<BeastSkillInfo>();
            // The length comes from the caller instead of a prefix.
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
						case 10:
						{
							if (instance.ActorID == null)
							{
								instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
								break;
							}
							else
							{
								MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
								break;
							}
						}   
						case 18:
						{
							var newvalue = instance.GetFreeSkillInfoElement(); 
							instance.SkillInfo.Add(BeastSkillInfo.DeserializeLengthDelimited(stream, newvalue));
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
				

		public static void Serialize(Stream stream, PointInfo instance)
        {
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			// One scratch stream serves both the ActorID and every skill. It is reset before each
			// use and returned to the stack at the end.
			var msInstance = stack.Pop();
			if(instance.ActorID != null)
			{
				// The nested message is written to scratch first because its length must come
				// before it. The order on the wire is key 10, varint length, then the bytes.
				stream.WriteByte(10);
				msInstance.SetLength(0);
				MyUint64.Serialize(msInstance, instance.ActorID);
					uint msInstance_Length = (uint)msInstance.Length;
					ProtocolParser.WriteUInt32(stream, msInstance_Length);
					msInstance.WriteTo(stream);
			}

			if(instance.SkillInfo != null)
			{
				// One key-18 record per skill, each separately length-prefixed. A null or empty
				// list writes none.
				foreach(var i in instance.SkillInfo)
				{
					stream.WriteByte(18);
					msInstance.SetLength(0);
					BeastSkillInfo.Serialize(msInstance, i);
					uint msInstance_Length = (uint)msInstance.Length;
					ProtocolParser.WriteUInt32(stream, msInstance_Length);
					msInstance.WriteTo(stream);
				}
			}

			stack.Push(msInstance);
		}

		public static byte[] SerializeToBytes(PointInfo instance)
        {
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the varint byte count of the serialized point, then the bytes, which is the form
		/// PointInfo.DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, PointInfo instance)
        {
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}	
	
}
