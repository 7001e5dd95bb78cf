/*
 * Holds a list of SuitRebirthData records and reads and writes them as repeated field 1 in
 * protocol buffers format. Each element is decoded by SuitRebirthData.DeserializeLengthDelimited
 * into an object taken from a per-instance pool. Clear hands every element back to that pool.
 * Reusing one SuitData by calling Clear and then Deserialize therefore recycles element objects
 * instead of allocating new ones. Serializing buffers each element in a pooled MemoryStream so
 * that its length can be written ahead of its bytes.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class SuitData
	{
		/// <summary>
		/// The list must exist before Clear runs. Clear then iterates an empty list, and the pool
		/// has already been filled.
		/// </summary>
		public SuitData()
		{
			this.SuitRebirthInfo = new List<cs.SuitRebirthData>();
			InitAllCacheList();
			Clear();
		}
		
		public void Clear()
		{
			// Each element is cleared and pushed onto the cache list before the list is emptied,
			// so the next Deserialize on this instance reuses them.
			if (this.SuitRebirthInfo != null)
			{
				for (int i=0; i < this.SuitRebirthInfo.Count; i++)
				{
					this.SuitRebirthInfo[i].Clear();
					ReturnSuitRebirthInfoElement(this.SuitRebirthInfo[i]);
				}
				this.SuitRebirthInfo.Clear();
			}
		}

		//cache list
		public List<cs.SuitRebirthData> SuitRebirthInfoCacheList = new List<cs.SuitRebirthData>(50);

		/// <summary>
		/// Pre-fills 50 spare elements. Each SuitRebirthData fills its own pool of 50 SuitPosData,
		/// so one new SuitData builds 2,500 SuitPosData before reading any data.
		/// </summary>
		public void InitAllCacheList()
        {
			SuitRebirthInfoCacheList.Clear();
			for (int i = 0; i < 50; ++i)
			{
				SuitRebirthInfoCacheList.Add(new cs.SuitRebirthData());
			}
		}

		/// <summary>
		/// Takes from the front of the pool, and allocates a new element only when the pool is
		/// empty. The caller owns the returned object until it is handed back.
		/// </summary>
		public cs.SuitRebirthData GetFreeSuitRebirthInfoElement()
		{
			cs.SuitRebirthData tmp = null;
			if (SuitRebirthInfoCacheList.Count > 0)
            {
				tmp = SuitRebirthInfoCacheList[0];
				SuitRebirthInfoCacheList.RemoveAt(0);
			}
			else
			{
				tmp = new cs.SuitRebirthData();
			}
			return tmp;
		}

		/// <summary>
		/// The reference check keeps an object that is already pooled from being added twice.
		/// Adding it twice could later give the same object to two list slots.
		/// </summary>
		public void ReturnSuitRebirthInfoElement(cs.SuitRebirthData element)
		{
			bool bCanFind = false;
			for (int i = 0; i < SuitRebirthInfoCacheList.Count; ++i)
			{
				if (SuitRebirthInfoCacheList[i] == element)
                {
					bCanFind = true;
					break;
				}
			}
			if (!bCanFind)
			{
				element.Clear();
				SuitRebirthInfoCacheList.Add(element);
			}
		}

		public List<cs.SuitRebirthData> SuitRebirthInfo { get;set; }
		

		public static cs.SuitData Deserialize(System.IO.Stream stream)
		{
			cs.SuitData instance = new cs.SuitData();
			Deserialize(stream, instance);
			return instance;
		}

		public static cs.SuitData DeserializeLengthDelimited(System.IO.Stream stream)
		{
			cs.SuitData instance = new cs.SuitData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static cs.SuitData DeserializeLength(System.IO.Stream stream, int length)
		{
			cs.SuitData instance = new cs.SuitData();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static cs.SuitData Deserialize(byte[] buffer)
		{
			cs.SuitData instance = new cs.SuitData();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static cs.SuitData Deserialize(byte[] buffer, cs.SuitData instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static cs.SuitData Deserialize(System.IO.Stream stream, cs.SuitData instance)
		{
			// Elements are appended without clearing the list first, so call Clear beforehand to
			// replace rather than extend the contents.
			if (instance.SuitRebirthInfo == null)
				instance.SuitRebirthInfo = new List<cs.SuitRebirthData>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 10 is field 1 with length-delimited wire type (1 << 3 | 2). Each
					// occurrence adds one element, and the nested reader consumes the element's
					// own length prefix.
					case 10:
						cs.SuitRebirthData newlistSuitRebirthInfo = instance.GetFreeSuitRebirthInfoElement();
						instance.SuitRebirthInfo.Add(cs.SuitRebirthData.DeserializeLengthDelimited(stream, newlistSuitRebirthInfo));
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static cs.SuitData DeserializeLengthDelimited(System.IO.Stream stream, cs.SuitData instance)
		{
			if (instance.SuitRebirthInfo == null)
				instance.SuitRebirthInfo = new List<cs.SuitRebirthData>();
			// Same bound as the other length-delimited readers: the prefix value plus the position
			// after the prefix. Nested element reads must land exactly on this limit.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
					case 10:
						cs.SuitRebirthData newlistSuitRebirthInfo = instance.GetFreeSuitRebirthInfoElement();
						instance.SuitRebirthInfo.Add(cs.SuitRebirthData.DeserializeLengthDelimited(stream, newlistSuitRebirthInfo));
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static cs.SuitData DeserializeLength(System.IO.Stream stream, int length, cs.SuitData instance)
		{
			if (instance.SuitRebirthInfo == null)
				instance.SuitRebirthInfo = new List<cs.SuitRebirthData>();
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
					case 10:
						cs.SuitRebirthData newlistSuitRebirthInfo = instance.GetFreeSuitRebirthInfoElement();
						instance.SuitRebirthInfo.Add(cs.SuitRebirthData.DeserializeLengthDelimited(stream, newlistSuitRebirthInfo));
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		[ThreadStatic]
		static MemoryStreamStack stack = new ThreadUnsafeStack();

		/// <summary>
		/// Each element is written as key byte 10, a varint length and the element's bytes. The
		/// length is only known after serializing, so the element goes into a scratch stream first.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, cs.SuitData instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var msSuitRebirthInfo = stack.Pop();
			if (instance.SuitRebirthInfo != null)
			{
				foreach (var elem in instance.SuitRebirthInfo)
				{
					stream.WriteByte(10);
					// Resets the shared scratch stream so that each element's length counts only
					// its own bytes.
					msSuitRebirthInfo.SetLength(0);
					cs.SuitRebirthData.Serialize(msSuitRebirthInfo, elem);
					uint sizeSuitRebirthInfo = (uint)msSuitRebirthInfo.Length;
					ProtocolParser.WriteUInt32(stream, sizeSuitRebirthInfo);
					msSuitRebirthInfo.WriteTo(stream);
				}
			}
			// Returns the scratch stream to this thread's stack for the next call.
			stack.Push(msSuitRebirthInfo);
		}
	
		public static byte[] SerializeToBytes(cs.SuitData instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				cs.SuitData.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The outer length covers every element record, including their keys and inner length
		/// prefixes.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, cs.SuitData instance)
		{
			var data = cs.SuitData.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
