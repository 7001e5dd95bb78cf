/*
 * Holds a skill setup and reads and writes it in the protocol buffer wire format. The setup is
 * made of repeated skill records, button and normal skill ID lists, passive skill point entries, a
 * project ID and name, and several point counters. Each instance keeps two pools of nested element
 * objects, filled with 50 each at construction. The readers take from these pools and Clear
 * returns to them, so rereading into the same instance can reuse objects. Three reader loops share
 * one key table and differ only in where they stop. The writer serializes each nested element into
 * a per-thread scratch stream to learn its length before copying it out.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
    /// <summary>
    /// Field numbers run from 1 to 11 in declaration order, and each key byte is field &lt;&lt; 3 |
    /// wire type. For example, SkillData as a length-delimited message gets 1&lt;&lt;3|2 = 10, and
    /// TotalSkillPoints as a varint gets 9&lt;&lt;3|0 = 72.
    /// </summary>
    public class SkillRoleInfo
    {
        public SkillRoleInfo()
        {
            SkillData = new List<PBSkillData>();
            ButtonSkillID = new List<UInt32>();
            LastSkillPoint = (UInt32) 0;
            IsRecommendation = (UInt32) 0;
            ProjectID = (UInt32) 0;
            ProjectName = "";
            normalSkillID = new List<UInt32>();
            PassiveSkillPointData = new List<PBPassiveSkillPoint>();
            // Field initializers have already created both cache lists before this body runs, so
            // InitAllCacheList can fill them; Clear then finds empty lists and only zeroes the
            // three counters.
            this.InitAllCacheList();
            this.Clear();
        }

        public List<PBSkillData> SkillData {get;set;}
        public List<UInt32> ButtonSkillID {get;set;}
        public UInt32 LastSkillPoint {get;set;}
        public UInt32 IsRecommendation {get;set;}
        public UInt32 ProjectID {get;set;}
        public string ProjectName {get;set;}
        public List<UInt32> normalSkillID {get;set;}
        public List<PBPassiveSkillPoint> PassiveSkillPointData {get;set;}
        public UInt32 TotalSkillPoints {get;set;}
        public UInt32 SurplusSkillPoints {get;set;}
        public UInt32 ExchangeSkillPoints {get;set;}
        
        /// <summary>
        /// Empties the lists and zeroes the three counters, but leaves LastSkillPoint,
        /// IsRecommendation, ProjectID and ProjectName as they are; the readers reset those four
        /// themselves.
        /// </summary>
        public void Clear()
        {
            if (SkillData != null)
            {
                // Each nested element is cleared and handed back to its pool before the list is
                // emptied, so the next read can take it again instead of allocating.
                for (int i = 0; i < SkillData.Count; i++)
                {
                    SkillData[i].Clear();
                    this.ReturnSkillDataElement(SkillData[i]);
                }
                SkillData.Clear();
            }
            if (ButtonSkillID != null)
            {
                ButtonSkillID.Clear();
            }
            if (normalSkillID != null)
            {
                normalSkillID.Clear();
            }
            if (PassiveSkillPointData != null)
            {
                for (int i = 0; i < PassiveSkillPointData.Count; i++)
                {
                    PassiveSkillPointData[i].Clear();
                    this.ReturnPassiveSkillPointDataElement(PassiveSkillPointData[i]);
                }
                PassiveSkillPointData.Clear();
            }
            TotalSkillPoints = (UInt32)0;
            SurplusSkillPoints = (UInt32)0;
            ExchangeSkillPoints = (UInt32)0;
        }

        /// <summary>
        /// Pool of spare SkillData elements; 50 is only the starting capacity, and the list grows
        /// past it as elements are returned.
        /// </summary>
        public List<PBSkillData> SkillDataCacheList = new List<PBSkillData>(50);

        public List<PBPassiveSkillPoint> PassiveSkillPointDataCacheList = new List<PBPassiveSkillPoint>(50);

        /// <summary>
        /// Drops whatever the pools hold and refills each with 50 new elements; elements currently
        /// in SkillData or PassiveSkillPointData are not touched.
        /// </summary>
        public void InitAllCacheList()
        {
            SkillDataCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                SkillDataCacheList.Add(new PBSkillData());
            }
            PassiveSkillPointDataCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                PassiveSkillPointDataCacheList.Add(new PBPassiveSkillPoint());
            }
        }

        /// <summary>
        /// Takes the first pooled element, or allocates a new one once the pool is empty, so the
        /// caller always gets a non-null element. The pool keeps no record of the elements it has
        /// handed out.
        /// </summary>
        public PBSkillData GetFreeSkillDataElement()
        {
            PBSkillData element = null;
            if (SkillDataCacheList.Count > 0)
            {
                element = SkillDataCacheList[0];
                // RemoveAt(0) shifts every remaining element down one slot, so each take costs
                // time in proportion to the pool size.
                SkillDataCacheList.RemoveAt(0);
            }
            else
            {
                element = new PBSkillData();
            }
            return element;
        }

        /// <summary>
        /// Scans the pool by reference so the same object is never added twice; a new one is
        /// cleared before being appended, which keeps every pooled element empty.
        /// </summary>
        public void ReturnSkillDataElement(PBSkillData element)
        {
            bool isExsit = false;
            for (int i = 0; i < SkillDataCacheList.Count; i++)
            {
                if (SkillDataCacheList[i] == element)
                {
                    isExsit = true;
                    break;
                }
            }
            if (!isExsit)
            {
                element.Clear();
                SkillDataCacheList.Add(element);
            }
        }

        /// <summary>
        /// Same take-or-allocate rule as GetFreeSkillDataElement, applied to the passive skill
        /// point pool.
        /// </summary>
        public PBPassiveSkillPoint GetFreePassiveSkillPointDataElement()
        {
            PBPassiveSkillPoint element = null;
            if (PassiveSkillPointDataCacheList.Count > 0)
            {
                element = PassiveSkillPointDataCacheList[0];
                PassiveSkillPointDataCacheList.RemoveAt(0);
            }
            else
            {
                element = new PBPassiveSkillPoint();
            }
            return element;
        }

        /// <summary>
        /// Same reference check and clear-then-append rule as ReturnSkillDataElement, applied to
        /// the passive skill point pool.
        /// </summary>
        public void ReturnPassiveSkillPointDataElement(PBPassiveSkillPoint element)
        {
            bool isExsit = false;
            for (int i = 0; i < PassiveSkillPointDataCacheList.Count; i++)
            {
                if (PassiveSkillPointDataCacheList[i] == element)
                {
                    isExsit = true;
                    break;
                }
            }
            if (!isExsit)
            {
                element.Clear();
                PassiveSkillPointDataCacheList.Add(element);
            }
        }



        /// <summary>
        /// Each convenience reader builds a new instance, whose constructor has filled both pools,
        /// and passes it to the matching loop below.
        /// </summary>
        public static SkillRoleInfo Deserialize(Stream stream)
        {
            var instance = new SkillRoleInfo();
            Deserialize(stream, instance);
            return instance;
        }

        public static SkillRoleInfo DeserializeLengthDelimited(Stream stream)
        {
            SkillRoleInfo instance = new SkillRoleInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static SkillRoleInfo DeserializeLength(Stream stream, int length)
        {
            SkillRoleInfo instance = new SkillRoleInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static SkillRoleInfo Deserialize(byte[] buffer)
        {
            var instance = new SkillRoleInfo();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static SkillRoleInfo Deserialize(byte[] buffer, SkillRoleInfo instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Before reading, this resets the four values that Clear leaves alone and creates each
        /// list only if it is null. Lists that already hold entries are not emptied, so reading
        /// into a used instance appends to them; call Clear first to start over. TotalSkillPoints,
        /// SurplusSkillPoints and ExchangeSkillPoints keep their old values unless the input sets
        /// them.
        /// </summary>
        public static SkillRoleInfo Deserialize(Stream stream, SkillRoleInfo instance)
        {
            if(instance.SkillData == null)
                instance.SkillData = new List<PBSkillData>();
            if(instance.ButtonSkillID == null)
                instance.ButtonSkillID = new List<UInt32>();
            instance.LastSkillPoint = (UInt32)0;
            instance.IsRecommendation = (UInt32)0;
            instance.ProjectID = (UInt32)0;
            instance.ProjectName = "";
            if(instance.normalSkillID == null)
                instance.normalSkillID = new List<UInt32>();
            if(instance.PassiveSkillPointData == null)
                instance.PassiveSkillPointData = new List<PBPassiveSkillPoint>();
            while (true)
            {
                // Stops at the end of the stream, which is the only end marker for a message read
                // without a length.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 10 is field 1 with wire type 2. The element comes from the pool and is
                    // filled from a length-prefixed sub-message by
                    // PBSkillData.DeserializeLengthDelimited, and the result of that call is what
                    // gets added.
                    case 10:
                        var skillDataElement = instance.GetFreeSkillDataElement();
                        instance.SkillData.Add(PBSkillData.DeserializeLengthDelimited(stream, skillDataElement));
                        continue;
                    // Key 16 is field 2 as a varint with one ID per key, so each occurrence
                    // appends one value; key 56 below does the same for normalSkillID.
                    case 16:
                        instance.ButtonSkillID.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 24:
                        instance.LastSkillPoint = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.IsRecommendation = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.ProjectID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Key 50 is field 6 with wire type 2, read as a string; a later occurrence
                    // replaces an earlier one.
                    case 50:
                        instance.ProjectName = ProtocolParser.ReadString(stream);
                        continue;
                    case 56:
                        instance.normalSkillID.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    // Key 66 is field 8 with wire type 2.
                    // PBPassiveSkillPoint.DeserializeLengthDelimited reads the length prefix,
                    // fills the pooled element and checks that it ends exactly at that length.
                    case 66:
                        var passiveSkillPointElement = instance.GetFreePassiveSkillPointDataElement();
                        instance.PassiveSkillPointData.Add(PBPassiveSkillPoint.DeserializeLengthDelimited(stream, passiveSkillPointElement));
                        continue;
                    // Keys 72, 80 and 88 are fields 9, 10 and 11 as varints.
                    case 72:
                        instance.TotalSkillPoints = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 80:
                        instance.SurplusSkillPoints = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 88:
                        instance.ExchangeSkillPoints = ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Any other key is decoded in full and its value skipped by wire type. A field
                    // number of 0 means the bytes are not a valid message, and the read stops with
                    // an exception.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Same setup and key table as Deserialize, but the message ends at a varint length prefix
        /// instead of at the end of the stream.
        /// </summary>
        public static SkillRoleInfo DeserializeLengthDelimited(Stream stream, SkillRoleInfo instance)
        {
            if(instance.SkillData == null)
                instance.SkillData = new List<PBSkillData>();
            if(instance.ButtonSkillID == null)
                instance.ButtonSkillID = new List<UInt32>();
            instance.LastSkillPoint = (UInt32)0;
            instance.IsRecommendation = (UInt32)0;
            instance.ProjectID = (UInt32)0;
            instance.ProjectName = "";
            if(instance.normalSkillID == null)
                instance.normalSkillID = new List<UInt32>();
            if(instance.PassiveSkillPointData == null)
                instance.PassiveSkillPointData = new List<PBPassiveSkillPoint>();
            // Example: a prefix of 20 read at position 0 leaves Position at 1, so limit is 21 and
            // exactly twenty bytes of fields are consumed. A nested element that ran past 21 makes
            // the check below throw.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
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
                // Inside the declared length the stream must still have bytes, so running out here
                // is an error and not a normal end.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        var skillDataElement = instance.GetFreeSkillDataElement();
                        instance.SkillData.Add(PBSkillData.DeserializeLengthDelimited(stream, skillDataElement));
                        continue;
                    case 16:
                        instance.ButtonSkillID.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 24:
                        instance.LastSkillPoint = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.IsRecommendation = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.ProjectID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 50:
                        instance.ProjectName = ProtocolParser.ReadString(stream);
                        continue;
                    case 56:
                        instance.normalSkillID.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 66:
                        var passiveSkillPointElement = instance.GetFreePassiveSkillPointDataElement();
                        instance.PassiveSkillPointData.Add(PBPassiveSkillPoint.DeserializeLengthDelimited(stream, passiveSkillPointElement));
                        continue;
                    case 72:
                        instance.TotalSkillPoints = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 80:
                        instance.SurplusSkillPoints = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 88:
                        instance.ExchangeSkillPoints = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Same as the length-delimited reader, with the byte count given by the caller and no
        /// prefix read.
        /// </summary>
        public static SkillRoleInfo DeserializeLength(Stream stream, int length, SkillRoleInfo instance)
        {
            if(instance.SkillData == null)
                instance.SkillData = new List<PBSkillData>();
            if(instance.ButtonSkillID == null)
                instance.ButtonSkillID = new List<UInt32>();
            instance.LastSkillPoint = (UInt32)0;
            instance.IsRecommendation = (UInt32)0;
            instance.ProjectID = (UInt32)0;
            instance.ProjectName = "";
            if(instance.normalSkillID == null)
                instance.normalSkillID = new List<UInt32>();
            if(instance.PassiveSkillPointData == null)
                instance.PassiveSkillPointData = new List<PBPassiveSkillPoint>();
            // The limit is measured from the current Position, so the stream must already be at
            // the first key byte.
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
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        var skillDataElement = instance.GetFreeSkillDataElement();
                        instance.SkillData.Add(PBSkillData.DeserializeLengthDelimited(stream, skillDataElement));
                        continue;
                    case 16:
                        instance.ButtonSkillID.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 24:
                        instance.LastSkillPoint = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.IsRecommendation = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.ProjectID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 50:
                        instance.ProjectName = ProtocolParser.ReadString(stream);
                        continue;
                    case 56:
                        instance.normalSkillID.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                    case 66:
                        var passiveSkillPointElement = instance.GetFreePassiveSkillPointDataElement();
                        instance.PassiveSkillPointData.Add(PBPassiveSkillPoint.DeserializeLengthDelimited(stream, passiveSkillPointElement));
                        continue;
                    case 72:
                        instance.TotalSkillPoints = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 80:
                        instance.SurplusSkillPoints = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 88:
                        instance.ExchangeSkillPoints = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }
            
        /// <summary>
        /// ThreadStatic initializers run on one thread only; other threads see null here until
        /// Serialize creates their stack.
        /// </summary>
        [ThreadStatic] private static MemoryStreamStack stack = new ThreadUnsafeStack();
                
        /// <summary>
        /// Writes fields in number order from 1 to 11. Scalar fields are always written, even when
        /// zero. Lists and ProjectName are written only when not null, and an empty list writes
        /// nothing.
        /// </summary>
        public static void Serialize(Stream stream, SkillRoleInfo instance)
        {
            if (SkillRoleInfo.stack == null) SkillRoleInfo.stack = new ThreadUnsafeStack();
            var memoryStream = SkillRoleInfo.stack.Pop();
            if (instance.SkillData != null)
            {
                foreach (PBSkillData skillData in instance.SkillData)
                {
                    stream.WriteByte((byte) 10);
                    // One scratch stream is reused for every nested element. Truncating it to zero
                    // first drops the previous element's bytes, and each element is copied out
                    // before the next reset.
                    memoryStream.SetLength(0L);
                    PBSkillData.Serialize(memoryStream, skillData);
                    // The length prefix has to come before the element's bytes, which is why the
                    // element is serialized into the scratch stream first. Example: a 7-byte
                    // element is written as 10, 7, then its seven bytes.
                    uint length = (uint) memoryStream.Length;
                    ProtocolParser.WriteUInt32(stream, length);
                    memoryStream.WriteTo(stream);
                }
            }
            if (instance.ButtonSkillID != null)
            {
                foreach (uint buttonSkillID in instance.ButtonSkillID)
                {
                    stream.WriteByte((byte) 16);
                    ProtocolParser.WriteUInt32(stream, buttonSkillID);
                }
            }
            stream.WriteByte((byte)24);
            ProtocolParser.WriteUInt32(stream, instance.LastSkillPoint);
            stream.WriteByte((byte)32);
            ProtocolParser.WriteUInt32(stream, instance.IsRecommendation);
            stream.WriteByte((byte)40);
            ProtocolParser.WriteUInt32(stream, instance.ProjectID);
            // A null name writes no field, while an empty string writes 50, 0. The UTF-8 bytes are
            // written with their length in front, so the name ab becomes 50, 2, 97, 98.
            if(instance.ProjectName != null)
            {
                stream.WriteByte((byte)50);
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.ProjectName));
            }
            if (instance.normalSkillID != null)
            {
                foreach (uint normalSkill in instance.normalSkillID)
                {
                    stream.WriteByte((byte) 56);
                    ProtocolParser.WriteUInt32(stream, normalSkill);
                }
            }
            // Passive entries go through the same scratch-stream steps as SkillData, under key 66.
            if (instance.PassiveSkillPointData != null)
            {
                foreach (PBPassiveSkillPoint passiveSkillPoint in instance.PassiveSkillPointData)
                {
                    stream.WriteByte((byte) 66);
                    memoryStream.SetLength(0L);
                    PBPassiveSkillPoint.Serialize(memoryStream, passiveSkillPoint);
                    uint length = (uint) memoryStream.Length;
                    ProtocolParser.WriteUInt32(stream, length);
                    memoryStream.WriteTo(stream);
                }
            }
            stream.WriteByte((byte)72);
            ProtocolParser.WriteUInt32(stream, instance.TotalSkillPoints);
            stream.WriteByte((byte)80);
            ProtocolParser.WriteUInt32(stream, instance.SurplusSkillPoints);
            stream.WriteByte((byte)88);
            ProtocolParser.WriteUInt32(stream, instance.ExchangeSkillPoints);
            // Returns the scratch stream to this thread's stack for the next call.
            SkillRoleInfo.stack.Push(memoryStream);
        }

        /// <summary>
        /// Serializes into a fresh MemoryStream and copies its contents out, so the result holds
        /// only this message's bytes with no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(SkillRoleInfo instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Builds the full byte array first so its length can be written as a varint ahead of it,
        /// the form that DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, SkillRoleInfo instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }

}
