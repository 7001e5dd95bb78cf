/*
 * Holds one multi-level clear-account notification as a protocol buffer message and converts it to
 * and from the wire format with the SilentOrbit parser. Reading goes through one of three loops
 * that branch on each key byte: they fill scalar fields, reuse or create the nested
 * ClearAccountInfo, and append list entries drawn from per-instance pools of GoodJobData and
 * TeamMemberInfo objects. Clear hands those list entries back to the pools. Parsing appends to
 * lists rather than replacing them, so a caller that reuses an instance should call Clear before
 * parsing again. Writing emits the fields in field-number order and buffers each nested message in
 * a thread-static MemoryStream to learn its length first. The nested TeamMemberInfo class follows
 * the same pattern for its own four fields.
 */
using System.Collections.Generic;
namespace cs {
/// <summary>
/// Each instance owns its two pools of 50 preallocated elements, so pooled objects are never shared
/// between messages.
/// </summary>
public class CSMultiLevelClearAccountNotify
{
//==================================膜版类开始================================//

    [System.ThreadStatic]
    private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

//==================================膜版类结束================================//

    public CSMultiLevelClearAccountNotify()
    {
        // The lists are created before InitAllCacheList and Clear run, so Clear finds them
        // non-null. They are still empty at this point, so Clear returns nothing to the pools.
        GoodJob = new List<GoodJobData>();
        TeamMemberInfoList = new List<TeamMemberInfo>();

        // Fills both pools with 50 fresh objects each, so the first 50 entries of each list parsed
        // into this instance need no new allocation.
        InitAllCacheList();

        // ClearAccountInfo is still null here and stays null; only the scalar fields are set to 0.
        this.Clear();
    }

    /// <summary>
    /// Field 1, a nested message. Null means absent, and Serialize then leaves it out. Clear
    /// empties it in place rather than setting it to null.
    /// </summary>
    public ClearAccountInfo ClearAccountInfo { get; set; }

    /// <summary>
    /// Field 2, repeated. Entries parsed from a stream come from GoodJobCacheList and go back there
    /// on Clear.
    /// </summary>
    public List<GoodJobData> GoodJob { get; set; }

    /// <summary>
    /// Fields 3 to 7 and 9 are varints held as int. Serialize always writes them, even when they
    /// are zero.
    /// </summary>
    public int Mark { get; set; }

    public int PassTime { get; set; }

    public int FightMark { get; set; }

    public int BossNum { get; set; }

    public int KillBossNum { get; set; }

    /// <summary>
    /// Field 8, repeated. Each entry needs RoleID set, or Serialize throws.
    /// </summary>
    public List<TeamMemberInfo> TeamMemberInfoList { get; set; }

    public int RewardType { get; set; }

    public void Clear()
    {
        // The existing ClearAccountInfo object is kept and only its contents are reset, so a later
        // parse fills the same object.
        if (this.ClearAccountInfo != null)
        {
            this.ClearAccountInfo.Clear();
        }

        if (this.GoodJob != null)
        {
            // Each entry goes back to the pool before the list is emptied. ReturnGoodJobElement
            // skips an object already in the pool, so it is never pooled twice.
            for (int i = 0; i < this.GoodJob.Count; ++i)
            {
                this.GoodJob[i].Clear();
                ReturnGoodJobElement(this.GoodJob[i]);
            }

            this.GoodJob.Clear();
        }

        // Scalars return to 0, which Serialize will still write out.
        this.Mark = 0;
        this.PassTime = 0;
        this.FightMark = 0;
        this.BossNum = 0;
        this.KillBossNum = 0;

        if (this.TeamMemberInfoList != null)
        {
            // Same return-then-empty order as GoodJob, using the TeamMemberInfo pool.
            for (int i = 0; i < this.TeamMemberInfoList.Count; ++i)
            {
                this.TeamMemberInfoList[i].Clear();
                ReturnTeamMemberInfoListElement(this.TeamMemberInfoList[i]);
            }

            this.TeamMemberInfoList.Clear();
        }

        this.RewardType = 0;
    }

