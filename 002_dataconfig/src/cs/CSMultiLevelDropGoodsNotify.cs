/*
 * Carries a list of drop-goods entries and a return code for a drop notification, with protocol
 * buffer conversion and a per-instance pool of DropGoodInfo objects. The constructor fills the
 * pool with 50 fresh entries. Deserializing field 1 takes an entry from the pool, fills it from a
 * length-delimited nested message and appends it to DropGoodInfoList, and Clear hands every listed
 * entry back to the pool before emptying the list. Field 2 is a varint return code. Serialize
 * writes every list entry followed by RetCode through a per-thread pooled buffer.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace cs
{

	/// <summary>
	/// 通知客户端掉落信息
	/// </summary>
	public class CSMultiLevelDropGoodsNotify
	{
		/// <summary>
		/// Pool of spare DropGoodInfo objects owned by this instance. It starts with 50 and can
		/// grow past that when entries allocated after it ran empty are returned.
		/// </summary>
		public List<DropGoodInfo> DropGoodInfoListCacheList = new List<DropGoodInfo>(50);
		public CSMultiLevelDropGoodsNotify()
		{
			DropGoodInfoList = new List<DropGoodInfo>();
            InitAllCacheList();

            Clear();
		}

		/// <summary>
		/// 陆续通知多袋掉落信息
		/// </summary>
		public List<DropGoodInfo> DropGoodInfoList { get; set; }
		/// <summary>
		/// 返回状态
		/// </summary>
		public int RetCode { get; set; }
		/// <summary>
		/// Each element is returned to the pool before the list is emptied.
		/// ReturnDropGoodInfoListElement skips elements already in the pool, so none is pooled
		/// twice.
		/// </summary>
		public void Clear()
		{
            if(DropGoodInfoList!=null)
            {
                for(int i=0;i<DropGoodInfoList.Count;i++)
                {
                    DropGoodInfoList[i].Clear();
                    ReturnDropGoodInfoListElement(DropGoodInfoList[i]);
                }
                DropGoodInfoList.Clear();
            }
            RetCode = (int)0;
		}

        /// <summary>
        /// Drops whatever the pool holds and refills it with 50 new entries.
        /// </summary>
        public void InitAllCacheList()
        {
            DropGoodInfoListCacheList.Clear();
            for(int i=0;i<50;i++)
            {
                DropGoodInfoListCacheList.Add(new DropGoodInfo());
            }
        }

        /// <summary>
        /// Takes the first pooled entry, shifting the rest down, or allocates a new one once the
        /// pool is empty. The caller owns the result until it is returned.
        /// </summary>
        public DropGoodInfo GetFreeDropGoodInfoListElement()
        {
            DropGoodInfo element = null;
            if(DropGoodInfoListCacheList.Count>0)
            {
                element = DropGoodInfoListCacheList[0];
                DropGoodInfoListCacheList.RemoveAt(0);
            }
            else
            {
                element = new DropGoodInfo();
            }
            return element;
        }

        /// <summary>
        /// Compares by reference, so the same object is added at most once. A new element is
        /// cleared before it goes back into the pool.
        /// </summary>
        public void ReturnDropGoodInfoListElement(DropGoodInfo element)
        {
            bool find = false;
            for (int i = 0; i < DropGoodInfoListCacheList.Count; i++)
            {
                if (DropGoodInfoListCacheList[i] == element)
                {
                    find = true;
                    break;
                }
            }
            if(find==false)
            {
                element.Clear();
                DropGoodInfoListCacheList.Add(element);
            }
        }

		public static CSMultiLevelDropGoodsNotify Deserialize(global::System.IO.Stream stream)
        {
			CSMultiLevelDropGoodsNotify instance = new CSMultiLevelDropGoodsNotify();
			Deserialize(stream, instance);
			return instance;
        }

        public static CSMultiLevelDropGoodsNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CSMultiLevelDropGoodsNotify instance = new CSMultiLevelDropGoodsNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSMultiLevelDropGoodsNotify DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CSMultiLevelDropGoodsNotify instance = new CSMultiLevelDropGoodsNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        public static CSMultiLevelDropGoodsNotify Deserialize(byte[] buffer)
        {
			CSMultiLevelDropGoodsNotify instance = new CSMultiLevelDropGoodsNotify();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
        }

		public static CSMultiLevelDropGoodsNotify Deserialize(byte[] buffer, CSMultiLevelDropGoodsNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Entries read here are appended after whatever DropGoodInfoList already holds, so reusing
		/// an instance without Clear keeps the old entries. Reads until the stream ends.
		/// </summary>
		public static CSMultiLevelDropGoodsNotify Deserialize(global::System.IO.Stream stream, CSMultiLevelDropGoodsNotify instance)
		{
			if(instance.DropGoodInfoList == null)
                instance.DropGoodInfoList = new List<DropGoodInfo>();
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
				switch (num)
				{
					// Tag 10 is field 1, wire type 2: one repeated entry, read as a
					// length-delimited DropGoodInfo into a pooled object.
					case 10:
						var newelement_DropGoodInfoList = instance.GetFreeDropGoodInfoListElement();
						instance.DropGoodInfoList.Add(DropGoodInfo.DeserializeLengthDelimited(stream, newelement_DropGoodInfoList));
                        continue;
                    // Tag 16 is field 2, wire type 0. Casting the 64-bit varint to int keeps the
                    // low 32 bits, so a negative code written as a sign-extended varint reads back
                    // unchanged.
                    case 16:
                        instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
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

			return instance;
		}

		public static CSMultiLevelDropGoodsNotify DeserializeLengthDelimited(global::System.IO.Stream stream, CSMultiLevelDropGoodsNotify instance)
		{
			if(instance.DropGoodInfoList == null)
                instance.DropGoodInfoList = new List<DropGoodInfo>();
			// The end offset is the varint length plus the position after it. The loop stops
			// there, and landing past it throws.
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
						var newelement_DropGoodInfoList = instance.GetFreeDropGoodInfoListElement();
						instance.DropGoodInfoList.Add(DropGoodInfo.DeserializeLengthDelimited(stream, newelement_DropGoodInfoList));
                        continue;
                    case 16:
                        instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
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

		public static CSMultiLevelDropGoodsNotify DeserializeLength(global::System.IO.Stream stream, int length, CSMultiLevelDropGoodsNotify instance)
		{
			if(instance.DropGoodInfoList == null)
                instance.DropGoodInfoList = new List<DropGoodInfo>();
			// The caller supplies the byte count; otherwise this is the same as the
			// length-delimited loop.
			long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (num)
				{
					case 10:
						var newelement_DropGoodInfoList = instance.GetFreeDropGoodInfoListElement();
						instance.DropGoodInfoList.Add(DropGoodInfo.DeserializeLengthDelimited(stream, newelement_DropGoodInfoList));
                        continue;
                    case 16:
                        instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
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
		/// The per-thread stack may be null on threads other than the first, because a ThreadStatic
		/// initializer runs only once.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CSMultiLevelDropGoodsNotify instance)
		{
            if (stack == null) stack = new ThreadUnsafeStack();
            var msTemp = stack.Pop();
			if(instance.DropGoodInfoList != null)
			{
				// Each entry is serialized into the emptied temporary buffer first, so its length
				// can be written before its bytes. A null list writes no entries.
				foreach(var element in instance.DropGoodInfoList)
				{
					stream.WriteByte(10);
                    msTemp.SetLength(0);
					DropGoodInfo.Serialize(msTemp, element);
                    uint msTempLen = (uint)msTemp.Length;
                    ProtocolParser.WriteUInt32(stream, msTempLen);
                    msTemp.WriteTo(stream);
				}
			}

			// RetCode is written even when it is 0, and a negative value is sign-extended to a
			// 10-byte varint.
			stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
            stack.Push(msTemp);
		}

		public static byte[] SerializeToBytes(CSMultiLevelDropGoodsNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
			    Serialize(ms, instance);
			    return ms.ToArray();
			}
		}

		/// <summary>
		/// Prefixes the serialized bytes with their varint length.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSMultiLevelDropGoodsNotify instance)
		{
		    byte[] buffer = SerializeToBytes(instance);
		    uint bufferLength = (uint)buffer.Length;
		    ProtocolParser.WriteUInt32(stream, bufferLength);
		    stream.Write(buffer, 0, buffer.Length);
		}

        [ThreadStatic]
        private static MemoryStreamStack stack = new ThreadUnsafeStack();
    }
}
