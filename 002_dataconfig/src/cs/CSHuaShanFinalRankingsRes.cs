/*
 * Holds a result code and a list of ranked team entries, and converts them to and from the
 * protocol buffer wire format. Key byte 8 carries the code and key byte 18 each list element.
 * Element objects come from a pool in ChampionTeamCacheList: the constructor pre-fills it with 50
 * empty entries, ReadField takes one per decoded element, and Clear hands list elements back after
 * clearing them. Reading runs either to the end of the stream or to an exact byte limit, and
 * appends to the list rather than replacing it. Serialize buffers each element in a per-thread
 * scratch stream so that its length can be written before its bytes.
 */
#pragma warning disable CS1591, CS0612, NRT001
namespace cs
{
    
    
    public class CSHuaShanFinalRankingsRes
    {
        /// <summary>
        /// The list and the pool must exist before Clear runs. ChampionTeam is still empty at this
        /// point, so Clear only resets RetCode and moves nothing into the pool.
        /// </summary>
        public CSHuaShanFinalRankingsRes()
        {
            this.ChampionTeam = new global::System.Collections.Generic.List<ChallengeTeamRankInfo>();
            this.InitAllCacheList();
            this.Clear();
        }
        
        public uint RetCode { get; set; }
        
        /// <summary>
        /// The setter is public, so the list can be replaced with null; the deserializers and
        /// Serialize check for that.
        /// </summary>
        public global::System.Collections.Generic.List<ChallengeTeamRankInfo> ChampionTeam { get; set; }
        
        /// <summary>
        /// Every element is cleared and returned to the pool before the list is emptied, so later
        /// reads can reuse them. An element already in the pool is not added twice.
        /// </summary>
        public void Clear()
        {
            this.RetCode = default(uint);
            if(this.ChampionTeam != null)
            {
                for (int i = 0; i < this.ChampionTeam.Count; i++)
                {
                    this.ChampionTeam[i].Clear();
                    ReturnChampionTeamElement(this.ChampionTeam[i]);
                }
                this.ChampionTeam.Clear();
            }
        }
        
        /// <summary>
        /// Pool of reusable elements. It is public and has no cap, so elements returned beyond the
        /// initial 50 keep growing it.
        /// </summary>
        public System.Collections.Generic.List<ChallengeTeamRankInfo> ChampionTeamCacheList = new System.Collections.Generic.List<ChallengeTeamRankInfo>(50);
        
        /// <summary>
        /// Discards whatever the pool held and refills it with 50 fresh elements.
        /// </summary>
        public void InitAllCacheList()
        {
            ChampionTeamCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                ChampionTeamCacheList.Add(new ChallengeTeamRankInfo());
            }
        }
        
        /// <summary>
        /// Takes from the front, which shifts the remaining entries. Once the pool is empty a new
        /// element is allocated, so a read does not depend on pooled objects being left.
        /// </summary>
        public ChallengeTeamRankInfo GetFreeChampionTeamElement()
        {
            ChallengeTeamRankInfo element = null;
            if (ChampionTeamCacheList.Count > 0)
            {
                element = ChampionTeamCacheList[0];
                ChampionTeamCacheList.RemoveAt(0);
            }
            else
            {
                element = new ChallengeTeamRankInfo();
            }
            return element;
        }
        
        /// <summary>
        /// Membership is checked by reference, so returning the same object twice leaves one copy
        /// in the pool. A newly pooled element is cleared first, so pooled elements come out blank.
        /// </summary>
        public void ReturnChampionTeamElement(ChallengeTeamRankInfo element)
        {
            bool bIsCached = false;
            for(int i=0; i < ChampionTeamCacheList.Count; i++)
            {
                if(ChampionTeamCacheList[i] == element)
                {
                    bIsCached = true;
                    break;
                }
            }
            if(!bIsCached)
            {
                element.Clear();
                ChampionTeamCacheList.Add(element);
            }
        }
        
