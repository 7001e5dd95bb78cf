/*
 * Keeps a HoleNum value and a list of MonsterHoleInfo entries and converts them to and from
 * protocol buffer bytes: HoleNum is field 1 as a varint, and each entry is field 2 as a
 * length-delimited message. Each instance owns a pool of spare MonsterHoleInfo objects that starts
 * with 50. The readers draw new list entries from it through GetFreeHoleInfoElement, and Clear
 * returns them through ReturnHoleInfoElement. Reading adds to the current list without emptying
 * it, so a reused instance needs Clear before the next read. HoleNum is a field of its own, and
 * nothing here keeps it equal to HoleInfo.Count.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class MonsterHole
	{
	    public int HoleNum { get; set; }
	    public List<MonsterHoleInfo> HoleInfo { get; set; }

	    #region Cache
	    /// <summary>
	    /// Spare MonsterHoleInfo objects for this instance only; it is filled to 50 by
	    /// InitAllCacheList and grows when outside objects are returned to it.
	    /// </summary>
	    public List<MonsterHoleInfo> HoleInfoCacheList = new List<MonsterHoleInfo>(50);
	    #endregion Cache

	    public MonsterHole()
	    {
	        HoleInfo = new List<MonsterHoleInfo>();
	        // The pool is filled before the first read; Clear then sets HoleNum to 0, and the
	        // still-empty list returns nothing.
	        InitAllCacheList();
	        Clear();
	    }
	    /// <summary>
	    /// HoleNum goes back to 0, and each entry is cleared and moved into the pool before the
	    /// list is emptied, so the next read can reuse those objects.
	    /// </summary>
	    public void Clear()
	    {
	        HoleNum = 0;
	        if (HoleInfo != null)
	        {
	            for (int i = 0; i < HoleInfo.Count; i++)
	            {
		        HoleInfo[i].Clear();
		        ReturnHoleInfoElement(HoleInfo[i]);
	            }
	            HoleInfo.Clear();
	        }
	    }
	    public void InitAllCacheList()
	    {
	        // Emptying first keeps repeated calls at exactly 50 spares.
	        HoleInfoCacheList.Clear();
	        for (int i = 0; i < 50; ++i)
	        {
	            HoleInfoCacheList.Add(new MonsterHoleInfo());
	        }
	    }
	    /// <summary>
	    /// Takes the first spare and shifts the rest down; a new MonsterHoleInfo is made when the
	    /// pool is empty, so the result is never null.
	    /// </summary>
	    public MonsterHoleInfo GetFreeHoleInfoElement()
	    {
	        MonsterHoleInfo element = null;
	        if (HoleInfoCacheList.Count > 0)
	        {
	            element = HoleInfoCacheList[0] ;
	            HoleInfoCacheList.RemoveAt(0);
	        }
	        else
	        {
	             element = new MonsterHoleInfo();
	        }
	        return element;
	    }
	    public void ReturnHoleInfoElement(MonsterHoleInfo element)
	    {
	        bool isContant = false;
	        // The reference check keeps one object from entering the pool twice, which would later
	        // put the same object into two list positions.
	        for (int i = 0; i < HoleInfoCacheList.Count; i++)
	        {
	            if (HoleInfoCacheList[i] == element)
	            {
	                isContant = true;
	                break;
	            }
	        }
	        // Only objects not already pooled are zeroed and added, so returning an element twice
	        // has no further effect.
	        if (!isContant)
	        {
	            element.Clear();
	            HoleInfoCacheList.Add(element);
	        }
	    }
		public static MonsterHole Deserialize(Stream stream)
		{
			var instance = new MonsterHole();
			Deserialize(stream, instance);
			return instance;
		}
		public static MonsterHole DeserializeLengthDelimited(Stream stream)
		{
			MonsterHole instance = new MonsterHole();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static MonsterHole DeserializeLength(Stream stream, int length)
		{
			MonsterHole instance = new MonsterHole();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static MonsterHole Deserialize(byte[] buffer)
		{
			MonsterHole instance = new MonsterHole();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static MonsterHole Deserialize(byte[] buffer, MonsterHole instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Key byte 8 is field 1 as a varint and 18 is field 2 length-delimited, since (2 &lt;&lt;
		/// 3) | 2 = 18; reading goes on until the stream ends.
		/// </summary>
		public static MonsterHole Deserialize(Stream stream, MonsterHole instance)
		{
		    if (instance.HoleInfo == null)
		        instance.HoleInfo = new List<MonsterHoleInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
			        instance.HoleNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
                         // The pooled element is filled by MonsterHoleInfo's length-delimited
                         // reader, which reads its own prefix and stops at that bound, and is then
                         // added to the list.
                         MonsterHoleInfo iaMonsterHoleInfo = instance.GetFreeHoleInfoElement();
		                instance.HoleInfo.Add(MonsterHoleInfo.DeserializeLengthDelimited(stream, iaMonsterHoleInfo));
						continue;
					default:
						// Unknown keys are decoded and their values skipped; field 0 throws
						// because valid data never uses it.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		public static MonsterHole DeserializeLengthDelimited(Stream stream, MonsterHole instance)
		{
		    if (instance.HoleInfo == null)
		        instance.HoleInfo = new List<MonsterHoleInfo>();
			// Limit is the varint length plus the position after the prefix, so a prefix 0x06 read
			// at position 0 gives a limit of 7.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Stopping exactly at the limit ends the message; overshooting means the last
					// value crossed into bytes after this message.
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				// Reaching the end of the stream before the limit is an error here.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
			        instance.HoleNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
                         MonsterHoleInfo iaMonsterHoleInfo = instance.GetFreeHoleInfoElement();
		                instance.HoleInfo.Add(MonsterHoleInfo.DeserializeLengthDelimited(stream, iaMonsterHoleInfo));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		public static MonsterHole DeserializeLength(Stream stream, int length, MonsterHole instance)
		{
		    if (instance.HoleInfo == null)
		        instance.HoleInfo = new List<MonsterHoleInfo>();
			// Same loop as the prefixed reader, but the caller provides the length, so no prefix
			// is consumed.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
			        instance.HoleNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
                         MonsterHoleInfo iaMonsterHoleInfo = instance.GetFreeHoleInfoElement();
		                instance.HoleInfo.Add(MonsterHoleInfo.DeserializeLengthDelimited(stream, iaMonsterHoleInfo));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		/// <summary>
		/// Only the thread that first loads the class runs this initializer; other threads see null
		/// and create their own stack in Serialize.
		/// </summary>
		[ThreadStatic]
		static MemoryStreamStack stack = new ThreadUnsafeStack();
		public static void Serialize(Stream stream, MonsterHole instance)
		{
		    if (stack == null) stack = new ThreadUnsafeStack();
		    var memStream = stack.Pop();

			// HoleNum is written even when it is 0.
			stream.WriteByte(0x8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.HoleNum);
            if (instance.HoleInfo != null)
            {
                foreach (MonsterHoleInfo iaMonsterHoleInfo in instance.HoleInfo)
		        {
			        // 0x12 is key 18, matching the readers' case for field 2.
			        stream.WriteByte(0x12);
			        // Each entry starts with an empty scratch stream so its length covers only
			        // that entry.
			        memStream.SetLength(0);
			        MonsterHoleInfo.Serialize(memStream, iaMonsterHoleInfo);
			        // The length is known only after the entry is fully written: an all-zero
			        // MonsterHoleInfo serializes to 4 bytes, so the stream gets 0x12, 0x04, then
			        // those 4 bytes.
			        uint length = (uint)memStream.Length;
			        ProtocolParser.WriteUInt32(stream, length);
			        memStream.WriteTo(stream);
		        }
            }
			stack.Push(memStream);
		}
		/// <summary>
		/// Writes into a new MemoryStream and returns a copy of its contents.
		/// </summary>
		public static byte[] SerializeToBytes(MonsterHole instance)
		{
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
		}
		/// <summary>
		/// A varint byte count goes before the body, the form DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, MonsterHole instance)
		{
			byte[] buffer = MonsterHole.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}

}
