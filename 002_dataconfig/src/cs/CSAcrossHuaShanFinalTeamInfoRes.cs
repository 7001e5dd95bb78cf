/// <summary>
/// cs协议: Huashan.proto/CSAcrossHuaShanFinalTeamInfoRes
/// 查看最后四强阵容返回
/// </summary>
namespace cs{
    /// <summary>
    /// Holds a return code and a list of ChallengeTeamInfo entries. It also keeps its own pool of
    /// spare ChallengeTeamInfo objects, so decoding repeatedly into the same instance can reuse
    /// list elements instead of allocating new ones.
    /// </summary>
    public class CSAcrossHuaShanFinalTeamInfoRes
    {
    	public CSAcrossHuaShanFinalTeamInfoRes()
        {
            // TeamList is created before Clear runs because Clear only walks the list when it is
            // non-null. The pool list already exists at this point, since field initializers run
            // before the constructor body.
            TeamList = new System.Collections.Generic.List<ChallengeTeamInfo>();
            // Fills the pool with 50 new elements before the first decode. Calling
            // InitAllCacheList again later throws away whatever the pool holds and refills it.
            InitAllCacheList();
            Clear();
        }

        public int RetCode { get; set; }
        public System.Collections.Generic.List<ChallengeTeamInfo> TeamList { get; set; }

        /// <summary>
        /// Resets RetCode to 0 and hands every TeamList element back to the pool, so a later decode
        /// into this instance draws the same objects out again. Each element is cleared here and is
        /// cleared again inside ReturnTeamListElement.
        /// </summary>
        public void Clear()
        {
            RetCode = (int)0;
            if(TeamList != null)
            {
                for(int i = 0; i < TeamList.Count; i++)
                {
                    TeamList[i].Clear();
                    ReturnTeamListElement(TeamList[i]);
                }
                // The list is emptied only after the loop, because its elements now sit in the
                // pool. Keeping them would let one object be both listed and handed out again.
                TeamList.Clear();
            }
        }

        //----- TeamList start -----
        public System.Collections.Generic.List<ChallengeTeamInfo> TeamListCacheList = new System.Collections.Generic.List<ChallengeTeamInfo>(50);

        /// <summary>
        /// The pool behaves as a free list: GetFreeTeamListElement takes from its front and
        /// ReturnTeamListElement appends to its end.
        /// </summary>
        public void InitAllCacheList()
        {
            TeamListCacheList.Clear();
            for(int i = 0; i < 50; i++)
            {
                TeamListCacheList.Add(new ChallengeTeamInfo());
            }
        }

