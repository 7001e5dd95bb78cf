/*
 * Reads and writes a mount record in the protocol buffer wire format: the current ride mount ID as
 * field 1, and a repeated field 2 of nested AcquireMountData messages. Decoded nested entries are
 * taken from a per-instance pool of AcquireMountData objects and appended to AcquireMountList, and
 * Clear sends them back to that pool. Serialize writes the scalar, then writes each entry as a
 * length-prefixed block through a scratch stream taken from a per-thread stack. The bounded
 * readers need a stream that reports Position.
 */
namespace cs
{

public class NewMountData
{
	public NewMountData()
	{
		
		this.AcquireMountList = new System.Collections.Generic.List<AcquireMountData>();
		// The pool list already exists through its field initializer, so it can be filled before
		// Clear runs; on the new empty list, Clear only zeroes NowRideMountID.
		InitAllCacheList();
		Clear();
	}
	
	
	//Single
	private uint _NowRideMountID;
	

	/// <summary>
	/// May be replaced or set to null from outside; every instance-filling reader recreates a null
	/// list, and Clear and Serialize skip it.
	/// </summary>
	public System.Collections.Generic.List<AcquireMountData> AcquireMountList { get; set; }
	
	/// <summary>
	/// (根据单、多条的定义，自动确定类型) 当前骑乘坐骑 [default = 0]
	/// </summary>
	public uint NowRideMountID {
		get { return _NowRideMountID; }
		set { _NowRideMountID = value; }
	}
	
	/// <summary>
	/// Each entry is returned to the pool before the list is emptied, so decoding into this
	/// instance again reuses those objects.
	/// </summary>
	public void Clear()
	{
		
		NowRideMountID = (uint)0;
		if(this.AcquireMountList != null)
		{
			for(int i = 0;i < this.AcquireMountList.Count;i++)
			{
				this.AcquireMountList[i].Clear();
				this.ReturnAcquireMountListElement(this.AcquireMountList[i]);
				
			}
			this.AcquireMountList.Clear();
		}
		
	}
	

	/// <summary>
	/// Starts with 50 spare objects and grows with every distinct element returned; there is no
	/// upper bound.
	/// </summary>
	public System.Collections.Generic.List<AcquireMountData> AcquireMountListCacheList = new System.Collections.Generic.List<AcquireMountData>(50);
	public void InitAllCacheList()
	{
		AcquireMountListCacheList.Clear();
		for (int i = 0; i < 50; i++)
		{
			AcquireMountListCacheList.Add(new AcquireMountData());
		}
	}
	
	/// <summary>
	/// Takes from the front of the pool, or allocates when it is empty: decoding 60 entries into a
	/// fresh instance uses the 50 pooled objects and creates 10 more.
	/// </summary>
	public AcquireMountData GetFreeAcquireMountListElement()
	{
		AcquireMountData element = null;
		if(AcquireMountListCacheList.Count > 0)
		{
			element = AcquireMountListCacheList[0];
			AcquireMountListCacheList.RemoveAt(0);
		}
		else
		{
			element = new AcquireMountData();
		}
		return element;
	}
	
	/// <summary>
	/// The reference check stops one object from being pooled twice, which would let it be handed
	/// out to two list slots later.
	/// </summary>
	public void ReturnAcquireMountListElement(AcquireMountData element)
	{
		bool isExistInCache = false;
		for (int i = 0; i < AcquireMountListCacheList.Count; i++)
		{
			if(AcquireMountListCacheList[i] == element)
			{
				isExistInCache = true;
				break;
			}
		}
		if(!isExistInCache)
		{
			element.Clear();
			AcquireMountListCacheList.Add(element);
		}
	}

	
	public static NewMountData Deserialize(System.IO.Stream stream)
	{
		NewMountData instance = new NewMountData();
		Deserialize(stream, instance);
		return instance;
	}
	
