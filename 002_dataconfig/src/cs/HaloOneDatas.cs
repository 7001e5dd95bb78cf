/*
 * Reads and writes one nested halo entry as a protocol buffer message of seven unsigned varint
 * fields, numbered 1 to 5, 7 and 8. It holds no list and no pool. HaloInfo takes instances from
 * its own pool and fills them through DeserializeLengthDelimited, and Clear zeroes every field so
 * that a pooled object starts blank. Encoding writes all seven fields in number order, zeros
 * included. The three decoders differ only in where they stop: at end of stream, at a varint
 * length prefix, or at a byte count given by the caller.
 */
namespace cs
{

public class HaloOneDatas
{
	public HaloOneDatas()
	{
		
		// Calling Clear here gives a new object the same all-zero state that a reused one gets.
		Clear();
	}
	
	
	//Single
	private uint _HaloID;
	private uint _HaloStep;
	private uint _Skylang;
	private uint _Territory;
	private uint _Human;
	private uint _IsLimit;
	private uint _LimitTime;
	
	/// <summary>
	/// (根据单、多条的定义，自动确定类型)
	/// </summary>
	public uint HaloID {
		get { return _HaloID; }
		set { _HaloID = value; }
	}
	/// <summary>
	/// (根据单、多条的定义，自动确定类型)
	/// </summary>
	public uint HaloStep {
		get { return _HaloStep; }
		set { _HaloStep = value; }
	}
	/// <summary>
	/// (根据单、多条的定义，自动确定类型)
	/// </summary>
	public uint Skylang {
		get { return _Skylang; }
		set { _Skylang = value; }
	}
	/// <summary>
	/// (根据单、多条的定义，自动确定类型)
	/// </summary>
	public uint Territory {
		get { return _Territory; }
		set { _Territory = value; }
	}
	/// <summary>
	/// (根据单、多条的定义，自动确定类型)
	/// </summary>
	public uint Human {
		get { return _Human; }
		set { _Human = value; }
	}
	/// <summary>
	/// (根据单、多条的定义，自动确定类型)
	/// </summary>
	public uint IsLimit {
		get { return _IsLimit; }
		set { _IsLimit = value; }
	}
	/// <summary>
	/// (根据单、多条的定义，自动确定类型)
	/// </summary>
	public uint LimitTime {
		get { return _LimitTime; }
		set { _LimitTime = value; }
	}
	
	/// <summary>
	/// HaloInfo calls this both in its own Clear and again when returning an element to its pool; a
	/// second call changes nothing.
	/// </summary>
	public void Clear()
	{
		
		HaloID = (uint)0;
		HaloStep = (uint)0;
		Skylang = (uint)0;
		Territory = (uint)0;
		Human = (uint)0;
		IsLimit = (uint)0;
		LimitTime = (uint)0;
	}
	

	
	/// <summary>
	/// Each of these overloads makes a new instance and delegates to the matching instance-filling
	/// method.
	/// </summary>
	public static HaloOneDatas Deserialize(System.IO.Stream stream)
	{
		HaloOneDatas instance = new HaloOneDatas();
		Deserialize(stream, instance);
		return instance;
	}
	