    // List缓存对象
    public List<GoodJobData> GoodJobCacheList = new List<GoodJobData>(50);
    /// <summary>
    /// Pools are public per-instance lists. The initial capacity of 50 matches the fill count in
    /// InitAllCacheList, but the lists grow past it when more objects are returned.
    /// </summary>
    public List<TeamMemberInfo> TeamMemberInfoListCacheList = new List<TeamMemberInfo>(50);

    //初始化缓存列表，全部实例化缓存备用
    public void InitAllCacheList()
    {
        // Clearing first means a second call resets the pool to exactly 50 fresh objects, dropping
        // any returned ones rather than adding to them.
        GoodJobCacheList.Clear();
        for (int i = 0; i < 50; ++i)
        {
            GoodJobCacheList.Add(new GoodJobData());
        }

        TeamMemberInfoListCacheList.Clear();
        for (int i = 0; i < 50; ++i)
        {
            TeamMemberInfoListCacheList.Add(new TeamMemberInfo());
        }
    }

    //GoodJobData 对象缓存.
    public GoodJobData GetFreeGoodJobElement()
    {
        // Takes from the front of the pool. RemoveAt(0) shifts the remaining items, so each take
        // costs time in proportion to the pool size.
        GoodJobData retElement = null;
        if (this.GoodJobCacheList.Count > 0)
        {
            retElement = this.GoodJobCacheList[0];
            this.GoodJobCacheList.RemoveAt(0);
        }
        else
        {
            // When the pool is empty, a new object is made. It joins the pool when returned, so 60
            // GoodJob entries parsed and then cleared leave 60 pooled objects: 50 original and 10
            // new.
            retElement = new GoodJobData();
        }
        
        return retElement;
    }

    public void ReturnGoodJobElement(GoodJobData element)
    {
        // The scan compares by reference; the object casts bypass any == overload. Returning the
        // same object twice therefore leaves a single copy in the pool.
        bool isElementWasInCache = false;

        for (int i = 0; i < this.GoodJobCacheList.Count; ++i)
        {
            if ((object)this.GoodJobCacheList[i] == (object)element)
            {
                isElementWasInCache = true;
                break;
            }
        }

        if (!isElementWasInCache)
        {
            // Clearing here means pooled objects are empty whenever GetFreeGoodJobElement hands
            // them out.
            element.Clear();
            this.GoodJobCacheList.Add(element);
        }
    }

    //TeamMemberInfo 对象缓存.
    public TeamMemberInfo GetFreeTeamMemberInfoListElement()
    {
        // Same front-of-pool take as GetFreeGoodJobElement, falling back to a new TeamMemberInfo
        // when the pool is empty.
        TeamMemberInfo retElement = null;
        if (this.TeamMemberInfoListCacheList.Count > 0)
        {
            retElement = this.TeamMemberInfoListCacheList[0];
            this.TeamMemberInfoListCacheList.RemoveAt(0);
        }
        else
        {
            retElement = new TeamMemberInfo();
        }

        return retElement;
    }

    public void ReturnTeamMemberInfoListElement(TeamMemberInfo element)
    {
        // The reference scan prevents the same TeamMemberInfo from entering the pool twice.
        bool isElementWasInCache = false;

        for (int i = 0; i < this.TeamMemberInfoListCacheList.Count; ++i)
        {
            if ((object)this.TeamMemberInfoListCacheList[i] == (object)element)
            {
                isElementWasInCache = true;
                break;
            }
        }

        if (!isElementWasInCache)
        {
            // The returned entry keeps its RoleID and FaticonID objects; TeamMemberInfo.Clear only
            // resets their contents.
            element.Clear();
            this.TeamMemberInfoListCacheList.Add(element);
        }
    }

//==================================膜版函数开始================================//

	public static CSMultiLevelClearAccountNotify Deserialize(System.IO.Stream stream)
	{
		// Reads until the stream ends, so the whole remaining stream must be this one message.
		var instance = new CSMultiLevelClearAccountNotify();
		Deserialize(stream, instance);
		return instance;
	}

