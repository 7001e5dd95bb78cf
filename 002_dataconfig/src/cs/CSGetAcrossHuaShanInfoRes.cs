/*
 * Carries a response made of a signed RetCode (field 1), a list of AcrossHuaShanGropInfo groups
 * (field 2, each length-prefixed) and a GroupID (field 3), and converts it to and from the
 * protocol buffer wire format. Group objects are recycled through GroupInfoListCacheList: the
 * constructor fills it with 50 objects, each deserializer takes one per incoming group, and Clear
 * returns every listed group to it. The deserializers add to whatever GroupInfoList already holds,
 * so a reused instance needs Clear first. Serialize writes each group into a per-thread scratch
 * MemoryStream, so the group's size can be written ahead of it.
 */
namespace cs
{
	using p = global::SilentOrbit.ProtocolBuffers.ProtocolParser;
	using pb = global::SilentOrbit.ProtocolBuffers;
	using scg = global::System.Collections.Generic;
public class CSGetAcrossHuaShanInfoRes {

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public CSGetAcrossHuaShanInfoRes() {
        // Created before the pool and Clear run, so the deserializers always have a non-null list
        // to append to on a new instance.
        GroupInfoList = new global::System.Collections.Generic.List<cs.AcrossHuaShanGropInfo>();
        InitAllCacheList();
        Clear();
    }

    /// <summary>
    /// Spare group objects. The pool starts with 50 and grows when objects made by
    /// GetFreeGroupInfoListElement, after the pool ran dry, are later handed back.
    /// </summary>
    public scg::List<AcrossHuaShanGropInfo> GroupInfoListCacheList = new scg::List<AcrossHuaShanGropInfo>(50);

	public int RetCode { get; set; }
	public scg::List<AcrossHuaShanGropInfo> GroupInfoList { get; set; }
	public uint GroupID { get; set; }
    
	
	/// <summary>
	/// Zeroes RetCode and GroupID and returns each group object to the pool before emptying the
	/// list. ReturnGroupInfoListElement clears each object again before storing it.
	/// </summary>
	public void Clear()
	{
					RetCode = 0;
			if (GroupInfoList != null)
		{
		    for (var i = 0; i < this.GroupInfoList.Count; i++)
		    {
		        this.GroupInfoList[i].Clear();
                this.ReturnGroupInfoListElement(this.GroupInfoList[i]);
		    }
			        GroupInfoList.Clear();
		}
			GroupID = 0;
	}
	
	public void InitAllCacheList()
	{
		GroupInfoListCacheList.Clear();
	    // Clearing first means a second call leaves exactly 50 fresh objects rather than adding 50
	    // more.
	    for (int i = 0; i < 50; i++)
	    {
	        GroupInfoListCacheList.Add(new AcrossHuaShanGropInfo());
	    }
	}


    /// <summary>
    /// Takes the pool's first object, or a new one if the pool is empty, so a message with more
    /// than 50 groups still decodes.
    /// </summary>
    public AcrossHuaShanGropInfo GetFreeGroupInfoListElement()
    {
        AcrossHuaShanGropInfo element = null;
        if (GroupInfoListCacheList.Count > 0)
        {
            element = GroupInfoListCacheList[0];
            GroupInfoListCacheList.RemoveAt(0);
        }
        else
        {
            element = new AcrossHuaShanGropInfo();
        }
        return element;
    }

    public void ReturnGroupInfoListElement(AcrossHuaShanGropInfo element)
    {
        // Searching by reference keeps one object from appearing twice in the pool, which would
        // later let two list entries share it.
        bool isCached = false;
        for (int i = 0; i < GroupInfoListCacheList.Count; i++)
        {
            if (GroupInfoListCacheList[i] == element)
            {
                isCached = true;
                break;
            }
        }
        if (!isCached)
        {
            element.Clear();
            GroupInfoListCacheList.Add(element);
        }
    }

    

