/*
 * Describes one record made of an unsigned RebirthID, a list of SuitPosData entries and an
 * unsigned Type, stored as protocol buffers fields 1, 2 and 3. It mirrors the pooling pattern of
 * SuitData. List elements come from a 50-entry per-instance cache when decoding, and Clear returns
 * them there. Decoding reads either to end of stream, to a varint-prefixed limit or to a
 * caller-given length, and skips unknown fields. Serialize writes RebirthID, then every
 * SuitPosData as a length-prefixed nested message, then Type. SuitData uses the length-delimited
 * reader and writer when nesting these records.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class SuitRebirthData
	{
		public SuitRebirthData()
		{
			this.SuitPosInfo = new List<cs.SuitPosData>();
			InitAllCacheList();
			Clear();
		}
		
		/// <summary>
		/// Resets both numbers to zero and returns every SuitPosData to this record's own pool.
		/// When SuitData recycles this record, its position entries are recycled with it.
		/// </summary>
		public void Clear()
		{
			this.RebirthID = (uint)0;
			if (this.SuitPosInfo != null)
			{
				for (int i=0; i < this.SuitPosInfo.Count; i++)
				{
					this.SuitPosInfo[i].Clear();
					ReturnSuitPosInfoElement(this.SuitPosInfo[i]);
				}
				this.SuitPosInfo.Clear();
			}
			this.Type = (uint)0;
		}

		//cache list
		public List<cs.SuitPosData> SuitPosInfoCacheList = new List<cs.SuitPosData>(50);

		/// <summary>
		/// Runs from the constructor, so every instance carries 50 preallocated SuitPosData whether
		/// or not it ever decodes any.
		/// </summary>
		public void InitAllCacheList()
        {
			SuitPosInfoCacheList.Clear();
			for (int i = 0; i < 50; ++i)
			{
				SuitPosInfoCacheList.Add(new cs.SuitPosData());
			}
		}

		/// <summary>
		/// Removing index 0 shifts the remaining entries, and a new object is created only once all
		/// 50 are taken.
		/// </summary>
		public cs.SuitPosData GetFreeSuitPosInfoElement()
		{
			cs.SuitPosData tmp = null;
			if (SuitPosInfoCacheList.Count > 0)
            {
				tmp = SuitPosInfoCacheList[0];
				SuitPosInfoCacheList.RemoveAt(0);
			}
			else
			{
				tmp = new cs.SuitPosData();
			}
			return tmp;
		}

		/// <summary>
		/// Skips elements already in the pool. Otherwise it clears the element and appends it, so
		/// the pool can grow past 50 when more elements are returned than were taken.
		/// </summary>
		public void ReturnSuitPosInfoElement(cs.SuitPosData element)
		{
			bool bCanFind = false;
			for (int i = 0; i < SuitPosInfoCacheList.Count; ++i)
			{
				if (SuitPosInfoCacheList[i] == element)
                {
					bCanFind = true;
					break;
				}
			}
			if (!bCanFind)
			{
				element.Clear();
				SuitPosInfoCacheList.Add(element);
			}
		}

		public uint RebirthID { get;set; }
		public List<cs.SuitPosData> SuitPosInfo { get;set; }
		
		public uint Type { get;set; }
		

		public static cs.SuitRebirthData Deserialize(System.IO.Stream stream)
		{
			cs.SuitRebirthData instance = new cs.SuitRebirthData();
			Deserialize(stream, instance);
			return instance;
		}

		public static cs.SuitRebirthData DeserializeLengthDelimited(System.IO.Stream stream)
		{
			cs.SuitRebirthData instance = new cs.SuitRebirthData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static cs.SuitRebirthData DeserializeLength(System.IO.Stream stream, int length)
		{
			cs.SuitRebirthData instance = new cs.SuitRebirthData();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static cs.SuitRebirthData Deserialize(byte[] buffer)
		{
			cs.SuitRebirthData instance = new cs.SuitRebirthData();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static cs.SuitRebirthData Deserialize(byte[] buffer, cs.SuitRebirthData instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The instance is not cleared, so fields missing from the stream keep their values and
		/// position entries are appended to the existing list.
		/// </summary>
		public static cs.SuitRebirthData Deserialize(System.IO.Stream stream, cs.SuitRebirthData instance)
		{
			if (instance.SuitPosInfo == null)
				instance.SuitPosInfo = new List<cs.SuitPosData>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 8 is field 1 varint (RebirthID), 18 is field 2 length-delimited (one
					// SuitPosData), and 24 is field 3 varint (Type). Fields may arrive in any
					// order and may repeat, and a repeated number field keeps the last value.
					case 8:
						instance.RebirthID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						// The pooled element is filled in place by the nested reader, which
						// consumes the element's length prefix and stops at its end.
						cs.SuitPosData newListSuitPosInfo = instance.GetFreeSuitPosInfoElement();
						instance.SuitPosInfo.Add(cs.SuitPosData.DeserializeLengthDelimited(stream, newListSuitPosInfo));
						continue;
					case 24:
						instance.Type = ProtocolParser.ReadUInt32(stream);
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

		public static cs.SuitRebirthData DeserializeLengthDelimited(System.IO.Stream stream, cs.SuitRebirthData instance)
		{
			if (instance.SuitPosInfo == null)
				instance.SuitPosInfo = new List<cs.SuitPosData>();
			// The limit is the prefix value plus the position just after the prefix. Every nested
			// SuitPosData read must finish on or before it, or the check below throws.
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
					case 8:
						instance.RebirthID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						cs.SuitPosData newListSuitPosInfo = instance.GetFreeSuitPosInfoElement();
						instance.SuitPosInfo.Add(cs.SuitPosData.DeserializeLengthDelimited(stream, newListSuitPosInfo));
						continue;
					case 24:
						instance.Type = ProtocolParser.ReadUInt32(stream);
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

		public static cs.SuitRebirthData DeserializeLength(System.IO.Stream stream, int length, cs.SuitRebirthData instance)
		{
			if (instance.SuitPosInfo == null)
				instance.SuitPosInfo = new List<cs.SuitPosData>();
			// With a caller-supplied length nothing is read as a prefix, so the stream must
			// already be positioned at the first key.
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
						instance.RebirthID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						cs.SuitPosData newListSuitPosInfo = instance.GetFreeSuitPosInfoElement();
						instance.SuitPosInfo.Add(cs.SuitPosData.DeserializeLengthDelimited(stream, newListSuitPosInfo));
						continue;
					case 24:
						instance.Type = ProtocolParser.ReadUInt32(stream);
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
		/// RebirthID and Type are written even when zero. Position entries come between them in
		/// list order, and a null list writes no entries.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, cs.SuitRebirthData instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var msPosInfo = stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.RebirthID);
			if (instance.SuitPosInfo != null)
			{
				foreach (var elem in instance.SuitPosInfo)
				{
					stream.WriteByte(18);
					// Clears the scratch stream before each entry, so the varint written next
					// holds only that entry's size.
					msPosInfo.SetLength(0);
					cs.SuitPosData.Serialize(msPosInfo, elem);
					uint sizePosInfo = (uint)msPosInfo.Length;
					ProtocolParser.WriteUInt32(stream, sizePosInfo);
					msPosInfo.WriteTo(stream);
				}
			}
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Type);
			// Returns the scratch stream so that the next Serialize call on this thread can reuse
			// it.
			stack.Push(msPosInfo);
		}
	
		public static byte[] SerializeToBytes(cs.SuitRebirthData instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				cs.SuitRebirthData.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes the varint byte count of the serialized record, then the record.
		/// SuitData.Serialize produces the same layout through its scratch stream.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, cs.SuitRebirthData instance)
		{
			var data = cs.SuitRebirthData.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