	public static HaloOneDatas DeserializeLengthDelimited(System.IO.Stream stream)
	{
		HaloOneDatas instance = new HaloOneDatas();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	
	public static HaloOneDatas DeserializeLength(System.IO.Stream stream, int length)
	{
		HaloOneDatas instance = new HaloOneDatas();
		DeserializeLength(stream, length, instance);
		return instance;
	}
	
	
	public static HaloOneDatas Deserialize(byte[] buffer)
	{
		HaloOneDatas instance = new HaloOneDatas();
		using (var ms = new System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	/// <summary>
	/// The instance is not reset first: fields missing from the buffer keep their prior values, so
	/// a reused object should be cleared before decoding into it.
	/// </summary>
	public static HaloOneDatas Deserialize(byte[] buffer, HaloOneDatas instance)
	{
		using (var ms = new System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	/// <summary>
	/// Reads until end of stream with no length bound. Each key byte is the field number times
	/// eight with wire type 0, so 8 to 40 are fields 1 to 5, and 56 and 64 are fields 7 and 8. Key
	/// 48, field 6, has no case and is skipped by the default branch like any unknown field.
	/// </summary>
	public static HaloOneDatas Deserialize(System.IO.Stream stream, HaloOneDatas instance)
	{
		
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			
			switch (keyByte)
			{
				case 8:
					instance.HaloID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 16:
					instance.HaloStep = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 24:
					instance.Skylang = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 32:
					instance.Territory = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 40:
					instance.Human = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 56:
					instance.IsLimit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 64:
					instance.LimitTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				default:
					// Multi-byte or unknown keys are parsed here; field 0 is treated as stream
					// corruption, and anything else is skipped according to its wire type.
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
	
	public static HaloOneDatas DeserializeLengthDelimited(System.IO.Stream stream, HaloOneDatas instance)
	{
		// HaloInfo calls this with the stream on this element's length prefix. A prefix of 14 read
		// at position 40 leaves position 41, so decoding stops at 55 and the parent resumes from
		// there.
		long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		while (true)
		{
			// Stopping exactly on the limit is normal; going past it means a field crossed the
			// declared length, which is reported as an error.
			if(stream.Position >= limit)
				if (stream.Position == limit)
					break;
				else
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
			int keyByte = stream.ReadByte();
			// Running out of bytes before the limit means the message was cut short.
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			
			switch (keyByte)
			{
				case 8:
					instance.HaloID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 16:
					instance.HaloStep = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 24:
					instance.Skylang = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 32:
					instance.Territory = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 40:
					instance.Human = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 56:
					instance.IsLimit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 64:
					instance.LimitTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
	
	public static HaloOneDatas DeserializeLength(System.IO.Stream stream, int length, HaloOneDatas instance)
	{
		// No prefix is read here; the caller's length alone sets where decoding must stop.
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
					instance.HaloID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 16:
					instance.HaloStep = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 24:
					instance.Skylang = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 32:
					instance.Territory = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 40:
					instance.Human = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 56:
					instance.IsLimit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 64:
					instance.LimitTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
	
	
	public static void Serialize(System.IO.Stream stream, HaloOneDatas instance)
	{
		// The ThreadStatic initializer only runs for the first thread, so this check gives every
		// other thread its own stack.
		if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		var msField = stack.Pop();
		
		// Each field is a key byte followed by a varint of 1 to 5 bytes, so a cleared entry
		// encodes as 14 bytes: seven keys, each followed by 00.
		stream.WriteByte(8);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.HaloID);
		
		stream.WriteByte(16);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.HaloStep);
		
		stream.WriteByte(24);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Skylang);
		
		stream.WriteByte(32);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Territory);
		
		stream.WriteByte(40);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Human);
		
		stream.WriteByte(56);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.IsLimit);
		
		stream.WriteByte(64);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.LimitTime);
		
		stack.Push(msField);
	}
	
	/// <summary>
	/// Returns a new array holding exactly the encoded body, with no length prefix.
	/// </summary>
	public static byte[] SerializeToBytes(HaloOneDatas instance)
	{
		using(var ms = new System.IO.MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	
	/// <summary>
	/// Produces what DeserializeLengthDelimited reads: a varint length, then the body. A cleared
	/// entry gives 0E followed by its 14 bytes.
	/// </summary>
	public static void SerializeLengthDelimited(System.IO.Stream stream, HaloOneDatas instance)
	{
		byte[] buffer = SerializeToBytes(instance);
		
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
		
		stream.Write(buffer, 0, buffer.Length);
	}
	
	[System.ThreadStaticAttribute]
	private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
}

}
