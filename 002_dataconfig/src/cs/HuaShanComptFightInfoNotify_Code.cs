/*
 * Encodes and decodes two protocol-buffer messages by hand. The first is a team record with member
 * entries, two lists of unsigned ids, a name and a 64-bit id wrapper. The second is a notify
 * message carrying a team, a target team and a list of candidate teams. Decoding reads one key
 * byte at a time, sends known keys to the matching field and skips the rest; encoding writes
 * fields in ascending field order, buffering each nested message in a pooled MemoryStream to learn
 * its length first. Both classes keep a pool of spare list elements: Clear hands list elements
 * back to the pool and decoding draws from it, so clearing before decoding into a reused instance
 * recycles objects.
 */
#region Designer generated code

using System;
using System.Text;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs {
	/// <summary>
	/// * 服务器推送队伍信息
    /// </summary>
    public class HuaShanComptFightTeamInfo{
		/// <summary>
		/// 构造函数自动初始化字段，引用类型初始化为默认实例，非引用类型初始化为默认值
		/// C#中的Enum会被初始化为0属性值，即使其本身设置了非0默认值
		/// </summary>
		public HuaShanComptFightTeamInfo()
		{
			// Only the three lists are created here; ChallengeTeamID stays null, so Serialize
			// throws until an id is assigned or decoded.
			this.TeamMemberList = new List<ChallengeTeamMemberInfo>();
			this.BeatsList = new List<uint>();
			this.ArenaIDList = new List<uint>();
            // Each construction allocates 50 spare member objects; because a notify builds 50 team
            // objects for its own pool, one notify constructor creates 2,500 member objects before
            // any data arrives.
            InitAllCacheList();
            // Clear sets ChallengeTeamName to the empty string, so a new instance already passes
            // the name check in Serialize.
            Clear();
		}
		

        #region 类属性
        /// <summary>
        /// *成员列表
        /// </summary>
        public List<ChallengeTeamMemberInfo> TeamMemberList {
			get;
			set;
		}
        /// <summary>
        /// *打败队伍成员列表
        /// </summary>
        public List<uint> BeatsList {
			get;
			set;
		}
        /// <summary>
        /// *队伍名称
        /// </summary>
        public string ChallengeTeamName {
			get;
			set;
		}
        /// <summary>
        /// *队伍ID
        /// </summary>
        public MyUint64 ChallengeTeamID {
			get;
			set;
		}
        /// <summary>
        /// *挑战的竞技场对象id
        /// </summary>
        public List<uint> ArenaIDList {
			get;
			set;
		}
        #endregion
        #region Clear函数
        /// <summary>
        /// Resets in place rather than replacing objects: member entries are cleared and pooled
        /// before the list is emptied, the id lists are emptied, the name becomes empty and the id
        /// wrapper is cleared but kept.
        /// </summary>
        public void Clear(){
			if(TeamMemberList != null)
			{
				for(int i=0; i<TeamMemberList.Count; ++i)
				{
					TeamMemberList[i].Clear();
					// Returning each entry lets the next decode into this instance take the same
					// objects back through GetFreeTeamMemberListElement.
					ReturnTeamMemberListElement(TeamMemberList[i]);
				}
				TeamMemberList.Clear();
			}
			if(BeatsList != null)
			{
				BeatsList.Clear();
			}
			ChallengeTeamName = "";
			if(ChallengeTeamID != null)
			{
				ChallengeTeamID.Clear();
			}
			if(ArenaIDList != null)
			{
				ArenaIDList.Clear();
			}
		}
        #endregion
        #region 缓存项定义及其相关函数
        /// <summary>
        /// Starts with 50 entries once InitAllCacheList runs, but grows without limit as elements
        /// are returned.
        /// </summary>
        public List<ChallengeTeamMemberInfo> TeamMemberListCacheList = new List<ChallengeTeamMemberInfo>(50);
        /// <summary>
        /// 缓存项初始化
        /// 列表初始化时，数量要与声明的cachelist一致
        /// </summary>
        public void InitAllCacheList()
		{
            // Clearing first means a later call discards the current pool, including returned
            // elements, and refills it with 50 new objects.
            TeamMemberListCacheList.Clear();
			for( int i=0; i<50; i++)
			{
                TeamMemberListCacheList.Add(new ChallengeTeamMemberInfo());
			}
		}
        /// <summary>
		/// 获取缓存项
		/// </summary>
		public ChallengeTeamMemberInfo GetFreeTeamMemberListElement()
		{
            // Takes the first pooled element, so a pool of 50 serves 50 requests before each
            // further request allocates a fresh object.
            ChallengeTeamMemberInfo element = null;
			if(TeamMemberListCacheList.Count > 0)
			{
				element = TeamMemberListCacheList[0];
                TeamMemberListCacheList.RemoveAt(0);
			}
			else
				element = new ChallengeTeamMemberInfo();
			return element;
		}
		
		/// <summary>
		/// 回收缓存项
		/// </summary>
		public void ReturnTeamMemberListElement(ChallengeTeamMemberInfo element)
		{
            // The reference-equality scan stops an element returned twice from appearing twice in
            // the pool, where it could be handed to two list slots at once.
            bool bFind = false;
            for (int i = 0; i < TeamMemberListCacheList.Count; ++i)
			{
                if (TeamMemberListCacheList[i] == element)
				{
					bFind = true;
					break;
				}
			}
			if(bFind == false)
			{
				// Cleared here as well so pooled elements never carry old data, whatever the
				// caller did.
				element.Clear();
                TeamMemberListCacheList.Add(element);
			}
		}
        #endregion
        #region 序列化及反序列化
        /// <summary>
        /// ThreadStatic gives each thread its own stack, but the initializer runs only on the first
        /// thread to touch the class; other threads see null, which is why Serialize creates the
        /// stack when missing.
        /// </summary>
        [ThreadStatic]
		static MemoryStreamStack stack = new ThreadUnsafeStack();
		
		/// <summary>
		/// Reads until the stream ends, so the stream must hold this message and nothing after it;
		/// use the length-delimited form when messages follow one another.
		/// </summary>
		public static HuaShanComptFightTeamInfo Deserialize(Stream stream)
		{
			HuaShanComptFightTeamInfo instance = new HuaShanComptFightTeamInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
        public static HuaShanComptFightTeamInfo DeserializeLengthDelimited(Stream stream)
		{
			HuaShanComptFightTeamInfo instance = new HuaShanComptFightTeamInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
        /// <summary>
        /// The caller supplies the byte count instead of a length prefix in the stream.
        /// </summary>
        public static HuaShanComptFightTeamInfo DeserializeLength(Stream stream, int length)
		{
			HuaShanComptFightTeamInfo instance = new HuaShanComptFightTeamInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
        public static HuaShanComptFightTeamInfo Deserialize(byte[] buffer)
		{
			HuaShanComptFightTeamInfo instance = new HuaShanComptFightTeamInfo();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decodes into an existing instance without clearing it, so list fields are appended to;
		/// call Clear first to replace the contents.
		/// </summary>
		public static HuaShanComptFightTeamInfo Deserialize(byte[] buffer, HuaShanComptFightTeamInfo instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static HuaShanComptFightTeamInfo Deserialize(Stream stream, HuaShanComptFightTeamInfo instance)
		{
			// Restores lists set to null through the public setters, since the cases below add to
			// them unchecked.
			if(instance.TeamMemberList == null)
				instance.TeamMemberList = new List<ChallengeTeamMemberInfo>();
			if(instance.BeatsList == null)
				instance.BeatsList = new List<uint>();
			if(instance.ArenaIDList == null)
				instance.ArenaIDList = new List<uint>();
			while (true)
			{
				// Every known key fits in one byte: the key is the field number shifted left three
				// bits plus the wire type, so 10 is field 1 with wire type 2 and 16 is field 2
				// with wire type 0.
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				
				switch (keyByte)
                {
                    case 10:
                        // The pooled object is filled by the nested decoder and then added to the
                        // list.
                        ChallengeTeamMemberInfo TeamMemberListParentObj = instance.GetFreeTeamMemberListElement();
                        instance.TeamMemberList.Add(ChallengeTeamMemberInfo.DeserializeLengthDelimited(stream, TeamMemberListParentObj));
						continue;
					// A packed encoding of field 2 would arrive as key 18, which has no case and
					// is skipped by default.
					case 16:
						instance.BeatsList.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					// A repeated field 3 overwrites the name, so the last value wins.
					case 26:
						instance.ChallengeTeamName = ProtocolParser.ReadString(stream);
						continue;
                    case 34:
                        // An existing id wrapper is filled in place instead of allocating a new
                        // one.
                        if(instance.ChallengeTeamID == null)
							instance.ChallengeTeamID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.ChallengeTeamID);
						continue;
					case 40:
						instance.ArenaIDList.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					// Unknown fields, and known field numbers with another wire type, are parsed
					// as a full key and their value skipped, so they are dropped.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Field number 0 cannot occur in a valid message, so it signals misaligned
						// or corrupt input.
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");			
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
			
		}
		
        public static HuaShanComptFightTeamInfo DeserializeLengthDelimited(Stream stream, HuaShanComptFightTeamInfo instance)
		{
			if(instance.TeamMemberList == null)
				instance.TeamMemberList = new List<ChallengeTeamMemberInfo>();
			if(instance.BeatsList == null)
				instance.BeatsList = new List<uint>();
			if(instance.ArenaIDList == null)
				instance.ArenaIDList = new List<uint>();
			// Turns the varint length prefix into an absolute end position: a prefix of 12 read
			// when Position becomes 3 gives limit 15. The stream must therefore support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				// Ending exactly on the limit finishes the message; passing it means a nested
				// field claimed more bytes than the prefix allowed.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");	
				}
				
				int keyByte = stream.ReadByte();
				// Running out of data before the limit is an error here, unlike in
				// Deserialize(Stream), because the prefix promised more bytes.
				if(keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
                {
                    case 10:
                        ChallengeTeamMemberInfo TeamMemberListParentObj = instance.GetFreeTeamMemberListElement();
                        instance.TeamMemberList.Add(ChallengeTeamMemberInfo.DeserializeLengthDelimited(stream, TeamMemberListParentObj));
						continue;
					case 16:
						instance.BeatsList.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 26:
						instance.ChallengeTeamName = ProtocolParser.ReadString(stream);
						continue;
                    case 34:
                        if(instance.ChallengeTeamID == null)
							instance.ChallengeTeamID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.ChallengeTeamID);
						continue;
					case 40:
						instance.ArenaIDList.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");			
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
			
		}
		
        public static HuaShanComptFightTeamInfo DeserializeLength(Stream stream, int length, HuaShanComptFightTeamInfo instance)
		{
			if(instance.TeamMemberList == null)
				instance.TeamMemberList = new List<ChallengeTeamMemberInfo>();
			if(instance.BeatsList == null)
				instance.BeatsList = new List<uint>();
			if(instance.ArenaIDList == null)
				instance.ArenaIDList = new List<uint>();
			// Same bounded loop as the length-delimited form, with the byte count taken from the
			// caller.
			long limit = stream.Position + length;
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
				if(keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
                {
                    case 10:
                        ChallengeTeamMemberInfo TeamMemberListParentObj = instance.GetFreeTeamMemberListElement();
                        instance.TeamMemberList.Add(ChallengeTeamMemberInfo.DeserializeLengthDelimited(stream, TeamMemberListParentObj));
						continue;
					case 16:
						instance.BeatsList.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 26:
						instance.ChallengeTeamName = ProtocolParser.ReadString(stream);
						continue;
                    case 34:
                        if(instance.ChallengeTeamID == null)
							instance.ChallengeTeamID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.ChallengeTeamID);
						continue;
					case 40:
						instance.ArenaIDList.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");			
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
			
		}
		
		/// <summary>
		/// Writes fields in ascending number order: members, beaten ids, the name, the id, then
		/// arena ids.
		/// </summary>
		public static void Serialize(Stream stream, HuaShanComptFightTeamInfo instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			// m is a scratch buffer reused for every nested message, so each nested value's length
			// can be written before its bytes.
			var m = stack.Pop();
			
			if(instance.TeamMemberList != null)
			{
				foreach(var element in instance.TeamMemberList)
				{
					stream.WriteByte(10);
					// Resetting the length drops the previous element's bytes so each prefix
					// counts only this element.
					m.SetLength(0);
					ChallengeTeamMemberInfo.Serialize(m, element);
					// A member entry encoding to 300 bytes gets the two-byte varint prefix AC 02,
					// then its 300 bytes.
					uint tmp_TeamMemberList = (uint)m.Length;
					ProtocolParser.WriteUInt32(stream, tmp_TeamMemberList);
					m.WriteTo(stream);
				}
			}
			
			if(instance.BeatsList != null)
			{
				foreach(var element in instance.BeatsList)
				{
					stream.WriteByte(16);
					ProtocolParser.WriteUInt32(stream, element);
				}
			}
			
			// Fields 1 and 2 are already in the stream when this throws.
			if(instance.ChallengeTeamName == null)
				throw new ProtocolBufferException("ChallengeTeamName is required by the proto specification.");
			stream.WriteByte(26);
			// Written as a length-prefixed UTF-8 byte string.
			ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.ChallengeTeamName));
			
			// The constructor never creates the id wrapper, so a new instance throws here until
			// ChallengeTeamID is set or decoded.
			if(instance.ChallengeTeamID == null)
				throw new ProtocolBufferException("ChallengeTeamID is required by the proto specification.");
			stream.WriteByte(34);
			m.SetLength(0);
			MyUint64.Serialize(m, instance.ChallengeTeamID);
			uint tmp2 = (uint)m.Length;
			ProtocolParser.WriteUInt32(stream, tmp2);
			m.WriteTo(stream);
			
			if(instance.ArenaIDList != null)
			{
				foreach(var element in instance.ArenaIDList)
				{
					stream.WriteByte(40);
					ProtocolParser.WriteUInt32(stream, element);
				}
			}
			
			// Returning the buffer lets the next Serialize on this thread reuse it.
			stack.Push(m);
		}
		
		/// <summary>
		/// 序列化到Byte[]，内部使用
		/// </summary>
		public static byte[] SerializeToBytes(HuaShanComptFightTeamInfo instance)
		{
			// Encodes into a private MemoryStream and copies its bytes out, so the array is
			// unaffected by later calls.
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// 添加Length至Stream，外部使用
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, HuaShanComptFightTeamInfo instance)
		{
			// The whole message is encoded first because its length prefix must precede its bytes;
			// DeserializeLengthDelimited reads this layout back.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
        #endregion
    }


    /// <summary>
    /// Two single teams under keys 10 and 18 that Serialize requires, plus a repeated candidate
    /// list under key 26.
    /// </summary>
    public class CSAllHuaShanComptFightInfoNotify{
		/// <summary>
		/// 构造函数自动初始化字段，引用类型初始化为默认实例，非引用类型初始化为默认值
		/// C#中的Enum会被初始化为0属性值，即使其本身设置了非0默认值
		/// </summary>
		public CSAllHuaShanComptFightInfoNotify()
		{
			// TeamInfo and TargetTeamInfo are left null, so Serialize throws until both are
			// assigned or decoded.
			this.TeamInfoList = new List<HuaShanComptFightTeamInfo>();
            // Fills the pool with 50 team objects, each building its own pool of 50 members.
            InitAllCacheList();
            Clear();
		}
		

        #region 类属性
        /// <summary>
        /// * 队伍信息
        /// </summary>
        public HuaShanComptFightTeamInfo TeamInfo {
			get;
			set;
		}
        /// <summary>
        /// * 目标队伍信息
        /// </summary>
        public HuaShanComptFightTeamInfo TargetTeamInfo {
			get;
			set;
		}
        /// <summary>
        /// * 候选队伍列表
        /// </summary>
        public List<HuaShanComptFightTeamInfo> TeamInfoList {
			get;
			set;
		}
        #endregion
        #region Clear函数
        /// <summary>
        /// The two single teams are cleared in place and kept; candidate teams are cleared and
        /// pooled before the list is emptied.
        /// </summary>
        public void Clear(){
			if(TeamInfo != null)
			{
				TeamInfo.Clear();
			}
			if(TargetTeamInfo != null)
			{
				TargetTeamInfo.Clear();
			}
			if(TeamInfoList != null)
			{
				for(int i=0; i<TeamInfoList.Count; ++i)
				{
					TeamInfoList[i].Clear();
					ReturnTeamInfoListElement(TeamInfoList[i]);
				}
				TeamInfoList.Clear();
			}
		}
        #endregion
        #region 缓存项定义及其相关函数
        /// <summary>
        /// Starts with 50 team objects once InitAllCacheList runs and grows without limit as teams
        /// are returned.
        /// </summary>
        public List<HuaShanComptFightTeamInfo> TeamInfoListCacheList = new List<HuaShanComptFightTeamInfo>(50);
        /// <summary>
        /// 缓存项初始化
        /// 列表初始化时，数量要与声明的cachelist一致
        /// </summary>
        public void InitAllCacheList()
		{
            TeamInfoListCacheList.Clear();
			for( int i=0; i<50; i++)
			{
                TeamInfoListCacheList.Add(new HuaShanComptFightTeamInfo());
			}
		}
        /// <summary>
		/// 获取缓存项
		/// </summary>
		public HuaShanComptFightTeamInfo GetFreeTeamInfoListElement()
		{
            // Takes the first pooled team; once the pool is empty every request allocates a new
            // team, which itself allocates 50 members.
            HuaShanComptFightTeamInfo element = null;
			if(TeamInfoListCacheList.Count > 0)
			{
				element = TeamInfoListCacheList[0];
                TeamInfoListCacheList.RemoveAt(0);
			}
			else
				element = new HuaShanComptFightTeamInfo();
			return element;
		}
		
		/// <summary>
		/// 回收缓存项
		/// </summary>
		public void ReturnTeamInfoListElement(HuaShanComptFightTeamInfo element)
		{
            // The reference scan keeps a team returned twice from being pooled twice.
            bool bFind = false;
            for (int i = 0; i < TeamInfoListCacheList.Count; ++i)
			{
                if (TeamInfoListCacheList[i] == element)
				{
					bFind = true;
					break;
				}
			}
			if(bFind == false)
			{
				element.Clear();
                TeamInfoListCacheList.Add(element);
			}
		}
        #endregion
        #region 序列化及反序列化
        /// <summary>
        /// Same per-thread rule as the team class: threads other than the first see null until
        /// Serialize creates a stack.
        /// </summary>
        [ThreadStatic]
		static MemoryStreamStack stack = new ThreadUnsafeStack();
		
		public static CSAllHuaShanComptFightInfoNotify Deserialize(Stream stream)
		{
			CSAllHuaShanComptFightInfoNotify instance = new CSAllHuaShanComptFightInfoNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
        public static CSAllHuaShanComptFightInfoNotify DeserializeLengthDelimited(Stream stream)
		{
			CSAllHuaShanComptFightInfoNotify instance = new CSAllHuaShanComptFightInfoNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
        public static CSAllHuaShanComptFightInfoNotify DeserializeLength(Stream stream, int length)
		{
			CSAllHuaShanComptFightInfoNotify instance = new CSAllHuaShanComptFightInfoNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
        public static CSAllHuaShanComptFightInfoNotify Deserialize(byte[] buffer)
		{
			CSAllHuaShanComptFightInfoNotify instance = new CSAllHuaShanComptFightInfoNotify();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSAllHuaShanComptFightInfoNotify Deserialize(byte[] buffer, CSAllHuaShanComptFightInfoNotify instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decodes into the given instance without clearing it: candidate teams are appended, and
		/// the two single teams are merged into existing objects.
		/// </summary>
		public static CSAllHuaShanComptFightInfoNotify Deserialize(Stream stream, CSAllHuaShanComptFightInfoNotify instance)
		{
			if(instance.TeamInfoList == null)
				instance.TeamInfoList = new List<HuaShanComptFightTeamInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				
				switch (keyByte)
                {
                    case 10:
                        // When TeamInfo already exists the nested decode merges into it, so its
                        // lists grow unless it was cleared beforehand.
                        if (instance.TeamInfo == null)
                            instance.TeamInfo = HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream);
                        else
                            HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream, instance.TeamInfo);
						continue;
					case 18:
						if(instance.TargetTeamInfo == null)
							instance.TargetTeamInfo = HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream);
						else
							HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream, instance.TargetTeamInfo);
						continue;
					case 26:
                        // Each candidate team is decoded into a pooled object, which draws nested
                        // members from its own pool.
                        HuaShanComptFightTeamInfo TeamInfoListParentObj = instance.GetFreeTeamInfoListElement();
                        instance.TeamInfoList.Add(HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream,TeamInfoListParentObj));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");			
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
			
		}
		
        public static CSAllHuaShanComptFightInfoNotify DeserializeLengthDelimited(Stream stream, CSAllHuaShanComptFightInfoNotify instance)
		{
			if(instance.TeamInfoList == null)
				instance.TeamInfoList = new List<HuaShanComptFightTeamInfo>();
			// A prefix of 40 read when Position becomes 2 gives limit 42; decoding stops exactly
			// there.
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
				if(keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
                {
                    case 10:
                        if (instance.TeamInfo == null)
                            instance.TeamInfo = HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream);
                        else
                            HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream, instance.TeamInfo);
						continue;
					case 18:
						if(instance.TargetTeamInfo == null)
							instance.TargetTeamInfo = HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream);
						else
							HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream, instance.TargetTeamInfo);
						continue;
					case 26:
                        HuaShanComptFightTeamInfo TeamInfoListParentObj = instance.GetFreeTeamInfoListElement();
                        instance.TeamInfoList.Add(HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream,TeamInfoListParentObj));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");			
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
			
		}
		
        public static CSAllHuaShanComptFightInfoNotify DeserializeLength(Stream stream, int length, CSAllHuaShanComptFightInfoNotify instance)
		{
			if(instance.TeamInfoList == null)
				instance.TeamInfoList = new List<HuaShanComptFightTeamInfo>();
			// The end position comes from the caller's length rather than a prefix.
			long limit = stream.Position + length;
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
				if(keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
                {
                    case 10:
                        if (instance.TeamInfo == null)
                            instance.TeamInfo = HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream);
                        else
                            HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream, instance.TeamInfo);
						continue;
					case 18:
						if(instance.TargetTeamInfo == null)
							instance.TargetTeamInfo = HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream);
						else
							HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream, instance.TargetTeamInfo);
						continue;
					case 26:
                        HuaShanComptFightTeamInfo TeamInfoListParentObj = instance.GetFreeTeamInfoListElement();
                        instance.TeamInfoList.Add(HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream,TeamInfoListParentObj));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");			
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
			
		}
		
		/// <summary>
		/// Both single teams are written first, then the candidate list; the nested team encoder
		/// pops its own thread-static buffer, separate from m.
		/// </summary>
		public static void Serialize(Stream stream, CSAllHuaShanComptFightInfoNotify instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var m = stack.Pop();
			
			// Throws before any bytes are written when TeamInfo is null.
			if(instance.TeamInfo == null)
				throw new ProtocolBufferException("TeamInfo is required by the proto specification.");
			stream.WriteByte(10);
			m.SetLength(0);
			HuaShanComptFightTeamInfo.Serialize(m, instance.TeamInfo);
			uint tmp = (uint)m.Length;
			ProtocolParser.WriteUInt32(stream, tmp);
			m.WriteTo(stream);
			
			// The TeamInfo bytes are already in the stream when this throws.
			if(instance.TargetTeamInfo == null)
				throw new ProtocolBufferException("TargetTeamInfo is required by the proto specification.");
			stream.WriteByte(18);
			m.SetLength(0);
			HuaShanComptFightTeamInfo.Serialize(m, instance.TargetTeamInfo);
			uint tmp2 = (uint)m.Length;
			ProtocolParser.WriteUInt32(stream, tmp2);
			m.WriteTo(stream);
			
			if(instance.TeamInfoList != null)
			{
				foreach(var element in instance.TeamInfoList)
				{
					stream.WriteByte(26);
					// Reset so each candidate's prefix counts only its own bytes.
					m.SetLength(0);
					HuaShanComptFightTeamInfo.Serialize(m, element);
					uint tmp_TeamInfoList = (uint)m.Length;
					ProtocolParser.WriteUInt32(stream, tmp_TeamInfoList);
					m.WriteTo(stream);
				}
			}
			
			// Returning the buffer lets the next Serialize on this thread reuse it.
			stack.Push(m);
		}
		
		/// <summary>
		/// 序列化到Byte[]，内部使用
		/// </summary>
		public static byte[] SerializeToBytes(CSAllHuaShanComptFightInfoNotify instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// 添加Length至Stream，外部使用
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CSAllHuaShanComptFightInfoNotify instance)
		{
			// Encodes fully first so the varint length can be written before the message bytes.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
        #endregion
    }
} // end namespace cs
#endregion