	/// <summary>
	/// Read from stream and Deserialize data
	/// </summary>
	public static CSGetAcrossHuaShanInfoRes Deserialize(global::System.IO.Stream stream)
	{
        var instance = new CSGetAcrossHuaShanInfoRes();
        Deserialize(stream, instance);
        return instance;
	}

	/// <summary>
	/// Read a length-prefixed message from stream into a new instance
	/// </summary>
	public static CSGetAcrossHuaShanInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
	{
		var instance = new CSGetAcrossHuaShanInfoRes();
		CSGetAcrossHuaShanInfoRes.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	/// <summary>
	/// Read a message of the given length from stream into a new instance
	/// </summary>
	public static CSGetAcrossHuaShanInfoRes DeserializeLength(global::System.IO.Stream stream, int length)
	{
		var instance = new CSGetAcrossHuaShanInfoRes();
		CSGetAcrossHuaShanInfoRes.DeserializeLength(stream, length, instance);
		return instance;
	}

	public static CSGetAcrossHuaShanInfoRes Deserialize(byte[] buffer)
	{
		var instance = new CSGetAcrossHuaShanInfoRes();
		using (var stream = new global::System.IO.MemoryStream(buffer))
		    Deserialize(stream, instance);
		return instance;
	}

	public static CSGetAcrossHuaShanInfoRes Deserialize(byte[] buffer, CSGetAcrossHuaShanInfoRes instance)
	{
		using (var stream = new global::System.IO.MemoryStream(buffer))
			Deserialize(stream, instance);
		return instance;
	}

	public static CSGetAcrossHuaShanInfoRes Deserialize(global::System.IO.Stream stream, CSGetAcrossHuaShanInfoRes instance)
	{
        if (instance.GroupInfoList == null)
		    instance.GroupInfoList = new global::System.Collections.Generic.List<cs.AcrossHuaShanGropInfo>();
		while (true) {
			int tag = stream.ReadByte();
			switch (tag) {
				case -1:
				    return instance;
				case 8: {
					// RetCode travels as a 64-bit varint and is cast back to int, so negative
					// values survive. For example, -1 is written as ten bytes encoding all ones
					// and is truncated back to -1 here.
					instance.RetCode = (int)p.ReadUInt64(stream);
					continue;
				}
				case 18: {
					    var subBuilder = instance.GetFreeGroupInfoListElement();

					instance.GroupInfoList.Add(AcrossHuaShanGropInfo.DeserializeLengthDelimited(stream, subBuilder));
					continue;
				}
				// Tag 24 is field 3 with varint wire type ((3 << 3) | 0).
				case 24: {
					instance.GroupID = (uint)p.ReadUInt32(stream);
					continue;
				}
			}

			// Any tag not matched above is parsed as a full key and its value skipped, so fields
			// this class does not know are passed over.
			pb::Key key = p.ReadKey((byte)tag, stream);
			uint fieldNumber = key.Field;
			if (fieldNumber == 0) {
				throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			}

			p.SkipKey(stream, key);
		}
	}


	public static CSGetAcrossHuaShanInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, CSGetAcrossHuaShanInfoRes instance)
	{
	    if (instance.GroupInfoList == null)
	        instance.GroupInfoList = new global::System.Collections.Generic.List<cs.AcrossHuaShanGropInfo>();

		// The limit is the varint prefix added to the current Position. For example, a prefix of
		// 12 read at Position 4 makes the loop stop at 16.
		long limit = p.ReadUInt32(stream);
		limit += stream.Position;
		while (stream.Position < limit) {
			int tag = stream.ReadByte();
			// Hitting end of stream before the limit means the prefix promised more bytes than
			// exist.
			if (tag == -1)
				throw new global::System.IO.EndOfStreamException();
			
			switch (tag) {
				case 8: {
					instance.RetCode = (int)p.ReadUInt64(stream);
					continue;
				}
				case 18: {
					var subBuilder = instance.GetFreeGroupInfoListElement();
					instance.GroupInfoList.Add(AcrossHuaShanGropInfo.DeserializeLengthDelimited(stream, subBuilder));
					continue;
				}
				case 24: {
					instance.GroupID = (uint)p.ReadUInt32(stream);
					continue;
				}
			}

			pb::Key key = p.ReadKey((byte)tag, stream);
			uint fieldNumber = key.Field;
			if (fieldNumber == 0) {
				throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			}

			p.SkipKey(stream, key);
		}

		// A skipped or nested value that crossed the limit leaves Position past it and is rejected
		// here.
		if (stream.Position != limit) throw new pb::ProtocolBufferException("Read past max limit");
		return instance;
	}


