/*
 * Carries a return code, a list of team member records and a team name, and converts them to and
 * from protocol buffers fields 1 (varint), 2 (repeated embedded message) and 3 (string). Member
 * objects are pooled per instance. The constructor fills a cache of 50 empty
 * ChallengeTeamMemberInfo objects, deserialization takes from that cache for each field-2 entry,
 * and Clear hands list elements back after resetting them. The three read loops share one field
 * dispatch and differ only in where they stop. Serialize writes each member into a pooled
 * MemoryStream first, so that the member's length can be written ahead of its bytes.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.Text;
namespace cs
{
    public class CSHuaShanChampionRes
    {
        public CSHuaShanChampionRes()
        {
            // The list must exist before Clear runs, since Clear walks it. The cache is already
            // created by its field initializer before this body runs.
            ChampionTeam = new List<ChallengeTeamMemberInfo>();
            InitAllCacheList();
            Clear();
        }
        public uint RetCode { get; set; }
        public List<ChallengeTeamMemberInfo> ChampionTeam { get; set; }
        /// <summary>
        /// Pool of spare member objects, preloaded with 5*10 = 50 entries. It can grow past that,
        /// since returned elements are appended with no cap.
        /// </summary>
        public List<ChallengeTeamMemberInfo> ChampionTeamCacheList = new List<ChallengeTeamMemberInfo>(5*10);
        public string ChallengeTeamName { get; set; }
        public void Clear()
        {
            RetCode = 0;
            // Each element is cleared and pushed back to the pool before the list is emptied, so
            // the next deserialization into this instance can reuse those objects.
            if (ChampionTeam != null)
            {
                for (int i = 0; i < ChampionTeam.Count; ++i)
                {
                    ChampionTeam[i].Clear();
                    ReturnChampionTeamElement(ChampionTeam[i]);
                }
                ChampionTeam.Clear();
            }
            // Reset to empty rather than null, so a cleared instance still serializes field 3 as
            // an empty string.
            ChallengeTeamName = System.String.Empty;
        }
        
        public void InitAllCacheList()
        {
            // Emptying first makes a repeated call reset the pool to exactly 50 new objects
            // instead of adding to it.
            ChampionTeamCacheList.Clear();
            for (int i = 0; i < 5*10; ++i)
            {
                ChampionTeamCacheList.Add(new ChallengeTeamMemberInfo());
            }
        }
        public ChallengeTeamMemberInfo GetFreeChampionTeamElement()
        {
            ChallengeTeamMemberInfo element = null;
            // Takes from the front, and RemoveAt(0) shifts the rest down. Once the pool is empty,
            // fresh objects are allocated instead.
            if (ChampionTeamCacheList.Count > 0)
            {
                element = ChampionTeamCacheList[0];
                ChampionTeamCacheList.RemoveAt(0);
            }
            else
            {
                element = new ChallengeTeamMemberInfo();
            }
            return element;
        }
        public void ReturnChampionTeamElement(ChallengeTeamMemberInfo element)
        {
            bool bExist = false;
            // Compares by reference, so an element already in the pool is not added twice. Each
            // return scans the whole pool.
            for (int i = 0; i < ChampionTeamCacheList.Count; ++i)
            {
                if (ChampionTeamCacheList[i] == element)
                {
                    bExist = true;
                    break;
                }
            }
            if (bExist == false)
            {
                // Only elements that are newly pooled get cleared here.
                element.Clear();
                ChampionTeamCacheList.Add(element);
            }
        }

        public static CSHuaShanChampionRes Deserialize(Stream stream)
        {
            CSHuaShanChampionRes instance = new CSHuaShanChampionRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static CSHuaShanChampionRes DeserializeLengthDelimited(Stream stream)
        {
            CSHuaShanChampionRes instance = new CSHuaShanChampionRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSHuaShanChampionRes DeserializeLength(Stream stream, int length)
        {
            CSHuaShanChampionRes instance = new CSHuaShanChampionRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSHuaShanChampionRes Deserialize(byte[] buffer)
        {
            CSHuaShanChampionRes instance = new CSHuaShanChampionRes();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CSHuaShanChampionRes Deserialize(byte[] buffer, CSHuaShanChampionRes instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CSHuaShanChampionRes Deserialize(Stream stream, CSHuaShanChampionRes instance)
        {
            // Restores the list if a caller set it to null, because field 2 entries are appended
            // to it.
            if (instance.ChampionTeam == null)
              instance.ChampionTeam = new List<ChallengeTeamMemberInfo>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                if (keyByte == 8)
                {
                    instance.RetCode = ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                // Key 18 is field 2 with wire type 2. Each occurrence is one length-prefixed
                // member, read into a pooled object and appended, so three occurrences yield three
                // members. Existing entries are not removed, so an instance reused without Clear
                // accumulates members.
                if (keyByte == 18)
                {
                    var subInstance = instance.GetFreeChampionTeamElement();
                    instance.ChampionTeam.Add(ChallengeTeamMemberInfo.DeserializeLengthDelimited(stream, subInstance));
                    continue;
                }
                // Key 26 is field 3 with wire type 2. A repeated occurrence replaces the earlier
                // name.
                if (keyByte == 26)
                {
                    instance.ChallengeTeamName = ProtocolParser.ReadString(stream);
                    continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();

        public static CSHuaShanChampionRes DeserializeLengthDelimited(Stream stream, CSHuaShanChampionRes instance)
        {
            if (instance.ChampionTeam == null)
              instance.ChampionTeam = new List<ChallengeTeamMemberInfo>();
            // For example, a prefix of 40 read at position 0 leaves Position at 1, so the body
            // ends at 41. The stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Reaching the limit exactly ends the message. Going past it means a member or
                    // string crossed the boundary.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if (keyByte == 8)
                {
                    instance.RetCode = ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                if (keyByte == 18)
                {
                    var subInstance = instance.GetFreeChampionTeamElement();
                    instance.ChampionTeam.Add(ChallengeTeamMemberInfo.DeserializeLengthDelimited(stream, subInstance));
                    continue;
                }
                if (keyByte == 26)
                {
                    instance.ChallengeTeamName = ProtocolParser.ReadString(stream);
                    continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static CSHuaShanChampionRes DeserializeLength(Stream stream, int length, CSHuaShanChampionRes instance)
        {
            if (instance.ChampionTeam == null)
              instance.ChampionTeam = new List<ChallengeTeamMemberInfo>();
            // The caller supplies the body length, so no prefix is read. A length of 0 returns at
            // once, leaving the instance unchanged.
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
                if (keyByte == 8)
                {
                    instance.RetCode = ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                if (keyByte == 18)
                {
                    var subInstance = instance.GetFreeChampionTeamElement();
                    instance.ChampionTeam.Add(ChallengeTeamMemberInfo.DeserializeLengthDelimited(stream, subInstance));
                    continue;
                }
                if (keyByte == 26)
                {
                    instance.ChallengeTeamName = ProtocolParser.ReadString(stream);
                    continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static void Serialize(Stream stream, CSHuaShanChampionRes instance)
        {
            if (stack == null)
                stack = new ThreadUnsafeStack();
            // Borrows a buffer for member bodies from this thread's stack, and pushes it back at
            // the end of the call.
            var msus = stack.Pop();
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.RetCode);
            if (instance.ChampionTeam != null)
            {
                foreach (var element in instance.ChampionTeam)
                {
                    stream.WriteByte(18);
                    // Reset for each element so the length counts only that member's bytes. The
                    // body has to be complete before its length prefix can be written ahead of it.
                    msus.SetLength(0);
                    ChallengeTeamMemberInfo.Serialize(msus, element);
                    uint length = (uint)msus.Length;
                    ProtocolParser.WriteUInt32(stream, length);
                    msus.WriteTo(stream);
                }
            }

            // A null name is left out entirely, while an empty name still writes 26 followed by a
            // zero length.
            if (instance.ChallengeTeamName != null)
            {
                stream.WriteByte(26);
                // Encodes the name as UTF-8 and writes it length-prefixed, so "ab" becomes 26, 2,
                // 97, 98.
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.ChallengeTeamName));
            }
            stack.Push(msus);
        }
        public static byte[] SerializeToBytes(CSHuaShanChampionRes instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, CSHuaShanChampionRes instance)
        {
            // The whole message is built first so its length is known for the prefix.
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
