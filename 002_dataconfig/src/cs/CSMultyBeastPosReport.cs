/*
 * Carries a repeated list of per-actor position entries plus an optional MyUint64, encoded in
 * protocol buffer wire format. The outer class keeps a pool of BeastPosInfo objects: the
 * constructor fills it with 50, deserialization takes list entries from it, and Clear clears every
 * list entry and hands it back. As a result, a Clear followed by a new Deserialize reuses the same
 * objects. The nested BeastPosInfo reads and writes three optional length-delimited sub-messages
 * with the same key-byte dispatch, length limits and pooled write buffers as the outer class. The
 * pool uses plain List operations with no locking.
 */
using cs;
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
public class CSMultyBeastPosReport
{
    
	/// <summary>
	/// Pool of spare BeastPosInfo objects. GetFreePosInfoListElement takes from its front and
	/// ReturnPosInfoListElement appends to it. It holds 50 after construction and grows beyond that
	/// when objects created while it was empty are later returned.
	/// </summary>
	public List<BeastPosInfo> PosInfoListCacheList = new List<BeastPosInfo>(50);
    
	/// <summary>
	/// PosInfoList must exist before Clear runs. On a fresh instance the list is empty and MasterID
	/// is null, so Clear changes nothing here.
	/// </summary>
	public CSMultyBeastPosReport()
	{
        PosInfoList = new List<BeastPosInfo>();
		this.InitAllCacheList();
		this.Clear();
	}

	//repeated .BeastPosInfo PosInfoList = 1
	public List<BeastPosInfo> PosInfoList { get; set; }

	//uint64 MasterID
	public MyUint64 MasterID { get; set; }

	[ThreadStatic]
	static MemoryStreamStack stack = new ThreadUnsafeStack();

	/// <summary>
	/// Each list entry is cleared and returned to the pool before the list itself is emptied;
	/// without the return, those objects would be lost to the pool and later reads would allocate
	/// new ones. MasterID is cleared in place and stays non-null, so Serialize keeps writing it.
	/// </summary>
	public void Clear()
	{
        if (this.PosInfoList != null)
        {
            for (int i = 0; i < PosInfoList.Count; i++)
            {
                PosInfoList[i].Clear();
                this.ReturnPosInfoListElement(PosInfoList[i]);
            }

            this.PosInfoList.Clear();
        }
		if(this.MasterID != null)
			this.MasterID.Clear();
	}

	/// <summary>
	/// Discards whatever the pool holds and refills it with exactly 50 new objects; entries
	/// currently in PosInfoList are not affected.
	/// </summary>
	public void InitAllCacheList()
    {
        this.PosInfoListCacheList.Clear();
        for (int i = 0; i < 50; i++)
        {
            this.PosInfoListCacheList.Add(new BeastPosInfo());
        }
    }

	/// <summary>
	/// Takes the first pooled object, or creates a new one once the pool is empty, so it never
	/// returns null. RemoveAt(0) shifts the remaining entries, which costs time in proportion to
	/// the pool size.
	/// </summary>
	public BeastPosInfo GetFreePosInfoListElement()
    {
        BeastPosInfo element = null;
        if (this.PosInfoListCacheList.Count > 0)
        {
            element = (BeastPosInfo)this.PosInfoListCacheList[0];
            this.PosInfoListCacheList.RemoveAt(0);
        }
        else
        {
            element = new BeastPosInfo();
        }
        return element;
    }

	/// <summary>
	/// Compares by reference against every pooled entry, so the same object is never pooled twice;
	/// otherwise two list entries could later share one object. A newly pooled entry is cleared
	/// before it goes in, and the scan grows linearly with the pool.
	/// </summary>
	public void ReturnPosInfoListElement(BeastPosInfo element)
    {
        bool bExist = false;
        for (int i = 0; i < this.PosInfoListCacheList.Count; i++)
        {
            if (this.PosInfoListCacheList[i] == element)
            {
                bExist = true;
                break;
            }
        }
        if (!bExist)
        {
            element.Clear();
            this.PosInfoListCacheList.Add(element);
        }
    }

	public static CSMultyBeastPosReport Deserialize(Stream stream)
	{
		CSMultyBeastPosReport instance = new CSMultyBeastPosReport();
		Deserialize(stream, instance);
		return instance;
	}

