/*
 * Reads and writes a halo record in the protocol buffer wire format: three varint scalars plus a
 * repeated nested HaloOneDatas message. Decoding runs a key-byte loop that fills an instance.
 * Nested elements are drawn from a per-instance pool of HaloOneDatas and appended to HaloDatas,
 * and Clear hands them back to that pool. Encoding writes every scalar whether or not it is zero,
 * then writes each nested element as a length-prefixed block built in a scratch memory stream
 * taken from a per-thread stack. The bounded readers rely on the stream reporting Position.
 */
namespace cs
{

public class HaloInfo
{
	public HaloInfo()
	{
		
		this.HaloDatas = new System.Collections.Generic.List<HaloOneDatas>();
		// The cache list is already allocated by its field initializer before this body runs, so
		// it can be filled here; Clear then zeroes the scalars, and on the new empty HaloDatas it
		// returns nothing to the pool.
		InitAllCacheList();
		Clear();
	}
	
	
	//Single
	private int _HaloWearID;
	private uint _isHide;
	private uint _HaloNum;
	

	/// <summary>
	/// Can be set to null from outside; Clear and Serialize skip a null list, and every
	/// instance-filling reader recreates it before adding.
	/// </summary>
	public System.Collections.Generic.List<HaloOneDatas> HaloDatas { get; set; }
	
	/// <summary>
	/// (根据单、多条的定义，自动确定类型)
	/// </summary>
	public int HaloWearID {
		get { return _HaloWearID; }
		set { _HaloWearID = value; }
	}
	/// <summary>
	/// (根据单、多条的定义，自动确定类型)
	/// </summary>
	public uint isHide {
		get { return _isHide; }
		set { _isHide = value; }
	}
	/// <summary>
	/// (根据单、多条的定义，自动确定类型)
	/// </summary>
	public uint HaloNum {
		get { return _HaloNum; }
		set { _HaloNum = value; }
	}
	
	/// <summary>
	/// Readies the object for reuse: each nested element is returned to HaloDatasCacheList before
	/// the list is emptied, so a later decode into this instance draws those same objects instead
	/// of allocating.
	/// </summary>
	public void Clear()
	{
		
		HaloWearID = 0;
		isHide = 0;
		HaloNum = 0;
		if(this.HaloDatas != null)
		{
			for(int i = 0;i < this.HaloDatas.Count;i++)
			{
				this.HaloDatas[i].Clear();
				this.ReturnHaloDatasElement(this.HaloDatas[i]);
				
			}
			this.HaloDatas.Clear();
		}
		
	}
	

	/// <summary>
	/// Spare HaloOneDatas objects owned by this instance; it starts with 50, but returns append
	/// without any cap.
	/// </summary>
	public System.Collections.Generic.List<HaloOneDatas> HaloDatasCacheList = new System.Collections.Generic.List<HaloOneDatas>(50);
	/// <summary>
	/// Drops whatever the pool holds and refills it with exactly 50 new elements; elements already
	/// in HaloDatas are untouched.
	/// </summary>
	public void InitAllCacheList()
	{
		HaloDatasCacheList.Clear();
		for (int i = 0; i < 50; i++)
		{
			HaloDatasCacheList.Add(new HaloOneDatas());
		}
	}
	
	/// <summary>
	/// Takes the first pooled element, or allocates once the pool is empty; decoding 51 nested
	/// entries into a fresh instance uses all 50 pooled objects and creates one more.
	/// </summary>
	public HaloOneDatas GetFreeHaloDatasElement()
	{
		HaloOneDatas element = null;
		if(HaloDatasCacheList.Count > 0)
		{
			element = HaloDatasCacheList[0];
			HaloDatasCacheList.RemoveAt(0);
		}
		else
		{
			element = new HaloOneDatas();
		}
		return element;
	}
	
	/// <summary>
	/// The reference scan keeps one object from being pooled twice, which would let two later
	/// GetFree calls hand out the same instance.
	/// </summary>
	public void ReturnHaloDatasElement(HaloOneDatas element)
	{
		bool isExistInCache = false;
		for (int i = 0; i < HaloDatasCacheList.Count; i++)
		{
			if(HaloDatasCacheList[i] == element)
			{
				isExistInCache = true;
				break;
			}
		}
		if(!isExistInCache)
		{
			element.Clear();
			HaloDatasCacheList.Add(element);
		}
	}

	
	/// <summary>
	/// Each of these overloads builds a new instance, with its own 50-element pool, and delegates
	/// to the matching instance-filling method.
	/// </summary>
	public static HaloInfo Deserialize(System.IO.Stream stream)
	{
		HaloInfo instance = new HaloInfo();
		Deserialize(stream, instance);
		return instance;
	}
	