	/// <summary>
	/// Read a embedded message field
	/// </summary>
	public static CSMultiLevelClearAccountNotify DeserializeLengthDelimited(System.IO.Stream stream)
	{
		// Expects a varint byte count in front of the message body.
		var instance = new CSMultiLevelClearAccountNotify();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	/// <summary>
	/// The caller supplies the byte count instead of reading a prefix.
	/// </summary>
	public static CSMultiLevelClearAccountNotify DeserializeLength(System.IO.Stream stream, int length)
	{
		var instance = new CSMultiLevelClearAccountNotify();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	// Parse from byte[]
    public static CSMultiLevelClearAccountNotify Deserialize(byte[] buffer)
    {
        CSMultiLevelClearAccountNotify instance;
        // The whole buffer is treated as one message, and the MemoryStream is disposed once
        // parsing finishes.
        using (var stream = new System.IO.MemoryStream(buffer))
            instance = Deserialize(stream);
        return instance;
    }

    // Parse from byte[]
    public static CSMultiLevelClearAccountNotify Deserialize(byte[] buffer, CSMultiLevelClearAccountNotify instance)
    {
        // Fills the given instance without resetting it. Call Clear first, or the lists keep their
        // old entries and the new ones are appended after them.
        using (var stream = new System.IO.MemoryStream(buffer))
            Deserialize(stream, instance);
        return instance;
    }

	public static CSMultiLevelClearAccountNotify Deserialize(System.IO.Stream stream, CSMultiLevelClearAccountNotify instance)
	{
		// The lists can be set to null through the public setters, so they are recreated here to
		// give the Add calls below a target.
		if (instance.GoodJob == null)
			instance.GoodJob = new List<GoodJobData>();
		if (instance.TeamMemberInfoList == null)
			instance.TeamMemberInfoList = new List<TeamMemberInfo>();
		while (true)
		{
			// Every known key fits in one byte, computed as field number times 8 plus wire type.
			// For example, 66 = 8*8 + 2 is field 8, length-delimited. A result of -1 means end of
			// stream and is the only normal exit.
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
			{
				break;
			}
            GoodJobData goodJobElement;
            TeamMemberInfo teamMemberInfoListElement;
			switch (keyByte)
			{
				case 10:
                    // An existing ClearAccountInfo is parsed into in place instead of being
                    // replaced by a new object.
                    if (instance.ClearAccountInfo == null)
                        instance.ClearAccountInfo = ClearAccountInfo.DeserializeLengthDelimited(stream);
                    else
                        ClearAccountInfo.DeserializeLengthDelimited(stream, instance.ClearAccountInfo);
					continue;
				case 18:
                    // Each occurrence of key 18 takes one pooled element, parses into it and
                    // appends it, so list order follows stream order.
                    goodJobElement = instance.GetFreeGoodJobElement();
                    instance.GoodJob.Add(GoodJobData.DeserializeLengthDelimited(stream, goodJobElement));
					continue;
				case 24:
					// Casting the varint to int keeps the low 32 bits. A negative value that
					// Serialize wrote as a sign-extended 64-bit varint comes back intact: -1
					// becomes 0xFFFFFFFFFFFFFFFF and returns as -1.
					instance.Mark = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.PassTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 40:
					instance.FightMark = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 48:
					instance.BossNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 56:
					instance.KillBossNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 66:
                    teamMemberInfoListElement = instance.GetFreeTeamMemberInfoListElement();
                    instance.TeamMemberInfoList.Add(TeamMemberInfo.DeserializeLengthDelimited(stream, teamMemberInfoListElement));
					continue;
				case 72:
					instance.RewardType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					// Any other key, including multi-byte keys for field numbers 16 and above, is
					// decoded in full and its value is skipped by wire type. Unknown fields are
					// dropped, not kept.
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					// Field 0 never occurs in valid data, so seeing it means reading has lost its
					// place in the stream.
					if ((int)key.Field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}

		
		return instance;
	}

	/// <summary>
	/// Read a embedded message field
	/// </summary>
	public static CSMultiLevelClearAccountNotify DeserializeLengthDelimited(System.IO.Stream stream, CSMultiLevelClearAccountNotify instance)
	{
		if (instance.GoodJob == null)
			instance.GoodJob = new List<GoodJobData>();
		if (instance.TeamMemberInfoList == null)
			instance.TeamMemberInfoList = new List<TeamMemberInfo>();
		// The length counts from the position just after the prefix, so limit becomes an absolute
		// stream position. This requires a stream that reports Position.
		long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			// Running out of data before the limit is an error here, unlike the top-level
			// Deserialize, where end of stream ends parsing normally.
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
            GoodJobData goodJobElement;
            TeamMemberInfo teamMemberInfoListElement;
			switch (keyByte)
			{
				case 10:
                    if (instance.ClearAccountInfo == null)
                        instance.ClearAccountInfo = ClearAccountInfo.DeserializeLengthDelimited(stream);
                    else
                        ClearAccountInfo.DeserializeLengthDelimited(stream, instance.ClearAccountInfo);
					continue;
				case 18:
                    goodJobElement = instance.GetFreeGoodJobElement();
                    instance.GoodJob.Add(GoodJobData.DeserializeLengthDelimited(stream, goodJobElement));
					continue;
				case 24:
					instance.Mark = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.PassTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 40:
					instance.FightMark = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 48:
					instance.BossNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 56:
					instance.KillBossNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 66:
                    teamMemberInfoListElement = instance.GetFreeTeamMemberInfoListElement();
                    instance.TeamMemberInfoList.Add(TeamMemberInfo.DeserializeLengthDelimited(stream, teamMemberInfoListElement));
					continue;
				case 72:
					instance.RewardType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if ((int)key.Field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}

		// If the last field's value ran past the limit, Position ends up beyond it, and the
		// message is rejected rather than accepted.
		if (stream.Position != limit)
			throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

		return instance;
	}

	public static CSMultiLevelClearAccountNotify DeserializeLength(System.IO.Stream stream, int length, CSMultiLevelClearAccountNotify instance)
	{
		if (instance.GoodJob == null)
			instance.GoodJob = new List<GoodJobData>();
		if (instance.TeamMemberInfoList == null)
			instance.TeamMemberInfoList = new List<TeamMemberInfo>();
		// Same loop as DeserializeLengthDelimited, but the limit comes from the length argument
		// instead of a prefix read from the stream.
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
            GoodJobData goodJobElement;
            TeamMemberInfo teamMemberInfoListElement;
			switch (keyByte)
			{
				case 10:
                    if (instance.ClearAccountInfo == null)
                        instance.ClearAccountInfo = ClearAccountInfo.DeserializeLengthDelimited(stream);
                    else
                        ClearAccountInfo.DeserializeLengthDelimited(stream, instance.ClearAccountInfo);
					continue;
				case 18:
                    goodJobElement = instance.GetFreeGoodJobElement();
                    instance.GoodJob.Add(GoodJobData.DeserializeLengthDelimited(stream, goodJobElement));
					continue;
				case 24:
					instance.Mark = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.PassTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 40:
					instance.FightMark = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 48:
					instance.BossNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 56:
					instance.KillBossNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 66:
                    teamMemberInfoListElement = instance.GetFreeTeamMemberInfoListElement();
                    instance.TeamMemberInfoList.Add(TeamMemberInfo.DeserializeLengthDelimited(stream, teamMemberInfoListElement));
					continue;
				case 72:
					instance.RewardType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if ((int)key.Field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}

		if (stream.Position != limit)
			throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

		return instance;
	}

	public static void Serialize(System.IO.Stream stream, CSMultiLevelClearAccountNotify instance)
	{
		// A [ThreadStatic] initializer runs only on the first thread that touches the class. Other
		// threads see null here and create their own stack.
		if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		// One scratch buffer serves every nested message in this call, and it is reset to length 0
		// before each use.
		var stream_stack = stack.Pop();

		if (instance.ClearAccountInfo != null)
		{
			// A nested message is written as its key, then a varint byte length, then its body.
			// The body goes to the scratch buffer first because its length must come before it.
			stream.WriteByte(10);
			stream_stack.SetLength(0);
			cs.ClearAccountInfo.Serialize(stream_stack, instance.ClearAccountInfo);
			uint length = (uint)stream_stack.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream_stack.WriteTo(stream);
		}
		if (instance.GoodJob != null)
		{
			// Each element gets its own key 18 and length prefix, giving one record per entry in
			// list order.
			foreach (var instance_GoodJob in instance.GoodJob)
			{	
				stream.WriteByte(18);
				stream_stack.SetLength(0);
				cs.GoodJobData.Serialize(stream_stack, instance_GoodJob);
				uint length = (uint)stream_stack.Length;
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
				stream_stack.WriteTo(stream);
			}
		}
		// Scalars are written unconditionally, so a value of 0 still takes a key byte and a
		// one-byte varint.
		stream.WriteByte(24);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Mark);

		stream.WriteByte(32);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PassTime);

		stream.WriteByte(40);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.FightMark);

		stream.WriteByte(48);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BossNum);

		stream.WriteByte(56);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.KillBossNum);
		if (instance.TeamMemberInfoList != null)
		{
			foreach (var instance_TeamMemberInfoList in instance.TeamMemberInfoList)
			{	
				stream.WriteByte(66);
				stream_stack.SetLength(0);
				// TeamMemberInfo.Serialize pops from its own stack field, so its work does not
				// overwrite stream_stack while writing into it. It throws if the element's RoleID
				// is null.
				cs.CSMultiLevelClearAccountNotify.TeamMemberInfo.Serialize(stream_stack, instance_TeamMemberInfoList);
				uint length = (uint)stream_stack.Length;
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
				stream_stack.WriteTo(stream);
			}
		}

		stream.WriteByte(72);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RewardType);
		// The scratch buffer goes back on the stack only after every field has been written.
		stack.Push(stream_stack);
	}