        public static CSHuaShanFinalRankingsRes Deserialize(System.IO.Stream stream)
        {
            CSHuaShanFinalRankingsRes instance = new CSHuaShanFinalRankingsRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CSHuaShanFinalRankingsRes DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CSHuaShanFinalRankingsRes instance = new CSHuaShanFinalRankingsRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CSHuaShanFinalRankingsRes DeserializeLength(System.IO.Stream stream, int length)
        {
            CSHuaShanFinalRankingsRes instance = new CSHuaShanFinalRankingsRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CSHuaShanFinalRankingsRes Deserialize(byte[] buffer)
        {
            CSHuaShanFinalRankingsRes instance = new CSHuaShanFinalRankingsRes();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static CSHuaShanFinalRankingsRes Deserialize(byte[] buffer, CSHuaShanFinalRankingsRes instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Appends to ChampionTeam without clearing it, so reusing an instance without calling
        /// Clear keeps earlier entries. Reading runs until ReadByte returns -1.
        /// </summary>
        public static CSHuaShanFinalRankingsRes Deserialize(System.IO.Stream stream, CSHuaShanFinalRankingsRes instance)
        {
            if (instance.ChampionTeam == null)
            {
                instance.ChampionTeam = new global::System.Collections.Generic.List<ChallengeTeamRankInfo>();
            }
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Same null guard as above. The varint prefix plus the position after it then gives the
        /// end of this message.
        /// </summary>
        public static CSHuaShanFinalRankingsRes DeserializeLengthDelimited(System.IO.Stream stream, CSHuaShanFinalRankingsRes instance)
        {
            if (instance.ChampionTeam == null)
            {
                instance.ChampionTeam = new global::System.Collections.Generic.List<ChallengeTeamRankInfo>();
            }
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            ReadFields(stream, limit, instance);
            return instance;
        }
        
        public static CSHuaShanFinalRankingsRes DeserializeLength(System.IO.Stream stream, int length, CSHuaShanFinalRankingsRes instance)
        {
            if (instance.ChampionTeam == null)
            {
                instance.ChampionTeam = new global::System.Collections.Generic.List<ChallengeTeamRankInfo>();
            }
            long limit = stream.Position + length;
            ReadFields(stream, limit, instance);
            return instance;
        }
        
        /// <summary>
        /// Stops exactly at the limit. Passing it throws ProtocolBufferException, and the stream
        /// ending first throws EndOfStreamException. Nested element reads advance the same stream,
        /// so an element that runs past the limit is caught on the next pass.
        /// </summary>
        private static void ReadFields(System.IO.Stream stream, long limit, CSHuaShanFinalRankingsRes instance)
        {
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                ReadField(stream, keyByte, instance);
            }
        }
        
        private static void ReadField(System.IO.Stream stream, int keyByte, CSHuaShanFinalRankingsRes instance)
        {
            // Key 8 is field 1 as a varint, (1 << 3) | 0.
            if (keyByte == 8)
            {
                instance.RetCode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                return;
            }
            // Key 18 is field 2 with length-delimited wire type, (2 << 3) | 2. Each occurrence
            // adds one element, so the list order follows the wire order.
            if (keyByte == 18)
            {
                // A pooled element is filled from the length-prefixed sub-message, and the object
                // returned by DeserializeLengthDelimited is appended.
                ChallengeTeamRankInfo element = instance.GetFreeChampionTeamElement();
                instance.ChampionTeam.Add(ChallengeTeamRankInfo.DeserializeLengthDelimited(stream, element));
                return;
            }
            // Unknown fields are skipped after full key decoding; field number 0 is rejected as
            // corrupt.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
            {
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        
        public static void Serialize(System.IO.Stream stream, CSHuaShanFinalRankingsRes instance)
        {
            // The stack may be null on threads other than the one that ran the ThreadStatic
            // initializer, so it is created here before popping.
            System.IO.MemoryStream msField = (stack ?? (stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack())).Pop();
            // RetCode is always written, even when it is 0.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.RetCode);
            if (instance.ChampionTeam != null)
            {
                foreach (ChallengeTeamRankInfo item in instance.ChampionTeam)
                {
                    stream.WriteByte(18);
                    // Resetting the scratch stream to length 0 before each element keeps the
                    // previous element's bytes out of this one.
                    msField.SetLength(0);
                    ChallengeTeamRankInfo.Serialize(msField, item);
                    // The element's length must come before its bytes, hence the buffering. An
                    // element serialized to 5 bytes is written as 12 05 followed by those 5 bytes.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)msField.Length);
                    msField.WriteTo(stream);
                }
            }
            // Returns the scratch stream to the per-thread stack for the next call.
            stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(CSHuaShanFinalRankingsRes instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// For RetCode 0 and an empty list the body is 08 00, so the output is 02 08 00.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CSHuaShanFinalRankingsRes instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        /// <summary>
        /// ThreadStatic gives each thread its own stack of scratch streams.
        /// </summary>
        [System.ThreadStatic]
        private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
}

#pragma warning restore CS1591, CS0612, NRT001
