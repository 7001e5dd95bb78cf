/*
 * Decodes and encodes a response carrying an int code as field 1 and a repeated list of
 * AcrossHuaShanTeamList messages as field 2, reusing nested objects instead of allocating new
 * ones. The constructor fills a cache with 50 empty elements; decoding takes elements from that
 * cache through GetFreeGroupInfoElement and appends them to GroupInfo, and Clear hands every
 * listed element back through ReturnGroupInfoElement before emptying the list. Clearing before
 * decoding again keeps the cache stocked. Serialize writes the code, then each team list as a
 * length-prefixed field buffered in a per-thread scratch stream.
 */
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace cs{
public class CSAcrossHuaShanGroupInfoRes
{

	#region Property Common : RetCode
	public int RetCode { get; set; }
	#endregion

	#region Property Common : GroupInfo
	public List<AcrossHuaShanTeamList> GroupInfo { get; set; }
	#endregion

	#region Cache Element Common : GroupInfo
	/// <summary>
	/// Holds idle elements; it starts with 50 and grows past that when more elements are returned
	/// than were taken.
	/// </summary>
	public List<AcrossHuaShanTeamList> GroupInfoCacheList = new List<AcrossHuaShanTeamList>(50);
	#endregion
	public CSAcrossHuaShanGroupInfoRes()
	{
		GroupInfo = new List<AcrossHuaShanTeamList>();
		InitAllCacheList();
		// GroupInfo exists before Clear so its loop has a list to walk; at this point Clear only
		// resets RetCode since the list is empty.
		Clear();
	}

	#region Clear Method
	public void Clear()
	{
		RetCode = default(int);
		if(GroupInfo != null)
		{
			for(int i = 0 ; i < GroupInfo.Count; ++i)
			{
				GroupInfo[i].Clear();
				// Each element goes back to the cache so the next decode can refill it rather than
				// allocate.
				ReturnGroupInfoElement(GroupInfo[i]);
			}
			GroupInfo.Clear();
		}
	}

	#endregion
	#region Cache Init/GetFreeElement/ReturnCacheElement Method
	public void InitAllCacheList()
	{
		// Any elements already cached are dropped, leaving exactly 50 new ones.
		GroupInfoCacheList.Clear();
		for (int i = 0; i < 50; i++)
		{
			GroupInfoCacheList.Add(new AcrossHuaShanTeamList ());
		}
	}

	public AcrossHuaShanTeamList GetFreeGroupInfoElement()
	{
		AcrossHuaShanTeamList element = null;
		if (GroupInfoCacheList.Count > 0)
		{
			element = GroupInfoCacheList[0];
			// Taking index 0 shifts the rest down; when the cache is empty a new element is
			// allocated, so decoding never runs short.
			GroupInfoCacheList.RemoveAt(0);
		}
		else
		{
			element = new AcrossHuaShanTeamList ();
		}
		return element;
	}

	public void ReturnGroupInfoElement(AcrossHuaShanTeamList element)
	{
		bool isCache = false;
		// A reference search keeps an element from being cached twice, which would hand one object
		// to two list slots.
		for (int i = 0; i < GroupInfoCacheList.Count; i++)
		{
			if (GroupInfoCacheList[i] == element)
			{
				isCache = true;
				break;
			}
		}

		if (!isCache)
		{
			// Elements returned from outside Clear are emptied here too, so the cache only holds
			// cleared objects.
			element.Clear();
			GroupInfoCacheList.Add(element);
		}
	}
	#endregion

	#region Deserialize Method

	public static CSAcrossHuaShanGroupInfoRes Deserialize(Stream stream)
	{
		CSAcrossHuaShanGroupInfoRes instance = new CSAcrossHuaShanGroupInfoRes();
		Deserialize(stream, instance);
		return instance;
	}

	public static CSAcrossHuaShanGroupInfoRes DeserializeLengthDelimited(Stream stream)
	{
		CSAcrossHuaShanGroupInfoRes instance = new CSAcrossHuaShanGroupInfoRes();
		CSAcrossHuaShanGroupInfoRes.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static CSAcrossHuaShanGroupInfoRes DeserializeLength(Stream stream, int length)
	{
		CSAcrossHuaShanGroupInfoRes instance = new CSAcrossHuaShanGroupInfoRes();
		CSAcrossHuaShanGroupInfoRes.DeserializeLength(stream, length, instance);
		return instance;
	}

		public static CSAcrossHuaShanGroupInfoRes Deserialize(byte[] buffer)
	{
		CSAcrossHuaShanGroupInfoRes instance = new CSAcrossHuaShanGroupInfoRes();
		using (MemoryStream ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	public static CSAcrossHuaShanGroupInfoRes Deserialize(byte[] buffer, CSAcrossHuaShanGroupInfoRes instance)
	{
		using (MemoryStream ms = new MemoryStream(buffer))
		{
			Deserialize(ms, instance);
		}
		return instance;
	}

	public static CSAcrossHuaShanGroupInfoRes Deserialize(Stream stream, CSAcrossHuaShanGroupInfoRes instance)
	{
		// Restores a list nulled through the property so Add below works; existing entries stay,
		// so decoding into a filled instance appends after them.
		if((object)instance.GroupInfo == null)
			instance.GroupInfo = new List<AcrossHuaShanTeamList>();
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			
			switch (keyByte)
			{
				// Keys are field number times 8 plus wire type, so 8 is field 1 as a varint.
				case 8:
					// The 64-bit varint is truncated to int, undoing the sign extension from
					// writing: -1 travels as 2^64-1 and truncates back to -1.
					instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				// 18 is field 2 with wire type 2, a length-prefixed nested message; each
				// occurrence adds one list entry.
				case 18:
                    var subItem = instance.GetFreeGroupInfoElement();
					// The nested reader consumes its own length prefix and fills the cached object
					// in place before it is appended.
					instance.GroupInfo.Add(AcrossHuaShanTeamList.DeserializeLengthDelimited(stream,subItem));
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

	
	public static CSAcrossHuaShanGroupInfoRes DeserializeLengthDelimited(Stream stream, CSAcrossHuaShanGroupInfoRes instance)
	{
		if((object)instance.GroupInfo == null)
			instance.GroupInfo = new List<AcrossHuaShanTeamList>();
		// Same field handling as Deserialize, bounded by the prefix so a message embedded in a
		// larger stream stops at its own end.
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
					instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
                    var subItem = instance.GetFreeGroupInfoElement();
					instance.GroupInfo.Add(AcrossHuaShanTeamList.DeserializeLengthDelimited(stream,subItem));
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
	
	public static CSAcrossHuaShanGroupInfoRes DeserializeLength(Stream stream, int length, CSAcrossHuaShanGroupInfoRes instance)
	{
		if((object)instance.GroupInfo == null)
			instance.GroupInfo = new List<AcrossHuaShanTeamList>();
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
					instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
                    var subItem = instance.GetFreeGroupInfoElement();
					instance.GroupInfo.Add(AcrossHuaShanTeamList.DeserializeLengthDelimited(stream,subItem));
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
	#endregion

	#region Serialize Method

	[System.ThreadStatic]
	static MemoryStreamStack stack = new ThreadUnsafeStack();
	
	public static void Serialize(Stream stream, CSAcrossHuaShanGroupInfoRes instance)
	{
		// A ThreadStatic initializer runs only for the first thread, so other threads create their
		// stack here.
		if (stack == null) stack = new ThreadUnsafeStack();
		MemoryStream ms = stack.Pop();
			
		stream.WriteByte((byte)8);
		// RetCode is written even when zero, so every encoded response begins with key 8.
		ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
		if(instance.GroupInfo != null)
		{
			foreach (AcrossHuaShanTeamList item in instance.GroupInfo)
			{
				stream.WriteByte((byte)18);
				// Each item is encoded into the emptied scratch stream first because its size must
				// be written before its bytes.
				ms.SetLength(0);
				AcrossHuaShanTeamList.Serialize(ms, item);
				uint GroupInfoSize = (uint)ms.Length;
				// For an item encoding to 12 bytes this writes the varint 12, then WriteTo copies
				// those 12 bytes after it.
				ProtocolParser.WriteUInt32(stream, GroupInfoSize);
				ms.WriteTo(stream);
			}
		}
		// Pushing the scratch stream back lets later Serialize calls on this thread reuse its
		// buffer.
		stack.Push(ms);
	}

	public static byte[] SerializeToBytes(CSAcrossHuaShanGroupInfoRes instance)
	{
		using (var ms = new MemoryStream())
		{
			CSAcrossHuaShanGroupInfoRes.Serialize(ms, instance);
			return ms.ToArray();		
		}
	}

	/// <summary>
	/// The whole body is built in memory first because its length prefix has to come before it.
	/// </summary>
	public static void SerializeLengthDelimited(Stream stream, CSAcrossHuaShanGroupInfoRes instance)
	{
			var data = CSAcrossHuaShanGroupInfoRes.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
	}
	#endregion
}
}
