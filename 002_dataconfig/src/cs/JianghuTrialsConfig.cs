/*
 * Holds the fight data for a trials setup (three lists of PlayerFightInfo records for team mates,
 * enemies and robots, plus a Mode number) and reads and writes it in Protocol Buffers wire format
 * through SilentOrbit's ProtocolParser. Each list has its own pool of PlayerFightInfo objects, 50
 * of each made up front. Decoding draws records from the pools and Clear hands them back, so
 * clearing an instance before decoding into it again reuses the same objects. The Deserialize
 * overloads differ only in where a message ends. Serialize writes the fields in field-number order
 * through a per-thread scratch buffer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
    public class JianghuTrialsConfig
    {
        /// <summary>
        /// Spare objects for TeamMateFightData: InitAllCacheList fills it,
        /// GetFreeTeamMateFightDataElement takes from its front and ReturnTeamMateFightDataElement
        /// appends to it. The 50 is only the starting capacity, and the list grows past it if more
        /// objects are returned.
        /// </summary>
        public List<PlayerFightInfo> TeamMateFightDataCacheList = new List<PlayerFightInfo>(50);

        /// <summary>
        /// The lists are created before InitAllCacheList and Clear run because Clear walks them.
        /// They are still empty at this point, so Clear here only sets Mode to 0.
        /// </summary>
        public JianghuTrialsConfig()
        {
            TeamMateFightData = new List<PlayerFightInfo>();
            EnemyFightData = new List<PlayerFightInfo>();
            RobotFightData = new List<PlayerFightInfo>();
            InitAllCacheList();
            Clear();
        }
        
        public List<PlayerFightInfo> TeamMateFightData { get; set; }

        public List<PlayerFightInfo> EnemyFightData { get; set; }

        public uint Mode { get; set; }

        public List<PlayerFightInfo> RobotFightData { get; set; }
        /// <summary>
        /// Hands every record in the three data lists back to its own pool, then empties the lists
        /// and sets Mode to 0, so the next Deserialize into this instance can draw those same
        /// objects again.
        /// </summary>
        public void Clear()
        {
            if (this.TeamMateFightData != null)
            {
                for (int i = 0; i < TeamMateFightData.Count; i++)
                {
                    // The record is cleared here and again inside the return call, which skips it
                    // if that same object is already pooled.
                    TeamMateFightData[i].Clear();
                    ReturnTeamMateFightDataElement(TeamMateFightData[i]);
                }

                // The list is emptied only after the loop, so the index walk above reaches every
                // entry.
                this.TeamMateFightData.Clear();
            }

            if (this.EnemyFightData != null)
            {
                for (int i = 0; i < EnemyFightData.Count; i++)
                {
                    EnemyFightData[i].Clear();
                    ReturnEnemyFightDataElement(EnemyFightData[i]);
                }

                this.EnemyFightData.Clear();
            }

            this.Mode = 0u;
            if (this.RobotFightData != null)
            {
                for (int i = 0; i < RobotFightData.Count; i++)
                {
                    RobotFightData[i].Clear();
                    ReturnRobotFightDataElement(RobotFightData[i]);
                }

                this.RobotFightData.Clear();
            }
        }
        /// <summary>
        /// Drops whatever each pool holds and refills it with 50 new objects. Records still sitting
        /// in the data lists are left alone and belong to no pool until Clear returns them.
        /// </summary>
        public void InitAllCacheList()
        {
            TeamMateFightDataCacheList.Clear();
            for (var i = 0; i < 50; i++)
                TeamMateFightDataCacheList.Add(new PlayerFightInfo());
            EnemyFightDataCacheList.Clear();
            for (var i = 0; i < 50; i++)
                EnemyFightDataCacheList.Add(new PlayerFightInfo());
            RobotFightDataCacheList.Clear();
            for (var i = 0; i < 50; i++)
                RobotFightDataCacheList.Add(new PlayerFightInfo());
        }

        /// <summary>
        /// Removes and returns the first pooled object. When the pool is empty it allocates a new
        /// one, so it never returns null. No Clear is done here, because objects only enter the
        /// pool through InitAllCacheList or the return method, which clears them.
        /// </summary>
        public PlayerFightInfo GetFreeTeamMateFightDataElement()
        {
            PlayerFightInfo element = null;
            if (TeamMateFightDataCacheList.Count > 0)
            {
                element = TeamMateFightDataCacheList[0];
                TeamMateFightDataCacheList.RemoveAt(0);
            }
            else
                element = new PlayerFightInfo();

            return element;
        }

        /// <summary>
        /// Pools the object unless that same reference is already present; this check keeps one
        /// object from being pooled twice. The scan is by reference over the whole pool. A null
        /// element passes the scan and then throws NullReferenceException at element.Clear().
        /// </summary>
        public void ReturnTeamMateFightDataElement(PlayerFightInfo element)
        {
            bool bFind = false;
            for (int i = 0; i < TeamMateFightDataCacheList.Count; i++)
            {
                if (TeamMateFightDataCacheList[i] == element)
                {
                    bFind = true;
                    break;
                }
            }

            if (!bFind)
            {
                element.Clear();
                TeamMateFightDataCacheList.Add(element);
            }
        }
        /// <summary>
        /// Enemy pool, filled, drawn from and refilled the same way as the team-mate pool.
        /// </summary>
        public List<PlayerFightInfo> EnemyFightDataCacheList = new List<PlayerFightInfo>(50);
        public PlayerFightInfo GetFreeEnemyFightDataElement()
        {
            PlayerFightInfo element = null;
            if (EnemyFightDataCacheList.Count > 0)
            {
                element = EnemyFightDataCacheList[0];
                EnemyFightDataCacheList.RemoveAt(0);
            }
            else
                element = new PlayerFightInfo();

            return element;
        }

        public void ReturnEnemyFightDataElement(PlayerFightInfo element)
        {
            bool bFind = false;
            for (int i = 0; i < EnemyFightDataCacheList.Count; i++)
            {
                if (EnemyFightDataCacheList[i] == element)
                {
                    bFind = true;
                    break;
                }
            }

            if (!bFind)
            {
                element.Clear();
                EnemyFightDataCacheList.Add(element);
            }
        }
        /// <summary>
        /// Robot pool, handled the same way as the other two pools.
        /// </summary>
        public List<PlayerFightInfo> RobotFightDataCacheList = new List<PlayerFightInfo>(50);
        public PlayerFightInfo GetFreeRobotFightDataElement()
        {
            PlayerFightInfo element = null;
            if (RobotFightDataCacheList.Count > 0)
            {
                element = RobotFightDataCacheList[0];
                RobotFightDataCacheList.RemoveAt(0);
            }
            else
                element = new PlayerFightInfo();

            return element;
        }

        public void ReturnRobotFightDataElement(PlayerFightInfo element)
        {
            bool bFind = false;
            for (int i = 0; i < RobotFightDataCacheList.Count; i++)
            {
                if (RobotFightDataCacheList[i] == element)
                {
                    bFind = true;
                    break;
                }
            }

            if (!bFind)
            {
                element.Clear();
                RobotFightDataCacheList.Add(element);
            }
        }
        /// <summary>
        /// ThreadStatic gives each thread its own buffer stack. The initializer runs only on the
        /// thread that first initializes the class, so on any other thread this field starts as
        /// null, which is why Serialize checks it before use.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();

        /// <summary>
        /// A new instance has full pools and empty lists. Reading continues until the end of the
        /// stream.
        /// </summary>
        public static JianghuTrialsConfig Deserialize(Stream stream)
        {
            var instance = new JianghuTrialsConfig();
            Deserialize(stream, instance);
            return instance;
        }

        public static JianghuTrialsConfig DeserializeLengthDelimited(Stream stream)
        {
            JianghuTrialsConfig instance = new JianghuTrialsConfig();
            JianghuTrialsConfig.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static JianghuTrialsConfig DeserializeLength(Stream stream, int length)
        {
            JianghuTrialsConfig instance = new JianghuTrialsConfig();
            JianghuTrialsConfig.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream, so the whole array is read as one message.
        /// </summary>
        public static JianghuTrialsConfig Deserialize(byte[] buffer)
        {
            var instance = new JianghuTrialsConfig();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into a caller-supplied instance. Existing list entries are kept and new records
        /// are appended, so call Clear first to replace the previous contents instead of adding to
        /// them.
        /// </summary>
        public static JianghuTrialsConfig Deserialize(byte[] buffer, JianghuTrialsConfig instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads tag bytes until ReadByte returns -1, so the message must run to the end of the
        /// stream. A tag is the field number times 8 plus the wire type: 10 is field 1
        /// length-delimited (team mates), 18 is field 2 (enemies), 34 is field 4 (robots), and 24
        /// is field 3 as a varint (Mode). Repeated records append; if Mode appears more than once,
        /// the last value wins.
        /// </summary>
        public static JianghuTrialsConfig Deserialize(Stream stream, JianghuTrialsConfig instance)
        {
            // These checks cover a caller having set a list property to null.
            if (instance.TeamMateFightData == null)
                instance.TeamMateFightData = new List<PlayerFightInfo>();
            if (instance.EnemyFightData == null)
                instance.EnemyFightData = new List<PlayerFightInfo>();
            if (instance.RobotFightData == null)
                instance.RobotFightData = new List<PlayerFightInfo>();
            while (true)
            {
                // Comparing a single byte works because these field numbers are small enough for
                // their keys to fit in one byte.
                int t = stream.ReadByte();
                if (t == -1)
                    break;
                switch (t)
                {
                    case 10:
                    {
                        // The pooled object is filled in place by PlayerFightInfo's
                        // length-delimited reader, and the object that reader returns is what gets
                        // added.
                        var subInstance = instance.GetFreeTeamMateFightDataElement();
                        instance.TeamMateFightData.Add(PlayerFightInfo.DeserializeLengthDelimited(stream, subInstance));
                        continue;
                    }
                    case 18:
                    {
                        var subInstance = instance.GetFreeEnemyFightDataElement();
                        instance.EnemyFightData.Add(PlayerFightInfo.DeserializeLengthDelimited(stream, subInstance));
                        continue;
                    }
                    case 24:
                    {
                        instance.Mode = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 34:
                    {
                        var subInstance = instance.GetFreeRobotFightDataElement();
                        instance.RobotFightData.Add(PlayerFightInfo.DeserializeLengthDelimited(stream, subInstance));
                        continue;
                    }
                    default:
                    {
                        // Any other byte begins the key of a field this type does not read.
                        // ReadKey decodes it starting from the byte already taken, and SkipKey
                        // moves past its value so later fields are still read. Field 0 is never
                        // valid in this format, so it aborts with an exception.
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }

            return instance;
        }

        /// <summary>
        /// First reads a varint byte count, then stops exactly at the position after it plus that
        /// count. For example, if Position is 3 after the prefix and the count is 5, the loop ends
        /// at Position 8. The stream must support Position. Overrunning the limit throws, and
        /// reaching end of stream before the limit throws EndOfStreamException.
        /// </summary>
        public static JianghuTrialsConfig DeserializeLengthDelimited(Stream stream, JianghuTrialsConfig instance)
        {
            if (instance.TeamMateFightData == null)
                instance.TeamMateFightData = new List<PlayerFightInfo>();
            if (instance.EnemyFightData == null)
                instance.EnemyFightData = new List<PlayerFightInfo>();
            if (instance.RobotFightData == null)
                instance.RobotFightData = new List<PlayerFightInfo>();
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // A nested record or a skipped field can carry Position past the limit, and that
                // case is reported rather than ignored.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new ProtocolBufferException("Read past max limit");
                    }
                }

                int t = stream.ReadByte();
                if (t == -1)
                    throw new EndOfStreamException();
                switch (t)
                {
                    case 10:
                    {
                        var subInstance = instance.GetFreeTeamMateFightDataElement();
                        instance.TeamMateFightData.Add(PlayerFightInfo.DeserializeLengthDelimited(stream, subInstance));
                        continue;
                    }
                    case 18:
                    {
                        var subInstance = instance.GetFreeEnemyFightDataElement();
                        instance.EnemyFightData.Add(PlayerFightInfo.DeserializeLengthDelimited(stream, subInstance));
                        continue;
                    }
                    case 24:
                    {
                        instance.Mode = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 34:
                    {
                        var subInstance = instance.GetFreeRobotFightDataElement();
                        instance.RobotFightData.Add(PlayerFightInfo.DeserializeLengthDelimited(stream, subInstance));
                        continue;
                    }
                    default:
                    {
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }

            return instance;
        }

        /// <summary>
        /// Like DeserializeLengthDelimited, except the caller supplies the byte count. A length of
        /// 0 returns at once with the instance unchanged, and a negative length throws "Read past
        /// max limit".
        /// </summary>
        public static JianghuTrialsConfig DeserializeLength(Stream stream, int length, JianghuTrialsConfig instance)
        {
            if (instance.TeamMateFightData == null)
                instance.TeamMateFightData = new List<PlayerFightInfo>();
            if (instance.EnemyFightData == null)
                instance.EnemyFightData = new List<PlayerFightInfo>();
            if (instance.RobotFightData == null)
                instance.RobotFightData = new List<PlayerFightInfo>();
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new ProtocolBufferException("Read past max limit");
                    }
                }

                int t = stream.ReadByte();
                if (t == -1)
                    throw new EndOfStreamException();
                switch (t)
                {
                    case 10:
                    {
                        var subInstance = instance.GetFreeTeamMateFightDataElement();
                        instance.TeamMateFightData.Add(PlayerFightInfo.DeserializeLengthDelimited(stream, subInstance));
                        continue;
                    }
                    case 18:
                    {
                        var subInstance = instance.GetFreeEnemyFightDataElement();
                        instance.EnemyFightData.Add(PlayerFightInfo.DeserializeLengthDelimited(stream, subInstance));
                        continue;
                    }
                    case 24:
                    {
                        instance.Mode = ProtocolParser.ReadUInt32(stream);
                        continue;
                    }
                    case 34:
                    {
                        var subInstance = instance.GetFreeRobotFightDataElement();
                        instance.RobotFightData.Add(PlayerFightInfo.DeserializeLengthDelimited(stream, subInstance));
                        continue;
                    }
                    default:
                    {
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }

            return instance;
        }

        /// <summary>
        /// Writes fields in the order 1, 2, 3, 4. Each record's byte length must come before its
        /// bytes, so the record is first serialized into the scratch MemoryStream, then its length
        /// is written as a varint, and then the buffer is copied out. Null list properties are
        /// skipped.
        /// </summary>
        public static void Serialize(Stream stream, JianghuTrialsConfig instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            // Borrowed from this thread's stack and handed back with Push at the end.
            var _tobuf = stack.Pop();
            if (instance.TeamMateFightData != null)
            {
                foreach (PlayerFightInfo element in instance.TeamMateFightData)
                {
                    stream.WriteByte(10);
                    // Emptying the buffer drops the previous record's bytes, so each length covers
                    // only the current record. For example, a 12-byte record is written as tag 10,
                    // then the length byte 12, then its 12 bytes.
                    _tobuf.SetLength(0L);
                    PlayerFightInfo.Serialize(_tobuf, element);
                    var _length = (uint)_tobuf.Length;
                    ProtocolParser.WriteUInt32(stream, _length);
                    _tobuf.WriteTo(stream);
                }
            }

            if (instance.EnemyFightData != null)
            {
                foreach (PlayerFightInfo element in instance.EnemyFightData)
                {
                    stream.WriteByte(18);
                    _tobuf.SetLength(0L);
                    PlayerFightInfo.Serialize(_tobuf, element);
                    var _length = (uint)_tobuf.Length;
                    ProtocolParser.WriteUInt32(stream, _length);
                    _tobuf.WriteTo(stream);
                }
            }

            // Mode is written even when it is 0, as tag 24 followed by its varint value.
            stream.WriteByte(24);
            ProtocolParser.WriteUInt32(stream, instance.Mode);
            if (instance.RobotFightData != null)
            {
                foreach (PlayerFightInfo element in instance.RobotFightData)
                {
                    stream.WriteByte(34);
                    _tobuf.SetLength(0L);
                    PlayerFightInfo.Serialize(_tobuf, element);
                    var _length = (uint)_tobuf.Length;
                    ProtocolParser.WriteUInt32(stream, _length);
                    _tobuf.WriteTo(stream);
                }
            }

            stack.Push(_tobuf);
        }

        /// <summary>
        /// ToArray copies only the bytes written, giving an array sized exactly to the message.
        /// </summary>
        public static byte[] SerializeToBytes(JianghuTrialsConfig instance)
        {
            using (var stream = new MemoryStream())
            {
                JianghuTrialsConfig.Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// The whole message is serialized first because its length must precede it as a varint.
        /// DeserializeLengthDelimited reads this form back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, JianghuTrialsConfig instance)
        {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