	public static CSGetAcrossHuaShanInfoRes DeserializeLength(global::System.IO.Stream stream, int length, CSGetAcrossHuaShanInfoRes instance)
	{
	    if (instance.GroupInfoList == null)
	        instance.GroupInfoList = new global::System.Collections.Generic.List<cs.AcrossHuaShanGropInfo>();

	    // Bounded by the caller's length instead of a prefix. A negative length skips the loop and
	    // then fails the end check.
	    long limit = stream.Position + length;
		while (stream.Position < limit) {
			int tag = stream.ReadByte();
			if (tag == -1)
				throw new global::System.IO.EndOfStreamException();
			
			switch (tag) {
				case 8: {
					instance.RetCode = (int)p.ReadUInt64(stream);
					continue;
				}
				case 18: {
					var subBuilder = instance.GetFreeGroupInfoListElement();
					instance.GroupInfoList.Add(AcrossHuaShanGropInfo.DeserializeLengthDelimited(stream, subBuilder));
					continue;
				}
				case 24: {
					instance.GroupID = (uint)p.ReadUInt32(stream);
					continue;
				}
			}

			pb::Key key = p.ReadKey((byte)tag, stream);
			uint fieldNumber = key.Field;
			if (fieldNumber == 0) {
				throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			}

			p.SkipKey(stream, key);
		}

		if (stream.Position != limit) throw new pb::ProtocolBufferException("Read past max limit");
		return instance;
	}


	
	/// <summary>
	/// ThreadStatic fields are initialized only for the first thread, so Serialize creates the
	/// stack when it finds null on another thread.
	/// </summary>
	[global::System.ThreadStatic]
	private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
	
	/// <summary>
	/// Serializes the specified instance.
	/// </summary>
	public static void Serialize(global::System.IO.Stream stream, CSGetAcrossHuaShanInfoRes instance)
	{
		if (stack == null)
			stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		var ms = stack.Pop();
		
		//RetCode
		stream.WriteByte((byte)(8));
		// Casting to ulong sign-extends negative values, so a negative RetCode is written as a
		// ten-byte varint. RetCode is written even when it is 0.
		p.WriteUInt64(stream, (ulong)instance.RetCode);
		if (instance.GroupInfoList != null)
			foreach (var value in instance.GroupInfoList)
			{
			    stream.WriteByte((byte)(18));
			    // Reset for each group, so ms.Length equals this group's encoded size; that size
			    // is written as the varint prefix before the bytes are copied.
			    ms.SetLength(0);
			    AcrossHuaShanGropInfo.Serialize(ms, value);
			    var length = (uint)ms.Length;
			    p.WriteUInt32(stream, length);
			    ms.WriteTo(stream);
			}
		
		//GroupID
		stream.WriteByte((byte)(24));
		// GroupID is written even when it is 0, so field 3 always appears after the groups.
		p.WriteUInt32(stream, instance.GroupID);
		stack.Push(ms);
	}


	public static byte[] SerializeToBytes(CSGetAcrossHuaShanInfoRes instance)
	{
		using (var stream = new global::System.IO.MemoryStream())
		{
			Serialize(stream, instance);
			return stream.ToArray();
		}
	}

	public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSGetAcrossHuaShanInfoRes instance)
	{
		// The body is built first because its length must be written before it.
		var data = CSGetAcrossHuaShanInfoRes.SerializeToBytes(instance);
		p.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}

}
}