	/// <summary>
	/// ToArray copies out exactly the bytes written.
	/// </summary>
	public static byte[] SerializeToBytes(CSMultiLevelClearAccountNotify instance)
	{
		using(var stream = new System.IO.MemoryStream())
		{
			CSMultiLevelClearAccountNotify.Serialize(stream, instance);
			return stream.ToArray();
		}
	}

	public static void SerializeLengthDelimited(System.IO.Stream stream, CSMultiLevelClearAccountNotify instance)
	{
		// Serializes to an array first because the length prefix must be known before the body is
		// written.
		var bytes = CSMultiLevelClearAccountNotify.SerializeToBytes(instance);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
		stream.Write(bytes, 0, bytes.Length);
	}
//==================================膜版函数结束================================//
    public class TeamMemberInfo
    {
    //==================================膜版类开始================================//
    
	    [System.ThreadStatic]
	    private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    
    //==================================膜版类结束================================//

        public TeamMemberInfo()
        {
            // RoleID and FaticonID are null at this point, so Clear only zeroes the two ints.
            // RoleID must be assigned before Serialize is called.
            this.Clear();
        }

        /// <summary>
        /// Field 1, required when writing.
        /// </summary>
        public MyUint64 RoleID { get; set; }

        /// <summary>
        /// Field 2, optional; it is left out of the output when null.
        /// </summary>
        public MyUint64 FaticonID { get; set; }

