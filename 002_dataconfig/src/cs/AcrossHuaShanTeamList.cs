/*
 * Holds a numeric ID and a list of ChallengeTeamInfo entries and converts them to and from the
 * protocol buffer wire format, with the ID as field 1 and each team as a length-prefixed field 2.
 * Team objects are recycled through TeamListCacheList: the constructor pre-fills it with 50
 * objects, the deserializers take one for each incoming team, and Clear hands every listed team
 * back. Deserializing into an existing instance appends to TeamList, so Clear should run first
 * when an instance is reused. Serialize writes each team into a per-thread scratch MemoryStream
 * first, so that team's byte length can be written before it.
 */
namespace cs
{
	using p = global::SilentOrbit.ProtocolBuffers.ProtocolParser;
	using pb = global::SilentOrbit.ProtocolBuffers;
	using scg = global::System.Collections.Generic;
public class AcrossHuaShanTeamList {

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public AcrossHuaShanTeamList() {
        // Created before InitAllCacheList and Clear, so a new instance starts with an empty,
        // non-null list that the deserializers append to.
        TeamList = new global::System.Collections.Generic.List<cs.ChallengeTeamInfo>();
        InitAllCacheList();
        Clear();
    }

    /// <summary>
    /// Pool of spare team objects. 50 is only the starting size: the pool grows when objects made
    /// on demand by GetFreeTeamListElement are later returned.
    /// </summary>
    public scg::List<ChallengeTeamInfo> TeamListCacheList = new scg::List<ChallengeTeamInfo>(50);

	public uint ID { get; set; }
	public scg::List<ChallengeTeamInfo> TeamList { get; set; }
    
	
	/// <summary>
	/// Resets ID to 0 and moves every team back to the pool before emptying the list, so the next
	/// deserialization reuses those objects instead of allocating new ones.
	/// </summary>
	public void Clear()
	{
		ID = 0;
			if (TeamList != null)
		{
		    for (var i = 0; i < this.TeamList.Count; i++)
		    {
		        this.TeamList[i].Clear();
                this.ReturnTeamListElement(this.TeamList[i]);
		    }
			        TeamList.Clear();
		}
			}
	
	public void InitAllCacheList()
	{
		TeamListCacheList.Clear();
	    // Clears the pool before adding 50 new objects, so calling this again replaces the pool
	    // rather than growing it.
	    for (int i = 0; i < 50; i++)
	    {
	        TeamListCacheList.Add(new ChallengeTeamInfo());
	    }
	}


    /// <summary>
    /// Takes the first pooled object, or makes a new one when the pool is empty, so callers always
    /// get an element. The object is not cleared here, because ReturnTeamListElement clears it when
    /// it goes back into the pool.
    /// </summary>
    public ChallengeTeamInfo GetFreeTeamListElement()
    {
        ChallengeTeamInfo element = null;
        if (TeamListCacheList.Count > 0)
        {
            element = TeamListCacheList[0];
            TeamListCacheList.RemoveAt(0);
        }
        else
        {
            element = new ChallengeTeamInfo();
        }
        return element;
    }

    public void ReturnTeamListElement(ChallengeTeamInfo element)
    {
        // The reference search over the whole pool keeps one object from being stored twice, which
        // would later let GetFreeTeamListElement hand the same object to two list slots.
        bool isCached = false;
        for (int i = 0; i < TeamListCacheList.Count; i++)
        {
            if (TeamListCacheList[i] == element)
            {
                isCached = true;
                break;
            }
        }
        if (!isCached)
        {
            element.Clear();
            TeamListCacheList.Add(element);
        }
    }

    

	/// <summary>
	/// Read from stream and Deserialize data
	/// </summary>
	public static AcrossHuaShanTeamList Deserialize(global::System.IO.Stream stream)
	{
        var instance = new AcrossHuaShanTeamList();
        Deserialize(stream, instance);
        return instance;
	}