	public static CSMultyBeastPosReport DeserializeLengthDelimited(Stream stream)
	{
		CSMultyBeastPosReport instance = new CSMultyBeastPosReport();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static CSMultyBeastPosReport DeserializeLength(Stream stream, int length)
	{
		CSMultyBeastPosReport instance = new CSMultyBeastPosReport();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	public static CSMultyBeastPosReport Deserialize(byte[] buffer)
	{
		CSMultyBeastPosReport instance = new CSMultyBeastPosReport();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	public static CSMultyBeastPosReport Deserialize(byte[] buffer, CSMultyBeastPosReport instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// Creates PosInfoList only if it is missing and never empties it, so entries are appended to
	/// whatever the list already holds. Call Clear first to replace the list rather than extend it.
	/// Like the other top-level readers, this one reads until end of stream.
	/// </summary>
	public static CSMultyBeastPosReport Deserialize(Stream stream, CSMultyBeastPosReport instance)
	{
        if (instance.PosInfoList == null)
            instance.PosInfoList = new List<BeastPosInfo>();
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			
			switch(keyByte)
			{
				// Key 10 is field 1, wire type 2. Each occurrence adds one more list entry, filled
				// into a pooled object by the nested reader, which reads its own varint length
				// prefix.
				case 10:
				{
                    var __dest_loc1__ = instance.GetFreePosInfoListElement();
                    instance.PosInfoList.Add(BeastPosInfo.DeserializeLengthDelimited(stream, __dest_loc1__));
					continue;
				}
				// Key 18 is field 2, wire type 2; an existing MasterID is filled in place.
				case 18:
					if(instance.MasterID == null)
						instance.MasterID = MyUint64.DeserializeLengthDelimited(stream);
					else
						MyUint64.DeserializeLengthDelimited(stream, instance.MasterID);
					continue;
			}
			
			
			// Unmatched key bytes are decoded as full varint keys; field 0 marks a corrupt stream,
			// and other fields are skipped by wire type.
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if(key.Field == 0)
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
		}
		return instance;
	}

	public static CSMultyBeastPosReport DeserializeLengthDelimited(Stream stream, CSMultyBeastPosReport instance)
	{
        if (instance.PosInfoList == null)
            instance.PosInfoList = new List<BeastPosInfo>();
		// limit is the varint length plus the position just after it. Reaching it exactly ends the
		// message, passing it throws, and hitting end of stream first throws EndOfStreamException.
		long limit = ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		while(true)
		{
			if(stream.Position >= limit)
			{
				if(stream.Position == limit)
					break;
				else
					throw new ProtocolBufferException("Read past max limit");
			}
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			
			switch(keyByte)
			{
				case 10:
				{
                    var __dest_loc1__ = instance.GetFreePosInfoListElement();
                    instance.PosInfoList.Add(BeastPosInfo.DeserializeLengthDelimited(stream, __dest_loc1__));
					continue;
				}
				case 18:
					if(instance.MasterID == null)
						instance.MasterID = MyUint64.DeserializeLengthDelimited(stream);
					else
						MyUint64.DeserializeLengthDelimited(stream, instance.MasterID);
					continue;
			}
			
			
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if(key.Field == 0)
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
		}
		return instance;
	}

	public static CSMultyBeastPosReport DeserializeLength(Stream stream, int length, CSMultyBeastPosReport instance)
	{
        if (instance.PosInfoList == null)
            instance.PosInfoList = new List<BeastPosInfo>();
		// Same loop, but bounded by a length the caller gives instead of a prefix; no prefix byte
		// is consumed.
		long limit = stream.Position + length;
		while(true)
		{
			if (stream.Position >= limit)
			{
				if(stream.Position == limit)
					break;
				else
					throw new ProtocolBufferException("Read past max limit");
			}
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			
			switch(keyByte)
			{
				case 10:
				{
                    var __dest_loc1__ = instance.GetFreePosInfoListElement();
                    instance.PosInfoList.Add(BeastPosInfo.DeserializeLengthDelimited(stream, __dest_loc1__));
					continue;
				}
				case 18:
					if(instance.MasterID == null)
						instance.MasterID = MyUint64.DeserializeLengthDelimited(stream);
					else
						MyUint64.DeserializeLengthDelimited(stream, instance.MasterID);
					continue;
			}
			
			
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if(key.Field == 0)
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
		}
		return instance;
	}

	public static void Serialize(Stream stream, CSMultyBeastPosReport instance)
	{
		if (stack == null) stack = new ThreadUnsafeStack();
		var msField = stack.Pop();
        // Every entry is written as its own field 1 record: key 10, varint length, then the
        // entry's bytes. Two entries of 12 and 9 bytes yield 10, 12, the 12 bytes, then 10, 9, the
        // 9 bytes. A null PosInfoList writes nothing for field 1.
        if (instance.PosInfoList != null)
        {
            foreach (var element in instance.PosInfoList)
            {
                stream.WriteByte(10);
                msField.SetLength(0);
                // BeastPosInfo.Serialize pops from the nested class's own stack field, so it
                // writes into msField without drawing on the outer class's stack.
                BeastPosInfo.Serialize(msField, element);
                uint keyPosInfo = (uint)msField.Length;
                ProtocolParser.WriteUInt32(stream, keyPosInfo);
                msField.WriteTo(stream);
            }
        }

		// MasterID is optional here, unlike the required fields of the single-beast report; when
		// null, nothing is written.
		if(instance.MasterID != null)
		{
			stream.WriteByte(18);
			msField.SetLength(0);
			MyUint64.Serialize(msField, instance.MasterID);
			uint keyMasterID=(uint)msField.Length;
			ProtocolParser.WriteUInt32(stream, keyMasterID);
			msField.WriteTo(stream);
		}
		stack.Push(msField);
	}

	public static byte[] SerializeToBytes(CSMultyBeastPosReport instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(Stream stream, CSMultyBeastPosReport instance)
	{
		// Buffered to a byte array so the length prefix can precede the body.
		byte[] data = CSMultyBeastPosReport.SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}
    
	/// <summary>
	/// One entry of the list: an ActorID and two Triple values, all optional. Each is written under
	/// key 10, 18 or 26 and filled in place when read into an object that already has it.
	/// </summary>
	public class BeastPosInfo
	{
		public BeastPosInfo()
		{
			this.Clear();
		}

		//uint64 ActorID
		public MyUint64 ActorID { get; set; }

		//Triple Pos
		public Triple Pos { get; set; }

		//Triple Dir
		public Triple Dir { get; set; }

		/// <summary>
		/// A separate per-thread buffer stack for this class. It stays null on every thread except
		/// the first that touches the class, until Serialize creates one.
		/// </summary>
		[ThreadStatic]
		static MemoryStreamStack stack = new ThreadUnsafeStack();

		/// <summary>
		/// Clears sub-objects in place, so pooled entries keep their allocated ActorID, Pos and
		/// Dir, and later reads fill them in rather than allocate.
		/// </summary>
		public void Clear()
		{
			if(this.ActorID != null)
				this.ActorID.Clear();
			if(this.Pos != null)
				this.Pos.Clear();
			if(this.Dir != null)
				this.Dir.Clear();
		}

		public static BeastPosInfo Deserialize(Stream stream)
		{
			BeastPosInfo instance = new BeastPosInfo();
			Deserialize(stream, instance);
			return instance;
		}

		public static BeastPosInfo DeserializeLengthDelimited(Stream stream)
		{
			BeastPosInfo instance = new BeastPosInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static BeastPosInfo DeserializeLength(Stream stream, int length)
		{
			BeastPosInfo instance = new BeastPosInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static BeastPosInfo Deserialize(byte[] buffer)
		{
			BeastPosInfo instance = new BeastPosInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static BeastPosInfo Deserialize(byte[] buffer, BeastPosInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static BeastPosInfo Deserialize(Stream stream, BeastPosInfo instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch(keyByte)
				{
					case 10:
						if(instance.ActorID == null)
							instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
						continue;
					case 18:
						if(instance.Pos == null)
							instance.Pos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Pos);
						continue;
					case 26:
						if(instance.Dir == null)
							instance.Dir = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Dir);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static BeastPosInfo DeserializeLengthDelimited(Stream stream, BeastPosInfo instance)
		{
			// Used by the outer readers for each list entry. It reads the entry's varint length,
			// then stops exactly at the end of that entry, so the outer loop resumes at the next
			// key.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(keyByte)
				{
					case 10:
						if(instance.ActorID == null)
							instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
						continue;
					case 18:
						if(instance.Pos == null)
							instance.Pos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Pos);
						continue;
					case 26:
						if(instance.Dir == null)
							instance.Dir = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Dir);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static BeastPosInfo DeserializeLength(Stream stream, int length, BeastPosInfo instance)
		{
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(keyByte)
				{
					case 10:
						if(instance.ActorID == null)
							instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
						continue;
					case 18:
						if(instance.Pos == null)
							instance.Pos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Pos);
						continue;
					case 26:
						if(instance.Dir == null)
							instance.Dir = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Dir);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static void Serialize(Stream stream, BeastPosInfo instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var msField = stack.Pop();
			// Each present field is written as key byte, varint length, then the sub-message bytes
			// from the emptied msField. Absent fields are omitted, so an entry with all three null
			// serializes to zero bytes, and the outer writer emits 10 followed by length 0.
			if(instance.ActorID != null)
			{
				stream.WriteByte(10);
				msField.SetLength(0);
				MyUint64.Serialize(msField, instance.ActorID);
				uint keyActorID=(uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, keyActorID);
				msField.WriteTo(stream);
			}
			if(instance.Pos != null)
			{
				stream.WriteByte(18);
				msField.SetLength(0);
				Triple.Serialize(msField, instance.Pos);
				uint keyPos=(uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, keyPos);
				msField.WriteTo(stream);
			}
			if(instance.Dir != null)
			{
				stream.WriteByte(26);
				msField.SetLength(0);
				Triple.Serialize(msField, instance.Dir);
				uint keyDir=(uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, keyDir);
				msField.WriteTo(stream);
			}
			stack.Push(msField);
		}

		public static byte[] SerializeToBytes(BeastPosInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, BeastPosInfo instance)
		{
			byte[] data = BeastPosInfo.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
	}
}
}