        public int IntimacyGrad { get; set; }

        public int IntimacyMark { get; set; }

        public void Clear()
        {
            // The MyUint64 objects are reset in place rather than dropped, so a pooled
            // TeamMemberInfo keeps them for its next parse.
            if (this.RoleID != null)
            {
                this.RoleID.Clear();
            }

            if (this.FaticonID != null)
            {
                this.FaticonID.Clear();
            }

            this.IntimacyGrad = 0;
            this.IntimacyMark = 0;
        }

    //==================================膜版函数开始================================//
    
		public static CSMultiLevelClearAccountNotify.TeamMemberInfo Deserialize(System.IO.Stream stream)
		{
			// Reads to the end of the stream, like the outer Deserialize.
			var instance = new CSMultiLevelClearAccountNotify.TeamMemberInfo();
			Deserialize(stream, instance);
			return instance;
		}
    
    		/// <summary>
    		/// Read a embedded message field
    		/// </summary>
    		public static CSMultiLevelClearAccountNotify.TeamMemberInfo DeserializeLengthDelimited(System.IO.Stream stream)
    		{
    			var instance = new CSMultiLevelClearAccountNotify.TeamMemberInfo();
    			DeserializeLengthDelimited(stream, instance);
    			return instance;
    		}
    
    		public static CSMultiLevelClearAccountNotify.TeamMemberInfo DeserializeLength(System.IO.Stream stream, int length)
    		{
    			var instance = new CSMultiLevelClearAccountNotify.TeamMemberInfo();
    			DeserializeLength(stream, length, instance);
    			return instance;
    		}
    