	/// <summary>
	/// Read a length-prefixed message from stream into a new instance
	/// </summary>
	public static AcrossHuaShanTeamList DeserializeLengthDelimited(global::System.IO.Stream stream)
	{
		var instance = new AcrossHuaShanTeamList();
		AcrossHuaShanTeamList.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	/// <summary>
	/// Read a message of the given length from stream into a new instance
	/// </summary>
	public static AcrossHuaShanTeamList DeserializeLength(global::System.IO.Stream stream, int length)
	{
		var instance = new AcrossHuaShanTeamList();
		AcrossHuaShanTeamList.DeserializeLength(stream, length, instance);
		return instance;
	}

	public static AcrossHuaShanTeamList Deserialize(byte[] buffer)
	{
		var instance = new AcrossHuaShanTeamList();
		using (var stream = new global::System.IO.MemoryStream(buffer))
		    Deserialize(stream, instance);
		return instance;
	}

	public static AcrossHuaShanTeamList Deserialize(byte[] buffer, AcrossHuaShanTeamList instance)
	{
		using (var stream = new global::System.IO.MemoryStream(buffer))
			Deserialize(stream, instance);
		return instance;
	}

	public static AcrossHuaShanTeamList Deserialize(global::System.IO.Stream stream, AcrossHuaShanTeamList instance)
	{
        if (instance.TeamList == null)
		    instance.TeamList = new global::System.Collections.Generic.List<cs.ChallengeTeamInfo>();
		// Reads until ReadByte reports end of stream (-1). There is no length prefix, so all
		// remaining bytes belong to this message.
		while (true) {
			int tag = stream.ReadByte();
			switch (tag) {
				case -1:
				    return instance;
				// Tag 8 is field 1 with varint wire type ((1 << 3) | 0). Tag 18 below is field 2
				// with length-delimited wire type ((2 << 3) | 2).
				case 8: {
					instance.ID = (uint)p.ReadUInt32(stream);
					continue;
				}
				case 18: {
					    // Each team reuses a pooled object, which
					    // ChallengeTeamInfo.DeserializeLengthDelimited fills using the team's own
					    // length prefix; the result is then appended.
					    var subBuilder = instance.GetFreeTeamListElement();

					instance.TeamList.Add(ChallengeTeamInfo.DeserializeLengthDelimited(stream, subBuilder));
					continue;
				}
			}

			// Any other tag byte is parsed as a full key, which may span more bytes for larger
			// field numbers. Its value is then skipped, so unknown fields do not stop parsing.
			pb::Key key = p.ReadKey((byte)tag, stream);
			uint fieldNumber = key.Field;
			if (fieldNumber == 0) {
				throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			}

			p.SkipKey(stream, key);
		}
	}


	public static AcrossHuaShanTeamList DeserializeLengthDelimited(global::System.IO.Stream stream, AcrossHuaShanTeamList instance)
	{
	    if (instance.TeamList == null)
	        instance.TeamList = new global::System.Collections.Generic.List<cs.ChallengeTeamInfo>();

		// The varint prefix becomes an absolute end position. For example, length 5 read when
		// Position is 10 gives a limit of 15. This needs a stream that reports Position.
		long limit = p.ReadUInt32(stream);
		limit += stream.Position;
		while (stream.Position < limit) {
			int tag = stream.ReadByte();
			// Running out of bytes before the limit is an error here, unlike the unbounded
			// Deserialize, where -1 ends the message.
			if (tag == -1)
				throw new global::System.IO.EndOfStreamException();
			
			switch (tag) {
				case 8: {
					instance.ID = (uint)p.ReadUInt32(stream);
					continue;
				}
				case 18: {
					var subBuilder = instance.GetFreeTeamListElement();
					instance.TeamList.Add(ChallengeTeamInfo.DeserializeLengthDelimited(stream, subBuilder));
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

		// A value that ran across the limit leaves Position beyond it, and that is rejected here
		// rather than accepted.
		if (stream.Position != limit) throw new pb::ProtocolBufferException("Read past max limit");
		return instance;
	}


	public static AcrossHuaShanTeamList DeserializeLength(global::System.IO.Stream stream, int length, AcrossHuaShanTeamList instance)
	{
	    if (instance.TeamList == null)
	        instance.TeamList = new global::System.Collections.Generic.List<cs.ChallengeTeamInfo>();

	    // Same bounded loop as DeserializeLengthDelimited, but the caller supplies the length
	    // instead of it being read from a prefix.
	    long limit = stream.Position + length;
		while (stream.Position < limit) {
			int tag = stream.ReadByte();
			if (tag == -1)
				throw new global::System.IO.EndOfStreamException();
			
			switch (tag) {
				case 8: {
					instance.ID = (uint)p.ReadUInt32(stream);
					continue;
				}
				case 18: {
					var subBuilder = instance.GetFreeTeamListElement();
					instance.TeamList.Add(ChallengeTeamInfo.DeserializeLengthDelimited(stream, subBuilder));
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
	/// ThreadStatic fields get their initializer value only on the first thread that touches the
	/// class, so other threads see null here. Serialize creates the stack on first use in each
	/// thread.
	/// </summary>
	[global::System.ThreadStatic]
	private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
	
	/// <summary>
	/// Serializes the specified instance.
	/// </summary>
	public static void Serialize(global::System.IO.Stream stream, AcrossHuaShanTeamList instance)
	{
		if (stack == null)
			stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		var ms = stack.Pop();
		
		//ID
		stream.WriteByte((byte)(8));
		// ID is written even when it is 0, so field 1 is always present on the wire.
		p.WriteUInt32(stream, instance.ID);
		if (instance.TeamList != null)
			foreach (var value in instance.TeamList)
			{
			    stream.WriteByte((byte)(18));
			    // The scratch stream is emptied for each team, so its Length is exactly that
			    // team's encoded size; that size is written as the varint prefix before the bytes
			    // are copied.
			    ms.SetLength(0);
			    ChallengeTeamInfo.Serialize(ms, value);
			    var length = (uint)ms.Length;
			    p.WriteUInt32(stream, length);
			    ms.WriteTo(stream);
			}
		stack.Push(ms);
	}


	public static byte[] SerializeToBytes(AcrossHuaShanTeamList instance)
	{
		using (var stream = new global::System.IO.MemoryStream())
		{
			Serialize(stream, instance);
			return stream.ToArray();
		}
	}

	public static void SerializeLengthDelimited(global::System.IO.Stream stream, AcrossHuaShanTeamList instance)
	{
		// Serializes to a byte array first, because the length prefix must be known before the
		// body is written.
		var data = AcrossHuaShanTeamList.SerializeToBytes(instance);
		p.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}

}
}
