/*
 * Carries the list of dropped items a pickup request names, with protocol buffer conversion and a
 * per-instance pool of DropGoodInfo objects. The constructor creates the list and fills the pool
 * with 50 entries. Each field 1 read takes an entry from the pool, fills it from a nested
 * length-delimited message and appends it to PickUpInfoList, and Clear returns all listed entries
 * to the pool. Serialize writes each entry as field 1 with a length prefix using a per-thread
 * pooled buffer, and other fields on the wire are skipped when reading.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace cs
{

	/// <summary>
	/// 拾取物品
	/// </summary>
	public class CSMultiLevelPickUpGoodsReq
	{
		/// <summary>
		/// Spare DropGoodInfo objects for PickUpInfoList. GetFreePickUpInfoListElement takes from
		/// it and ReturnPickUpInfoListElement puts back, and it can exceed 50 when entries
		/// allocated after it ran empty are returned.
		/// </summary>
		public List<DropGoodInfo> PickUpInfoListCacheList = new List<DropGoodInfo>(50);
		public CSMultiLevelPickUpGoodsReq()
		{
			PickUpInfoList = new List<DropGoodInfo>();
            InitAllCacheList();

            Clear();
		}

		/// <summary>
		/// 需要拾取的物品掉落信息
		/// </summary>
		public List<DropGoodInfo> PickUpInfoList { get; set; }
		/// <summary>
		/// An element is cleared twice on its way back: once here, and once in
		/// ReturnPickUpInfoListElement if it was not already pooled.
		/// </summary>
		public void Clear()
		{
            if(PickUpInfoList!=null)
            {
                for(int i=0;i<PickUpInfoList.Count;i++)
                {
                    PickUpInfoList[i].Clear();
                    ReturnPickUpInfoListElement(PickUpInfoList[i]);
                }
                PickUpInfoList.Clear();
            }
		}

        /// <summary>
        /// Called by the constructor. Calling it again discards the pooled objects and allocates 50
        /// new ones.
        /// </summary>
        public void InitAllCacheList()
        {
            PickUpInfoListCacheList.Clear();
            for(int i=0;i<50;i++)
            {
                PickUpInfoListCacheList.Add(new DropGoodInfo());
            }
        }

        /// <summary>
        /// Removing index 0 shifts the remaining entries, so each call costs time proportional to
        /// the pool size.
        /// </summary>
        public DropGoodInfo GetFreePickUpInfoListElement()
        {
            DropGoodInfo element = null;
            if(PickUpInfoListCacheList.Count>0)
            {
                element = PickUpInfoListCacheList[0];
                PickUpInfoListCacheList.RemoveAt(0);
            }
            else
            {
                element = new DropGoodInfo();
            }
            return element;
        }

        /// <summary>
        /// A linear search by reference keeps an element from being pooled twice. For example,
        /// returning the same object after Clear has already returned it leaves the pool unchanged.
        /// </summary>
        public void ReturnPickUpInfoListElement(DropGoodInfo element)
        {
            bool find = false;
            for (int i = 0; i < PickUpInfoListCacheList.Count; i++)
            {
                if (PickUpInfoListCacheList[i] == element)
                {
                    find = true;
                    break;
                }
            }
            if(find==false)
            {
                element.Clear();
                PickUpInfoListCacheList.Add(element);
            }
        }

		public static CSMultiLevelPickUpGoodsReq Deserialize(global::System.IO.Stream stream)
        {
			CSMultiLevelPickUpGoodsReq instance = new CSMultiLevelPickUpGoodsReq();
			Deserialize(stream, instance);
			return instance;
        }

        public static CSMultiLevelPickUpGoodsReq DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CSMultiLevelPickUpGoodsReq instance = new CSMultiLevelPickUpGoodsReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSMultiLevelPickUpGoodsReq DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CSMultiLevelPickUpGoodsReq instance = new CSMultiLevelPickUpGoodsReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        public static CSMultiLevelPickUpGoodsReq Deserialize(byte[] buffer)
        {
			CSMultiLevelPickUpGoodsReq instance = new CSMultiLevelPickUpGoodsReq();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
        }

		public static CSMultiLevelPickUpGoodsReq Deserialize(byte[] buffer, CSMultiLevelPickUpGoodsReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte reports the end of the stream, and appends after any entries
		/// already in the list rather than replacing them.
		/// </summary>
		public static CSMultiLevelPickUpGoodsReq Deserialize(global::System.IO.Stream stream, CSMultiLevelPickUpGoodsReq instance)
		{
			if(instance.PickUpInfoList == null)
                instance.PickUpInfoList = new List<DropGoodInfo>();
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
				switch (num)
				{
					// Tag 10 means field 1, wire type 2. Each occurrence adds one entry, so a
					// repeated field with three items yields three appends.
					case 10:
						var newelement_PickUpInfoList = instance.GetFreePickUpInfoListElement();
						instance.PickUpInfoList.Add(DropGoodInfo.DeserializeLengthDelimited(stream, newelement_PickUpInfoList));
                        continue;
					// ReadKey decodes the key starting from this byte. Field 0 throws, and any
					// other unknown field is skipped using its wire type.
					default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
						uint fieldId = key.Field;
                        if (fieldId == 0u)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
				}
			}

			return instance;
		}

		public static CSMultiLevelPickUpGoodsReq DeserializeLengthDelimited(global::System.IO.Stream stream, CSMultiLevelPickUpGoodsReq instance)
		{
			if(instance.PickUpInfoList == null)
                instance.PickUpInfoList = new List<DropGoodInfo>();
			// A prefix of 12 read when the stream then sits at 4 sets the end at 16. The loop
			// stops there, and a final position other than 16 throws.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
            while (stream.Position < length)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (num)
				{
					case 10:
						var newelement_PickUpInfoList = instance.GetFreePickUpInfoListElement();
						instance.PickUpInfoList.Add(DropGoodInfo.DeserializeLengthDelimited(stream, newelement_PickUpInfoList));
                        continue;
					default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
						uint fieldId = key.Field;
                        if (fieldId == 0u)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
				}
			}
			if(stream.Position != length)
                throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static CSMultiLevelPickUpGoodsReq DeserializeLength(global::System.IO.Stream stream, int length, CSMultiLevelPickUpGoodsReq instance)
		{
			if(instance.PickUpInfoList == null)
                instance.PickUpInfoList = new List<DropGoodInfo>();
			// The limit is the current position plus the caller's length instead of a prefix read
			// from the stream.
			long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (num)
				{
					case 10:
						var newelement_PickUpInfoList = instance.GetFreePickUpInfoListElement();
						instance.PickUpInfoList.Add(DropGoodInfo.DeserializeLengthDelimited(stream, newelement_PickUpInfoList));
                        continue;
					default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
						uint fieldId = key.Field;
                        if (fieldId == 0u)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
				}
			}
			if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// A null or empty list writes nothing, so such a request serializes to zero bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CSMultiLevelPickUpGoodsReq instance)
		{
            if (stack == null) stack = new ThreadUnsafeStack();
            var msTemp = stack.Pop();
			if(instance.PickUpInfoList != null)
			{
				foreach(var element in instance.PickUpInfoList)
				{
					// Each entry goes through the emptied temporary buffer so its length can be
					// written ahead of its bytes.
					stream.WriteByte(10);
                    msTemp.SetLength(0);
					DropGoodInfo.Serialize(msTemp, element);
                    uint msTempLen = (uint)msTemp.Length;
                    ProtocolParser.WriteUInt32(stream, msTempLen);
                    msTemp.WriteTo(stream);
				}
			}

            stack.Push(msTemp);
		}

		public static byte[] SerializeToBytes(CSMultiLevelPickUpGoodsReq instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
			    Serialize(ms, instance);
			    return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes a varint byte count followed by the message, the form DeserializeLengthDelimited
		/// reads.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSMultiLevelPickUpGoodsReq instance)
		{
		    byte[] buffer = SerializeToBytes(instance);
		    uint bufferLength = (uint)buffer.Length;
		    ProtocolParser.WriteUInt32(stream, bufferLength);
		    stream.Write(buffer, 0, buffer.Length);
		}

        /// <summary>
        /// ThreadStatic gives every thread its own stack, but the initializer runs only on the
        /// first thread, hence the null check in Serialize.
        /// </summary>
        [ThreadStatic]
        private static MemoryStreamStack stack = new ThreadUnsafeStack();
    }
}