    		// Parse from byte[]
            public static CSMultiLevelClearAccountNotify.TeamMemberInfo Deserialize(byte[] buffer)
            {
                CSMultiLevelClearAccountNotify.TeamMemberInfo instance;
                using (var stream = new System.IO.MemoryStream(buffer))
                    instance = Deserialize(stream);
                return instance;
            }
    
            // Parse from byte[]
            public static CSMultiLevelClearAccountNotify.TeamMemberInfo Deserialize(byte[] buffer, CSMultiLevelClearAccountNotify.TeamMemberInfo instance)
            {
                using (var stream = new System.IO.MemoryStream(buffer))
                    Deserialize(stream, instance);
                return instance;
            }
    
    		public static CSMultiLevelClearAccountNotify.TeamMemberInfo Deserialize(System.IO.Stream stream, CSMultiLevelClearAccountNotify.TeamMemberInfo instance)
    		{
    			while (true)
    			{
    				// Keys 10 and 18 are length-delimited MyUint64 messages, and keys 24 and 32
    				// are varints, following the same field-times-8-plus-wire-type rule.
    				int keyByte = stream.ReadByte();
    				if (keyByte == -1)
    				{
    					break;
    				}
    				switch (keyByte)
    				{
    					case 10:
                            // The existing MyUint64 is reused, so a pooled entry that kept its
                            // objects after Clear parses into them.
                            if (instance.RoleID == null)
                                instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
                            else
                                MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
    						continue;
    					case 18:
                            if (instance.FaticonID == null)
                                instance.FaticonID = MyUint64.DeserializeLengthDelimited(stream);
                            else
                                MyUint64.DeserializeLengthDelimited(stream, instance.FaticonID);
    						continue;
    					case 24:
    						// Keeps the low 32 bits of the varint, which round-trips any int that
    						// Serialize wrote.
    						instance.IntimacyGrad = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    						continue;
    					case 32:
    						instance.IntimacyMark = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    						continue;
    					default:
    						// Unknown fields, including multi-byte keys, are skipped by wire type
    						// and lost.
    						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
    						if ((int)key.Field == 0)
    							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
    						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    						continue;
    				}
    			}
    
    			
    			return instance;
    		}
    
    		/// <summary>
    		/// Read a embedded message field
    		/// </summary>
    		public static CSMultiLevelClearAccountNotify.TeamMemberInfo DeserializeLengthDelimited(System.IO.Stream stream, CSMultiLevelClearAccountNotify.TeamMemberInfo instance)
    		{
    			// The limit is an absolute position: the prefix length plus the position after the
    			// prefix.
    			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    			limit += stream.Position;
    			while (stream.Position < limit)
    			{
    				int keyByte = stream.ReadByte();
    				// Running out of data inside the declared length throws instead of ending
    				// quietly.
    				if (keyByte == -1)
    					throw new System.IO.EndOfStreamException();
    				switch (keyByte)
    				{
    					case 10:
                            if (instance.RoleID == null)
                                instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
                            else
                                MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
    						continue;
    					case 18:
                            if (instance.FaticonID == null)
                                instance.FaticonID = MyUint64.DeserializeLengthDelimited(stream);
                            else
                                MyUint64.DeserializeLengthDelimited(stream, instance.FaticonID);
    						continue;
    					case 24:
    						instance.IntimacyGrad = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    						continue;
    					case 32:
    						instance.IntimacyMark = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    						continue;
    					default:
    						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
    						if ((int)key.Field == 0)
    							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
    						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    						continue;
    				}
    			}
    
    			// Rejects a last field that read past the declared length.
    			if (stream.Position != limit)
    				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
    
    			return instance;
    		}
    
