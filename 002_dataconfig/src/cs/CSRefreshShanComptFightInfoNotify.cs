/*
 * Holds a message with two required nested RefreshShanComptFightInfo values and a repeated list of
 * them, and converts it to and from protocol buffer wire format with ProtocolParser. Reading
 * dispatches on the one-byte field key. Singular fields are merged into any object already
 * present. List entries are taken from a per-instance pool of reusable objects, and Clear hands
 * them back, so a cleared instance can be deserialized into again without allocating new entries.
 * Writing encodes each nested value into a scratch memory stream first, so its byte length can be
 * written ahead of its bytes.
 */
using System.Collections.Generic;
using System;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSRefreshShanComptFightInfoNotify
	{
        /// <summary>
        /// Pool of spare list entries, filled with 50 fresh objects by InitAllCacheList. Each
        /// RefreshShanComptFightInfo builds its own two pools of 50 MyUint64, so constructing one
        /// notify allocates 50 pooled entries holding 5000 MyUint64 objects between them.
        /// </summary>
        public List<RefreshShanComptFightInfo> RefreshInfoListCacheList = new List<RefreshShanComptFightInfo>(50);
        /// <summary>
        /// The field initializer has already created the pool, so InitAllCacheList can fill it
        /// here. RefreshInfo and TargetRefreshInfo stay null until they are read or set.
        /// </summary>
        public CSRefreshShanComptFightInfoNotify()
        {
			RefreshInfoList = new List<RefreshShanComptFightInfo>();
			InitAllCacheList();
			Clear();
        }
		public RefreshShanComptFightInfo RefreshInfo
        {get;set;}
		public RefreshShanComptFightInfo TargetRefreshInfo
        {get;set;}
		public List<RefreshShanComptFightInfo> RefreshInfoList
        {get;set;}
		/// <summary>
		/// The singular values are cleared in place, not set to null. Every list entry is cleared
		/// and returned to the pool before the list is emptied. Callers must not keep list entries
		/// across Clear, because later reads refill those same objects.
		/// </summary>
		public void Clear()
		{
			if (RefreshInfo != null)
			{
				RefreshInfo.Clear();
			}
			if (TargetRefreshInfo != null)
			{
				TargetRefreshInfo.Clear();
			}
			if (RefreshInfoList != null)
			{
                for (int i=0; i<RefreshInfoList.Count; ++i)
                {
                    RefreshInfoList[i].Clear();
                    ReturnRefreshInfoListElement(RefreshInfoList[i]);
                }
				RefreshInfoList.Clear();
			}
		}

        /// <summary>
        /// Discards whatever the pool holds and refills it with exactly 50 new entries.
        /// </summary>
        public void InitAllCacheList()
        {
            RefreshInfoListCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                RefreshInfoListCacheList.Add(new RefreshShanComptFightInfo());
            }
        }

        /// <summary>
        /// Takes the front entry of the pool, or allocates a new one when the pool is empty, so the
        /// list can grow past 50 entries.
        /// </summary>
        public RefreshShanComptFightInfo GetFreeRefreshInfoListElement()
        {
            RefreshShanComptFightInfo element = null;
                    if (RefreshInfoListCacheList.Count > 0)
            {
                element = RefreshInfoListCacheList[0];
                RefreshInfoListCacheList.RemoveAt(0);
            }
            else
            {
                element = new RefreshShanComptFightInfo();
            }

            return element;
        }

        /// <summary>
        /// The reference scan keeps an object from entering the pool twice, which would let two
        /// list slots later share it. A new one is cleared before it joins the back of the pool, so
        /// entries handed out later start cleared.
        /// </summary>
        public void ReturnRefreshInfoListElement(RefreshShanComptFightInfo element)
        {
            bool hasFind = false;
            for (int i=0; i<RefreshInfoListCacheList.Count; ++i)
            {
                if (RefreshInfoListCacheList[i] == element)
                {
                    hasFind = true;
                    break;
                }
            }
            if (hasFind == false)
            {
                element.Clear();
                RefreshInfoListCacheList.Add(element);
            }
        }

		/// <summary>
		/// ThreadStatic gives each thread its own stack, but the initializer runs on only one
		/// thread. Other threads see null until Serialize creates one.
		/// </summary>
		[System.ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();

		/// <summary>
		/// Each of these overloads allocates a new instance, with its full pool, and fills it
		/// through the overload that takes an instance.
		/// </summary>
		public static CSRefreshShanComptFightInfoNotify Deserialize(System.IO.Stream stream)
		{
			CSRefreshShanComptFightInfoNotify instance = new CSRefreshShanComptFightInfoNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSRefreshShanComptFightInfoNotify DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSRefreshShanComptFightInfoNotify instance = new CSRefreshShanComptFightInfoNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSRefreshShanComptFightInfoNotify DeserializeLength(System.IO.Stream stream, int length)
		{
			CSRefreshShanComptFightInfoNotify instance = new CSRefreshShanComptFightInfoNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSRefreshShanComptFightInfoNotify Deserialize(byte[] buffer)
		{
			CSRefreshShanComptFightInfoNotify instance = new CSRefreshShanComptFightInfoNotify();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSRefreshShanComptFightInfoNotify Deserialize(byte[] buffer, CSRefreshShanComptFightInfoNotify instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until the stream reports end of data, so the stream must hold exactly this one
		/// unprefixed message. List entries are appended to whatever RefreshInfoList already holds.
		/// </summary>
		public static CSRefreshShanComptFightInfoNotify Deserialize(System.IO.Stream stream, CSRefreshShanComptFightInfoNotify instance)
		{
		    if(instance.RefreshInfoList == null)
                instance.RefreshInfoList = new List<RefreshShanComptFightInfo>();
            while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					default:
						// Any other key is decoded in full and its value skipped, including a
						// known field number with an unexpected wire type. Field number 0 never
						// occurs in valid data.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								
					    ProtocolParser.SkipKey(stream, key);
						continue;
					// A key byte is (field << 3) | wire type, so 10 is field 1 with wire type 2
					// (length-delimited). An existing RefreshInfo is merged into; otherwise a new
					// one is created.
					case 10:
					{
                        if (instance.RefreshInfo == null)
						    instance.RefreshInfo = RefreshShanComptFightInfo.DeserializeLengthDelimited(stream);
                        else
						    RefreshShanComptFightInfo.DeserializeLengthDelimited(stream, instance.RefreshInfo);
						continue;
					}
					// 18 is field 2, wire type 2, handled the same way for TargetRefreshInfo.
					case 18:
					{
                        if (instance.TargetRefreshInfo == null)
						    instance.TargetRefreshInfo = RefreshShanComptFightInfo.DeserializeLengthDelimited(stream);
                        else
						    RefreshShanComptFightInfo.DeserializeLengthDelimited(stream, instance.TargetRefreshInfo);
						continue;
					}
					// 26 is field 3, wire type 2. Each occurrence appends one entry, read into a
					// cleared object taken from the pool.
					case 26:
                        RefreshShanComptFightInfo RefreshInfoListTempFreeElement = instance.GetFreeRefreshInfoListElement();
						instance.RefreshInfoList.Add(RefreshShanComptFightInfo.DeserializeLengthDelimited(stream, RefreshInfoListTempFreeElement));
						continue;
				}
				
			}
			
			
			return instance;
		}
		
		
		/// <summary>
		/// The limit is the varint prefix plus the position after it. For example, a prefix of 5
		/// read at position 0 leaves Position at 1, giving a limit of 6. The stream must report
		/// Position.
		/// </summary>
		public static CSRefreshShanComptFightInfoNotify DeserializeLengthDelimited(System.IO.Stream stream, CSRefreshShanComptFightInfoNotify instance)
		{
		    if(instance.RefreshInfoList == null)
                instance.RefreshInfoList = new List<RefreshShanComptFightInfo>();
            long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								
					    ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
					{
                        if (instance.RefreshInfo == null)
						    instance.RefreshInfo = RefreshShanComptFightInfo.DeserializeLengthDelimited(stream);
                        else
						    RefreshShanComptFightInfo.DeserializeLengthDelimited(stream, instance.RefreshInfo);
						continue;
					}
					case 18:
					{
                        if (instance.TargetRefreshInfo == null)
						    instance.TargetRefreshInfo = RefreshShanComptFightInfo.DeserializeLengthDelimited(stream);
                        else
						    RefreshShanComptFightInfo.DeserializeLengthDelimited(stream, instance.TargetRefreshInfo);
						continue;
					}
					case 26:
                        RefreshShanComptFightInfo RefreshInfoListTempFreeElement = instance.GetFreeRefreshInfoListElement();
						instance.RefreshInfoList.Add(RefreshShanComptFightInfo.DeserializeLengthDelimited(stream, RefreshInfoListTempFreeElement));
						continue;
				}
				
			}
			
			// A field whose value runs across the limit leaves Position past it, and that is
			// reported as an error.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		
		/// <summary>
		/// Same as DeserializeLengthDelimited, but the byte count comes from the caller instead of
		/// a prefix.
		/// </summary>
		public static CSRefreshShanComptFightInfoNotify DeserializeLength(System.IO.Stream stream, int length, CSRefreshShanComptFightInfoNotify instance)
		{
		    if(instance.RefreshInfoList == null)
                instance.RefreshInfoList = new List<RefreshShanComptFightInfo>();
            long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								
					    ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
					{
                        if (instance.RefreshInfo == null)
						    instance.RefreshInfo = RefreshShanComptFightInfo.DeserializeLengthDelimited(stream);
                        else
						    RefreshShanComptFightInfo.DeserializeLengthDelimited(stream, instance.RefreshInfo);
						continue;
					}
					case 18:
					{
                        if (instance.TargetRefreshInfo == null)
						    instance.TargetRefreshInfo = RefreshShanComptFightInfo.DeserializeLengthDelimited(stream);
                        else
						    RefreshShanComptFightInfo.DeserializeLengthDelimited(stream, instance.TargetRefreshInfo);
						continue;
					}
					case 26:
                        RefreshShanComptFightInfo RefreshInfoListTempFreeElement = instance.GetFreeRefreshInfoListElement();
						instance.RefreshInfoList.Add(RefreshShanComptFightInfo.DeserializeLengthDelimited(stream, RefreshInfoListTempFreeElement));
						continue;
				}
				
			}
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}

		/// <summary>
		/// Writes fields in number order as tag byte, varint length, then bytes. Each nested value
		/// is encoded first into the scratch stream, emptied by SetLength(0) before every use,
		/// because its length must come before it.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CSRefreshShanComptFightInfoNotify instance)
		{
		    if (stack == null) stack = new ThreadUnsafeStack();
		    var msInstance = stack.Pop();
			// Both singular fields are required. A null one makes Serialize throw.
			if (instance.RefreshInfo == null)
			{
				throw new ProtocolBufferException("RefreshInfo is required by the proto specification.");
			}
			stream.WriteByte(0xa);
			msInstance.SetLength(0);
			RefreshShanComptFightInfo.Serialize(msInstance, instance.RefreshInfo);
			uint lengthRefreshInfo = (uint)msInstance.Length;
			ProtocolParser.WriteUInt32(stream, lengthRefreshInfo);
			msInstance.WriteTo(stream);
			if (instance.TargetRefreshInfo == null)
			{
				throw new ProtocolBufferException("TargetRefreshInfo is required by the proto specification.");
			}
			stream.WriteByte(0x12);
			msInstance.SetLength(0);
			RefreshShanComptFightInfo.Serialize(msInstance, instance.TargetRefreshInfo);
			uint lengthTargetRefreshInfo = (uint)msInstance.Length;
			ProtocolParser.WriteUInt32(stream, lengthTargetRefreshInfo);
			msInstance.WriteTo(stream);
			// Writes one tagged, length-prefixed record per entry. A null or empty list writes
			// nothing.
			if (instance.RefreshInfoList != null)
			{
                for (int i=0; i<instance.RefreshInfoList.Count; ++i)
				{
					stream.WriteByte(0x1a);
					msInstance.SetLength(0);
					RefreshShanComptFightInfo.Serialize(msInstance, instance.RefreshInfoList[i]);
					uint length = (uint)msInstance.Length;
					ProtocolParser.WriteUInt32(stream, length);
					msInstance.WriteTo(stream);
				}
			}
            // Gives the scratch stream back so later calls on this thread reuse it.
            stack.Push(msInstance);
        }
		
		public static byte[] SerializeToBytes(CSRefreshShanComptFightInfoNotify instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		
		/// <summary>
		/// Encodes the whole message first so its length is known, then writes the varint length
		/// and the bytes. This is the layout DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSRefreshShanComptFightInfoNotify instance)
		{
			byte[] protobufMessageByte = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobufMessageByte.Length);
			
			stream.Write(protobufMessageByte, 0, protobufMessageByte.Length);
		}
		
		
	}
	
}
