/*
 * Holds a drop type and a list of DropGoodInfo records, and reads and writes them in the protocol
 * buffer wire format. Each instance keeps its own pool of DropGoodInfo objects. The constructor
 * fills the pool with 50 blank records. Deserialize takes records from the pool to fill the list,
 * and Clear gives every listed record back to the pool. Serialize writes the drop type and then
 * one length-prefixed field-2 entry for each record.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class DropGoodInfoList
	{
		/// <summary>
		/// Pool of spare records for this instance only. It starts with 50 and can grow larger,
		/// because records allocated when the pool is empty are also added when they are returned.
		/// </summary>
		public List<DropGoodInfo> DropGoodListCacheList = new List<DropGoodInfo>(50);

		/// <summary>
		/// DropGoodList is created before Clear runs, so Clear has a list to empty. Every
		/// construction, including the one inside each static Deserialize overload, allocates all
		/// 50 pooled records.
		/// </summary>
		public DropGoodInfoList()
		{
			DropGoodList = new List<DropGoodInfo>();
            InitAllCacheList();
			this.Clear();
		}

		public Enum_Drop_Type DropType { get; set; }
		public List<DropGoodInfo> DropGoodList { get; set; }

		/// <summary>
		/// Each record is cleared and returned to the pool before the list itself is emptied. If
		/// the list were emptied first, those records would be dropped from the pool.
		/// </summary>
		public void Clear()
		{
			DropType = (Enum_Drop_Type)0;
			if (DropGoodList != null)
			{
				for (int i = 0; i < DropGoodList.Count; ++i)
				{
					DropGoodList[i].Clear();
					this.ReturnDropGoodListElement(DropGoodList[i]);
				}
				DropGoodList.Clear();
			}
		}

		/// <summary>
		/// Any records already in the pool are discarded and replaced by 50 new ones.
		/// </summary>
		public void InitAllCacheList()
		{
            DropGoodListCacheList.Clear();
			for(int i = 0; i < 50; ++i)
			{
				DropGoodListCacheList.Add(new DropGoodInfo());
			}
		}

		/// <summary>
		/// Takes records from the front of the pool; RemoveAt(0) shifts the remaining entries. When
		/// the pool is empty, a new record is allocated instead of failing.
		/// </summary>
		public DropGoodInfo GetFreeDropGoodListElement()
		{
			DropGoodInfo element = null;
			if(DropGoodListCacheList.Count > 0)
			{
				element = DropGoodListCacheList[0];
				DropGoodListCacheList.RemoveAt(0);
			}
			else
			{
				element = new DropGoodInfo();
			}
			return element;
		}

		/// <summary>
		/// The search compares references, so the same object is never pooled twice. A returned
		/// record is cleared first, so the next caller gets zeros and an emptied Pos.
		/// </summary>
		public void ReturnDropGoodListElement(DropGoodInfo element)
		{
			bool bFind = false;
			for(int i = 0; i < DropGoodListCacheList.Count; ++i)
			{
				if(DropGoodListCacheList[i] == element)
				{
					bFind = true;
					break;
				}
			}
			if(!bFind)
			{
				element.Clear();
				DropGoodListCacheList.Add(element);
			}
		}

		static public DropGoodInfoList Deserialize(Stream stream)
		{
			var instance = new DropGoodInfoList();
			Deserialize(stream, instance);
			return instance;
		}

		public static DropGoodInfoList DeserializeLengthDelimited(Stream stream)
		{
			DropGoodInfoList instance = new DropGoodInfoList();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static DropGoodInfoList DeserializeLength(Stream stream, int length)
		{
			DropGoodInfoList instance = new DropGoodInfoList();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		static public DropGoodInfoList Deserialize(byte[] buffer)
		{
			var instance = new DropGoodInfoList();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static DropGoodInfoList Deserialize(byte[] buffer, DropGoodInfoList instance)
		{
			using (var ms = new MemoryStream(buffer))
			{
				Deserialize(ms, instance);
			}
			return instance;
		}

        /// <summary>
        /// DropGoodList is not cleared here. Reading into a used instance appends the new records
        /// after the existing ones, so call Clear first to replace them.
        /// </summary>
        public static DropGoodInfoList Deserialize(Stream stream, DropGoodInfoList instance)
        {
            if (instance.DropGoodList == null)
				instance.DropGoodList = new List<DropGoodInfo>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }

                switch (keyByte)
                {
                    case 8:
                        // DropType is read as a 64-bit varint and cast to the enum without a range
                        // check.
                        instance.DropType = (Enum_Drop_Type)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 18 is field 2, length-delimited. Each occurrence is one record, so a
                    // repeated field adds one list entry per occurrence.
                    case 18:
                        {
                            // The pooled record is filled in place by the nested length-delimited
                            // reader, which stops exactly at that record's own length prefix.
                            DropGoodInfo element = instance.GetFreeDropGoodListElement();
                            instance.DropGoodList.Add(DropGoodInfo.DeserializeLengthDelimited(stream, element));
                            continue;
                        }
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Same field handling as the stream-end version, but it stops at a varint length prefix.
        /// Any overrun of that limit raises an error.
        /// </summary>
        public static DropGoodInfoList DeserializeLengthDelimited(Stream stream, DropGoodInfoList instance)
        {
            if (instance.DropGoodList == null)
			    instance.DropGoodList = new List<DropGoodInfo>();
            long length = (long)ProtocolParser.ReadUInt32(stream);
            length += stream.Position;

            while (true)
            {
                if (stream.Position >= length)
                {
                    if (stream.Position == length)
                    {
                        break;
                    }
                    else
                    {
                        throw new ProtocolBufferException("Read past max limit");
                    }
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new EndOfStreamException();
                }

                switch (keyByte)
                {
                    case 8:
                        instance.DropType = (Enum_Drop_Type)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        {
                            DropGoodInfo element = instance.GetFreeDropGoodListElement();
                            instance.DropGoodList.Add(DropGoodInfo.DeserializeLengthDelimited(stream, element));
                            continue;
                        }
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static DropGoodInfoList DeserializeLength(Stream stream, int length, DropGoodInfoList instance)
        {
            if (instance.DropGoodList == null)
				instance.DropGoodList = new List<DropGoodInfo>();
            // The caller gives the byte count, and it is measured from the current position.
            long limit = stream.Position + length;

            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new ProtocolBufferException("Read past max limit");
                    }
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new EndOfStreamException();
                }

                switch (keyByte)
                {
                    case 8:
                        instance.DropType = (Enum_Drop_Type)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        {
                            DropGoodInfo element = instance.GetFreeDropGoodListElement();
                            instance.DropGoodList.Add(DropGoodInfo.DeserializeLengthDelimited(stream, element));
                            continue;
                        }
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

		/// <summary>
		/// Only the thread that first touches the class gets this initializer, so Serialize
		/// recreates the stack on other threads.
		/// </summary>
		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();

        public static void Serialize(Stream stream, DropGoodInfoList instance)
        {
            if (DropGoodInfoList.stack == null) DropGoodInfoList.stack = new ThreadUnsafeStack();
            var stack = DropGoodInfoList.stack;
            // Each record goes through DropGoodInfo.Serialize, which takes its scratch stream from
            // its own class's stack. The buffer taken here is therefore not overwritten while a
            // record is being written.
            var msField = stack.Pop();

            // DropType
            stream.WriteByte(0x8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.DropType);
            // A null or empty list writes only the DropType field.
            if (instance.DropGoodList != null)
            {
                // Each record is written as a separate field-2 entry with its own length. Example:
                // one seven-byte record gives 08, the DropType varint, 12, 07 and then the seven
                // bytes.
                foreach (DropGoodInfo i in instance.DropGoodList)
                {
                    stream.WriteByte(0x12);
                    msField.SetLength(0);
                    DropGoodInfo.Serialize(msField, i);
                    uint sizeDropGoodList = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, sizeDropGoodList);
                    msField.WriteTo(stream);
                }
            }
            stack.Push(msField);
        }

        /// <summary>
        /// The bytes are built in a memory stream so that their total length is known.
        /// SerializeLengthDelimited needs that length for its prefix.
        /// </summary>
        public static byte[] SerializeToBytes(DropGoodInfoList instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, DropGoodInfoList instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