	public static NewMountData DeserializeLengthDelimited(System.IO.Stream stream)
	{
		NewMountData instance = new NewMountData();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	
	public static NewMountData DeserializeLength(System.IO.Stream stream, int length)
	{
		NewMountData instance = new NewMountData();
		DeserializeLength(stream, length, instance);
		return instance;
	}
	
	
	public static NewMountData Deserialize(byte[] buffer)
	{
		NewMountData instance = new NewMountData();
		using (var ms = new System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	/// <summary>
	/// The instance is filled without clearing: the mount ID keeps its old value unless present,
	/// and new entries are appended, so call Clear first for a fresh result.
	/// </summary>
	public static NewMountData Deserialize(byte[] buffer, NewMountData instance)
	{
		using (var ms = new System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	/// <summary>
	/// Reads to end of stream with no bound. Key 8 is field 1 as a varint, and key 18, which is 2
	/// times 8 plus wire type 2, is field 2 as a length-delimited nested entry.
	/// </summary>
	public static NewMountData Deserialize(System.IO.Stream stream, NewMountData instance)
	{
		if(instance.AcquireMountList == null)
			instance.AcquireMountList = new System.Collections.Generic.List<AcquireMountData>();
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			
			switch (keyByte)
			{
				case 8:
					instance.NowRideMountID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 18:
					AcquireMountData SubInstance1 = instance.GetFreeAcquireMountListElement();
					// AcquireMountData's reader consumes its own length prefix, leaving the stream
					// at the next key.
					instance.AcquireMountList.Add(AcquireMountData.DeserializeLengthDelimited(stream, SubInstance1));
					continue;
				default:
					// Unknown or multi-byte keys are parsed and skipped by wire type; field 0
					// aborts as corrupt input.
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		
		
		return instance;
	}
	
	public static NewMountData DeserializeLengthDelimited(System.IO.Stream stream, NewMountData instance)
	{
		if(instance.AcquireMountList == null)
			instance.AcquireMountList = new System.Collections.Generic.List<AcquireMountData>();
		// For example, a prefix of 20 read at position 3 leaves position 4, so the loop stops at
		// 24 and any read past it throws.
		long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		while (true)
		{
			if(stream.Position >= limit)
				if (stream.Position == limit)
					break;
				else
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			
			switch (keyByte)
			{
				case 8:
					instance.NowRideMountID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 18:
					AcquireMountData SubInstance1 = instance.GetFreeAcquireMountListElement();
					instance.AcquireMountList.Add(AcquireMountData.DeserializeLengthDelimited(stream, SubInstance1));
					continue;
				default:
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}

		
		return instance;
	}
	
	public static NewMountData DeserializeLength(System.IO.Stream stream, int length, NewMountData instance)
	{
		if(instance.AcquireMountList == null)
			instance.AcquireMountList = new System.Collections.Generic.List<AcquireMountData>();
		// The caller's length sets the end directly; no prefix is read.
		long limit = stream.Position + length;
		while (true)
		{
			if(stream.Position >= limit)
				if (stream.Position == limit)
					break;
				else
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			
			switch (keyByte)
			{
				case 8:
					instance.NowRideMountID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 18:
					AcquireMountData SubInstance1 = instance.GetFreeAcquireMountListElement();
					instance.AcquireMountList.Add(AcquireMountData.DeserializeLengthDelimited(stream, SubInstance1));
					continue;
				default:
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}

		
		return instance;
	}
	
	
	public static void Serialize(System.IO.Stream stream, NewMountData instance)
	{
		// The ThreadStatic initializer runs only on the first thread, so later threads create
		// their stack here.
		if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		var msField_AcquireMountList = stack.Pop();
		
		
		// Field 1 is always written, so a cleared instance with an empty list encodes as 08 00.
		stream.WriteByte(8);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.NowRideMountID);
		
		if(instance.AcquireMountList != null)
		{
			foreach(var _item1 in instance.AcquireMountList)
			{
				stream.WriteByte(18);
				// Truncating before each entry makes Length equal that entry's encoded size, which
				// is written as its varint prefix ahead of the copied bytes.
				msField_AcquireMountList.SetLength(0);
				AcquireMountData.Serialize(msField_AcquireMountList, _item1);
				uint _s1 = (uint)msField_AcquireMountList.Length;
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _s1);
				msField_AcquireMountList.WriteTo(stream);
				
			}
		}
		
		stack.Push(msField_AcquireMountList);
	}
	
	public static byte[] SerializeToBytes(NewMountData instance)
	{
		using(var ms = new System.IO.MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	
	public static void SerializeLengthDelimited(System.IO.Stream stream, NewMountData instance)
	{
		// Encoding to an array first gives the length that has to be written before the body.
		byte[] buffer = SerializeToBytes(instance);
		
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
		
		stream.Write(buffer, 0, buffer.Length);
	}
	
	[System.ThreadStaticAttribute]
	private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
}

}
