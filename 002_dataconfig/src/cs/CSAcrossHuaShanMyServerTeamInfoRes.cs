/*
 * Reads and writes a response holding an int result code (field 1) and any number of
 * AcrossHuaShanTeamList entries (field 2) in the protocol buffers wire format. Entry objects are
 * recycled: the constructor stocks AllServerTeamListCacheList with 50 empty entries, each decoded
 * field-2 record is filled into one taken by GetFreeAllServerTeamListElement, and Clear returns
 * all listed entries to that cache. The three Deserialize stream overloads share the same field
 * switch and differ only in how they find the end of input. Serialize encodes each entry into a
 * reused thread-local buffer so its length can be written ahead of it.
 */
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace cs{
public class CSAcrossHuaShanMyServerTeamInfoRes
{

	#region Property Common : RetCode
	public int RetCode { get; set; }
	#endregion

	#region Property Common : AllServerTeamList
	public List<AcrossHuaShanTeamList> AllServerTeamList { get; set; }
	#endregion

	#region Cache Element Common : AllServerTeamList
	/// <summary>
	/// Idle entries waiting for reuse; decoding removes from the front and returns add at the back.
	/// </summary>
	public List<AcrossHuaShanTeamList> AllServerTeamListCacheList = new List<AcrossHuaShanTeamList>(50);
	#endregion
	public CSAcrossHuaShanMyServerTeamInfoRes()
	{
		AllServerTeamList = new List<AcrossHuaShanTeamList>();
		InitAllCacheList();
		// InitAllCacheList runs before Clear so the cache is full; Clear then finds no entries and
		// just zeroes RetCode.
		Clear();
	}

	#region Clear Method
	public void Clear()
	{
		RetCode = default(int);
		if(AllServerTeamList != null)
		{
			for(int i = 0 ; i < AllServerTeamList.Count; ++i)
			{
				AllServerTeamList[i].Clear();
				// Returning each entry before the list is emptied is what keeps the cache supplied
				// for the next decode.
				ReturnAllServerTeamListElement(AllServerTeamList[i]);
			}
			AllServerTeamList.Clear();
		}
	}

	#endregion
	#region Cache Init/GetFreeElement/ReturnCacheElement Method
	public void InitAllCacheList()
	{
		// Discards whatever the cache held, so calling this again leaves exactly 50 new entries.
		AllServerTeamListCacheList.Clear();
		for (int i = 0; i < 50; i++)
		{
			AllServerTeamListCacheList.Add(new AcrossHuaShanTeamList ());
		}
	}

	public AcrossHuaShanTeamList GetFreeAllServerTeamListElement()
	{
		AcrossHuaShanTeamList element = null;
		if (AllServerTeamListCacheList.Count > 0)
		{
			element = AllServerTeamListCacheList[0];
			// RemoveAt(0) shifts the remaining entries; an empty cache falls back to allocating,
			// so more than 50 entries still decode.
			AllServerTeamListCacheList.RemoveAt(0);
		}
		else
		{
			element = new AcrossHuaShanTeamList ();
		}
		return element;
	}

	public void ReturnAllServerTeamListElement(AcrossHuaShanTeamList element)
	{
		bool isCache = false;
		// Compares by reference so an entry already cached is not added a second time.
		for (int i = 0; i < AllServerTeamListCacheList.Count; i++)
		{
			if (AllServerTeamListCacheList[i] == element)
			{
				isCache = true;
				break;
			}
		}

		if (!isCache)
		{
			// Clearing again covers entries returned directly by callers rather than through
			// Clear.
			element.Clear();
			AllServerTeamListCacheList.Add(element);
		}
	}
	#endregion

	#region Deserialize Method

	public static CSAcrossHuaShanMyServerTeamInfoRes Deserialize(Stream stream)
	{
		CSAcrossHuaShanMyServerTeamInfoRes instance = new CSAcrossHuaShanMyServerTeamInfoRes();
		Deserialize(stream, instance);
		return instance;
	}

	public static CSAcrossHuaShanMyServerTeamInfoRes DeserializeLengthDelimited(Stream stream)
	{
		CSAcrossHuaShanMyServerTeamInfoRes instance = new CSAcrossHuaShanMyServerTeamInfoRes();
		CSAcrossHuaShanMyServerTeamInfoRes.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static CSAcrossHuaShanMyServerTeamInfoRes DeserializeLength(Stream stream, int length)
	{
		CSAcrossHuaShanMyServerTeamInfoRes instance = new CSAcrossHuaShanMyServerTeamInfoRes();
		CSAcrossHuaShanMyServerTeamInfoRes.DeserializeLength(stream, length, instance);
		return instance;
	}

		public static CSAcrossHuaShanMyServerTeamInfoRes Deserialize(byte[] buffer)
	{
		CSAcrossHuaShanMyServerTeamInfoRes instance = new CSAcrossHuaShanMyServerTeamInfoRes();
		using (MemoryStream ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	public static CSAcrossHuaShanMyServerTeamInfoRes Deserialize(byte[] buffer, CSAcrossHuaShanMyServerTeamInfoRes instance)
	{
		using (MemoryStream ms = new MemoryStream(buffer))
		{
			Deserialize(ms, instance);
		}
		return instance;
	}

	public static CSAcrossHuaShanMyServerTeamInfoRes Deserialize(Stream stream, CSAcrossHuaShanMyServerTeamInfoRes instance)
	{
		// Recreates the list if it was set to null; existing entries are not removed, so new ones
		// are appended after them.
		if((object)instance.AllServerTeamList == null)
			instance.AllServerTeamList = new List<AcrossHuaShanTeamList>();
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			
			switch (keyByte)
			{
				// Key 8 decodes as field 1, wire type 0: (1 × 8) + 0.
				case 8:
					// Truncating the 64-bit value recovers negative codes, since writing
					// sign-extended them to 64 bits.
					instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				// Key 18 is field 2, wire type 2: (2 × 8) + 2, a nested message preceded by its
				// byte length.
				case 18:
                    var subItem = instance.GetFreeAllServerTeamListElement();
					// Each record becomes one appended entry; the nested reader stops at its own
					// length prefix and returns the same cached object.
					instance.AllServerTeamList.Add(AcrossHuaShanTeamList.DeserializeLengthDelimited(stream,subItem));
					continue;
				default:
				// Unknown fields are skipped by wire type, so newer senders adding fields do not
				// break this reader.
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

	
	public static CSAcrossHuaShanMyServerTeamInfoRes DeserializeLengthDelimited(Stream stream, CSAcrossHuaShanMyServerTeamInfoRes instance)
	{
		if((object)instance.AllServerTeamList == null)
			instance.AllServerTeamList = new List<AcrossHuaShanTeamList>();
		// The prefix gives the body size; adding the position after reading it gives the absolute
		// end, e.g. size 20 at position 2 gives limit 22.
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
                    var subItem = instance.GetFreeAllServerTeamListElement();
					instance.AllServerTeamList.Add(AcrossHuaShanTeamList.DeserializeLengthDelimited(stream,subItem));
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
	
	public static CSAcrossHuaShanMyServerTeamInfoRes DeserializeLength(Stream stream, int length, CSAcrossHuaShanMyServerTeamInfoRes instance)
	{
		if((object)instance.AllServerTeamList == null)
			instance.AllServerTeamList = new List<AcrossHuaShanTeamList>();
		// The caller supplies the body size instead of a prefix; the limit check and field switch
		// are the same as above.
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
                    var subItem = instance.GetFreeAllServerTeamListElement();
					instance.AllServerTeamList.Add(AcrossHuaShanTeamList.DeserializeLengthDelimited(stream,subItem));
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
	
	public static void Serialize(Stream stream, CSAcrossHuaShanMyServerTeamInfoRes instance)
	{
		// Threads other than the one that ran the static initializer start with a null stack, so
		// it is built lazily here.
		if (stack == null)
			stack = new ThreadUnsafeStack();
		MemoryStream ms = stack.Pop();
			
		stream.WriteByte((byte)8);
		// RetCode is always emitted, even as zero; a negative code sign-extends to 64 bits and
		// encodes as ten bytes.
		ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
		if(instance.AllServerTeamList != null)
		{
			foreach (AcrossHuaShanTeamList item in instance.AllServerTeamList)
			{
				stream.WriteByte((byte)18);
				// Truncating the shared scratch stream discards the previous entry, so each size
				// covers only the current one.
				ms.SetLength(0);
				AcrossHuaShanTeamList.Serialize(ms, item);
				uint AllServerTeamListSize = (uint)ms.Length;
				// The entry's byte count goes first as a varint so the reader's
				// DeserializeLengthDelimited knows where it ends.
				ProtocolParser.WriteUInt32(stream, AllServerTeamListSize);
				ms.WriteTo(stream);
			}
		}
		// The scratch stream returns to the thread's stack for the next call to reuse.
		stack.Push(ms);
	}

	public static byte[] SerializeToBytes(CSAcrossHuaShanMyServerTeamInfoRes instance)
	{
		using (var ms = new MemoryStream())
		{
			CSAcrossHuaShanMyServerTeamInfoRes.Serialize(ms, instance);
			return ms.ToArray();		
		}
	}

	public static void SerializeLengthDelimited(Stream stream, CSAcrossHuaShanMyServerTeamInfoRes instance)
	{
			var data = CSAcrossHuaShanMyServerTeamInfoRes.SerializeToBytes(instance);
			// The body is measured by serializing it fully first, then its size and bytes are
			// written in that order.
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
	}
	#endregion
}
}