	public static HaloInfo DeserializeLengthDelimited(System.IO.Stream stream)
	{
		HaloInfo instance = new HaloInfo();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	
	public static HaloInfo DeserializeLength(System.IO.Stream stream, int length)
	{
		HaloInfo instance = new HaloInfo();
		DeserializeLength(stream, length, instance);
		return instance;
	}
	
	
	public static HaloInfo Deserialize(byte[] buffer)
	{
		HaloInfo instance = new HaloInfo();
		using (var ms = new System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	/// <summary>
	/// The instance is not cleared first: scalars found in the buffer overwrite, absent ones keep
	/// old values, and nested entries are appended after existing ones, so call Clear beforehand
	/// for a fresh result.
	/// </summary>
	public static HaloInfo Deserialize(byte[] buffer, HaloInfo instance)
	{
		using (var ms = new System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	/// <summary>
	/// Reads until the stream ends with no length bound, so the stream must hold exactly one
	/// message. A one-byte key is the field number times eight plus the wire type: 8, 16 and 24 are
	/// varint fields 1 to 3, and 34 is field 4, which is length-delimited.
	/// </summary>
	public static HaloInfo Deserialize(System.IO.Stream stream, HaloInfo instance)
	{
		if(instance.HaloDatas == null)
			instance.HaloDatas = new System.Collections.Generic.List<HaloOneDatas>();
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			
			switch (keyByte)
			{
				case 8:
					// Serialize writes this int sign-extended to 64 bits, so truncating restores
					// negatives: -1 is written as 0xFFFFFFFFFFFFFFFF, and the cast gives back -1.
					instance.HaloWearID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.isHide = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 24:
					instance.HaloNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 34:
					HaloOneDatas SubInstance1 = instance.GetFreeHaloDatasElement();
					// The nested reader consumes its own varint length prefix and stops at the end
					// of that block.
					instance.HaloDatas.Add(HaloOneDatas.DeserializeLengthDelimited(stream, SubInstance1));
					continue;
				default:
					// Any other key, including multi-byte keys, is parsed fully; field 0 is
					// rejected as corrupt, and other unknown fields are skipped by wire type.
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
	
	public static HaloInfo DeserializeLengthDelimited(System.IO.Stream stream, HaloInfo instance)
	{
		if(instance.HaloDatas == null)
			instance.HaloDatas = new System.Collections.Generic.List<HaloOneDatas>();
		// The limit is the position after the prefix plus the prefix's value. A prefix of 5 read
		// at position 10 leaves position 11 and a limit of 16. Landing on 16 ends the loop, and
		// overshooting it throws.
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
			// Hitting end of stream before the limit means the prefix promised more bytes than
			// exist.
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			
			switch (keyByte)
			{
				case 8:
					instance.HaloWearID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.isHide = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 24:
					instance.HaloNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 34:
					HaloOneDatas SubInstance1 = instance.GetFreeHaloDatasElement();
					instance.HaloDatas.Add(HaloOneDatas.DeserializeLengthDelimited(stream, SubInstance1));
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
	
	public static HaloInfo DeserializeLength(System.IO.Stream stream, int length, HaloInfo instance)
	{
		if(instance.HaloDatas == null)
			instance.HaloDatas = new System.Collections.Generic.List<HaloOneDatas>();
		// Same bounded loop as above, but the caller supplies the byte count and no prefix is
		// read.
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
					instance.HaloWearID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.isHide = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 24:
					instance.HaloNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 34:
					HaloOneDatas SubInstance1 = instance.GetFreeHaloDatasElement();
					instance.HaloDatas.Add(HaloOneDatas.DeserializeLengthDelimited(stream, SubInstance1));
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
	
	
	public static void Serialize(System.IO.Stream stream, HaloInfo instance)
	{
		// A ThreadStatic initializer runs only for the first thread that touches the class, so
		// other threads see null and build their own stack.
		if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		var msField_HaloDatas = stack.Pop();
		
		
		// Scalars are always written, so a cleared instance with no entries still encodes as the
		// six bytes 08 00 10 00 18 00.
		stream.WriteByte(8);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.HaloWearID);
		
		stream.WriteByte(16);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.isHide);
		
		stream.WriteByte(24);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.HaloNum);
		
		if(instance.HaloDatas != null)
		{
			foreach(var _item1 in instance.HaloDatas)
			{
				stream.WriteByte(34);
				// The scratch stream is truncated for each element, so its Length is that
				// element's size, which is written as the prefix before the bytes are copied.
				// HaloOneDatas.Serialize pops from its own class's stack, not this one.
				msField_HaloDatas.SetLength(0);
				HaloOneDatas.Serialize(msField_HaloDatas, _item1);
				uint _s1 = (uint)msField_HaloDatas.Length;
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _s1);
				msField_HaloDatas.WriteTo(stream);
				
			}
		}
		
		stack.Push(msField_HaloDatas);
	}
	
	public static byte[] SerializeToBytes(HaloInfo instance)
	{
		using(var ms = new System.IO.MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	
	public static void SerializeLengthDelimited(System.IO.Stream stream, HaloInfo instance)
	{
		// The body is encoded to an array first because its length has to precede it.
		byte[] buffer = SerializeToBytes(instance);
		
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
		
		stream.Write(buffer, 0, buffer.Length);
	}
	
	[System.ThreadStaticAttribute]
	private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
}

}