        /// <summary>
        /// Takes the first pooled element, or allocates one when the pool is empty, so decoding
        /// more teams than the pool holds still works. For example, a full pool of 50 that decodes
        /// 3 teams is left with 47.
        /// </summary>
        public ChallengeTeamInfo GetFreeTeamListElement()
        {
            ChallengeTeamInfo element = null;
            if(TeamListCacheList.Count > 0)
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

        /// <summary>
        /// A linear search by reference keeps an element that is already pooled from being added
        /// twice; such a call does nothing. Otherwise the element is cleared and appended. The pool
        /// has no cap, so elements allocated by GetFreeTeamListElement can grow it past 50 once
        /// they are returned.
        /// </summary>
        public void ReturnTeamListElement(ChallengeTeamInfo element)
        {
            bool isNormal = true;

            for(int i = 0; i < TeamListCacheList.Count; i++)
            {
                if(TeamListCacheList[i] == element)
                {
                    isNormal = false;
                    break;
                }
            }

            if(isNormal)
            {
                element.Clear();
                TeamListCacheList.Add(element);
            }
        }

        //----- TeamList end -----
        public static CSAcrossHuaShanFinalTeamInfoRes Deserialize(System.IO.Stream  stream)
        {
            // Each static overload without an instance argument decodes into a newly constructed
            // object, with an empty list and a full pool.
            CSAcrossHuaShanFinalTeamInfoRes instance = new CSAcrossHuaShanFinalTeamInfoRes();
            Deserialize(stream, instance);
            return instance;
        }


        public static CSAcrossHuaShanFinalTeamInfoRes DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CSAcrossHuaShanFinalTeamInfoRes instance = new CSAcrossHuaShanFinalTeamInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CSAcrossHuaShanFinalTeamInfoRes DeserializeLength(System.IO.Stream stream, int length)
        {
            CSAcrossHuaShanFinalTeamInfoRes instance = new CSAcrossHuaShanFinalTeamInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the whole buffer in a MemoryStream, which is disposed once decoding finishes.
        /// </summary>
        public static CSAcrossHuaShanFinalTeamInfoRes Deserialize(byte[] buffer)
        {
            CSAcrossHuaShanFinalTeamInfoRes instance = new CSAcrossHuaShanFinalTeamInfoRes();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CSAcrossHuaShanFinalTeamInfoRes Deserialize(byte[] buffer, CSAcrossHuaShanFinalTeamInfoRes instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        /// <summary>
        /// Reads until the stream ends, so everything left in the stream is taken as one message.
        /// Teams are appended to the existing TeamList and nothing here clears it, so a reused
        /// instance keeps earlier entries unless Clear was called first.
        /// </summary>
        public static CSAcrossHuaShanFinalTeamInfoRes Deserialize(System.IO.Stream stream, CSAcrossHuaShanFinalTeamInfoRes instance)
        {
            // The property setter allows TeamList to be null, so the list is recreated before
            // anything is added to it.
            if(instance.TeamList == null)
                instance.TeamList = new System.Collections.Generic.List<ChallengeTeamInfo>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // Key 8 is field 1 with wire type 0 (varint), since a key is (field << 3) |
                    // wire type.
                    case 8:
                        // The 64-bit varint is truncated to int. Serialize writes a negative
                        // RetCode sign-extended, so -1 is sent as ten bytes and this cast turns it
                        // back into -1.
                        instance.RetCode = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 18 is field 2 with wire type 2 (length-delimited). Each occurrence adds
                    // one team.
                    case 18:
                        // A pooled element is filled by ChallengeTeamInfo's own length-prefixed
                        // reader.
                        ChallengeTeamInfo newTeamList_item_element = instance.GetFreeTeamListElement();
                        instance.TeamList.Add(ChallengeTeamInfo.DeserializeLengthDelimited(stream, newTeamList_item_element));
                        continue;

                }
                                       
                // Keys not matched above, including keys longer than one byte, are decoded in
                // full. Field 0 is rejected, and any other unknown field is skipped according to
                // its wire type.
                var skey = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = skey.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, skey);
            }
            
            return instance;
        }
        public static CSAcrossHuaShanFinalTeamInfoRes DeserializeLengthDelimited(System.IO.Stream stream, CSAcrossHuaShanFinalTeamInfoRes instance)
        {
            if(instance.TeamList == null)
                instance.TeamList = new System.Collections.Generic.List<ChallengeTeamInfo>();

            // The varint length prefix is turned into an absolute end position. For example, a
            // prefix of 10 read when Position is 2 gives a limit of 12. The stream must support
            // Position.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Unlike Deserialize, reaching the end of the stream before the limit is an error
                // here.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.RetCode = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        ChallengeTeamInfo newTeamList_item_element = instance.GetFreeTeamListElement();
                        instance.TeamList.Add(ChallengeTeamInfo.DeserializeLengthDelimited(stream, newTeamList_item_element));
                        continue;

                }
                                       
                var skey = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = skey.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, skey);
            }
            // A field that runs past the limit leaves Position beyond it, and that case is
            // reported here.
            if(stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        public static CSAcrossHuaShanFinalTeamInfoRes DeserializeLength(System.IO.Stream stream, int length, CSAcrossHuaShanFinalTeamInfoRes instance)
        {
            if(instance.TeamList == null)
                instance.TeamList = new System.Collections.Generic.List<ChallengeTeamInfo>();

            // The caller supplies the byte count directly instead of reading a length prefix.
            long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                        instance.RetCode = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        ChallengeTeamInfo newTeamList_item_element = instance.GetFreeTeamListElement();
                        instance.TeamList.Add(ChallengeTeamInfo.DeserializeLengthDelimited(stream, newTeamList_item_element));
                        continue;

                }
                                       
                var skey = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = skey.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, skey);
            }
            if(stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        public static void Serialize(System.IO.Stream stream, CSAcrossHuaShanFinalTeamInfoRes instance)
        {
            // A ThreadStatic initializer runs only for the first thread that touches the class, so
            // every other thread starts with null here.
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            // This scratch stream measures each nested team so its length prefix can be written
            // before its bytes.
            var _ms = stack.Pop();
        //instance.RetCode
            stream.WriteByte((byte) 8);
            // RetCode is always written, even when it is 0, which produces the two bytes 8 and 0.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);

            if(instance.TeamList != null)
                foreach(var i in instance.TeamList)
                {
            	    stream.WriteByte((byte) 18);
                    // The scratch stream is reset for each team; otherwise the previous team's
                    // bytes would be counted and copied again.
                    _ms.SetLength(0);
                    ChallengeTeamInfo.Serialize(_ms, i);
                    uint _size = (uint)_ms.Length;
                    // The length prefix goes first, then the buffered team bytes are copied to the
                    // output.
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _size);
                    _ms.WriteTo(stream);
                }
            // The scratch stream goes back on the stack for the next call on this thread.
            stack.Push(_ms);
        }

        /// <summary>
        /// Encodes into a fresh MemoryStream and returns its contents as a new array, with no
        /// length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(CSAcrossHuaShanFinalTeamInfoRes instance)
        {
            using(var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The whole message is buffered first, because the varint prefix needs its size before any
        /// message byte is written.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CSAcrossHuaShanFinalTeamInfoRes instance)
        {
                byte[] buffer = SerializeToBytes(instance);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
                stream.Write(buffer, 0, buffer.Length);
        }
        [System.ThreadStatic]
        private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
}