    		public static CSMultiLevelClearAccountNotify.TeamMemberInfo DeserializeLength(System.IO.Stream stream, int length, CSMultiLevelClearAccountNotify.TeamMemberInfo instance)
    		{
    			// The caller-given length replaces the prefix; the rest matches
    			// DeserializeLengthDelimited.
    			long limit = stream.Position + length;
    			while (stream.Position < limit)
    			{
    				int keyByte = stream.ReadByte();
    				if (keyByte == -1)
    					throw new System.IO.EndOfStreamException();
    				switch (keyByte)
    				{
    					case 10:
                            if (instance.RoleID == null)
                                instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
                            else
                                MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
    						continue;
    					case 18:
                            if (instance.FaticonID == null)
                                instance.FaticonID = MyUint64.DeserializeLengthDelimited(stream);
                            else
                                MyUint64.DeserializeLengthDelimited(stream, instance.FaticonID);
    						continue;
    					case 24:
    						instance.IntimacyGrad = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    						continue;
    					case 32:
    						instance.IntimacyMark = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
    						continue;
    					default:
    						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
    						if ((int)key.Field == 0)
    							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
    						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    						continue;
    				}
    			}
    
    			if (stream.Position != limit)
    				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
    
    			return instance;
    		}
    
    		public static void Serialize(System.IO.Stream stream, CSMultiLevelClearAccountNotify.TeamMemberInfo instance)
    		{
    			// Each thread creates its own stack on first use, since the [ThreadStatic]
    			// initializer ran only on one thread.
    			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    			var stream_stack = stack.Pop();
    
    			// RoleID is length-prefixed through the scratch buffer, like the outer class's
    			// nested messages.
    			if (instance.RoleID != null)
    			{
    				stream.WriteByte(10);
    				stream_stack.SetLength(0);
    				cs.MyUint64.Serialize(stream_stack, instance.RoleID);
    				uint length = (uint)stream_stack.Length;
    				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
    				stream_stack.WriteTo(stream);
    			}
    			else
    				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("RoleID is required by the proto specification.");
    			// FaticonID is simply left out when null, with no error.
    			if (instance.FaticonID != null)
    			{
    				stream.WriteByte(18);
    				stream_stack.SetLength(0);
    				cs.MyUint64.Serialize(stream_stack, instance.FaticonID);
    				uint length = (uint)stream_stack.Length;
    				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
    				stream_stack.WriteTo(stream);
    			}
    
    			// Both ints are written even when 0. A negative int becomes a sign-extended 64-bit
    			// varint.
    			stream.WriteByte(24);
    			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.IntimacyGrad);
    
    			stream.WriteByte(32);
    			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.IntimacyMark);
    			stack.Push(stream_stack);
    		}
    
    		public static byte[] SerializeToBytes(CSMultiLevelClearAccountNotify.TeamMemberInfo instance)
    		{
    			using(var stream = new System.IO.MemoryStream())
    			{
    				CSMultiLevelClearAccountNotify.TeamMemberInfo.Serialize(stream, instance);
    				return stream.ToArray();
    			}
    		}
    
    		public static void SerializeLengthDelimited(System.IO.Stream stream, CSMultiLevelClearAccountNotify.TeamMemberInfo instance)
    		{
    			// Buffers the whole body first so the varint length can be written ahead of it.
    			var bytes = CSMultiLevelClearAccountNotify.TeamMemberInfo.SerializeToBytes(instance);
    			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
    			stream.Write(bytes, 0, bytes.Length);
    		}
    //==================================膜版函数结束================================//
    }
}
}
