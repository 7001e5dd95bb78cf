/*
 * Holds a list of enemy PlayerFightInfo records and reads and writes it in Protocol Buffers wire
 * format through SilentOrbit's ProtocolParser. The constructor fills a pool with 50 record
 * objects. Decoding draws from that pool and Clear returns the objects, so clearing an instance
 * before decoding into it again reuses them. The Deserialize overloads end a message at end of
 * stream, after a varint length prefix, or after a caller-given length. Serialize writes each
 * record as field 1 with a length prefix, using a per-thread scratch buffer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
    public class KnightChallengeConfig
    {
        /// <summary>
        /// Spare record objects: filled by InitAllCacheList, taken from the front by
        /// GetFreeEnemyFightDataElement, and appended to by ReturnEnemyFightDataElement. The 50 is
        /// only the starting capacity.
        /// </summary>
        public List<PlayerFightInfo> EnemyFightDataCacheList = new List<PlayerFightInfo>(50);

        /// <summary>
        /// The list must exist before Clear walks it. Because it is still empty, Clear has nothing
        /// to return here.
        /// </summary>
        public KnightChallengeConfig()
        {
            EnemyFightData = new List<PlayerFightInfo>();
            InitAllCacheList();
            Clear();
        }
        
        public List<PlayerFightInfo> EnemyFightData { get; set; }
        /// <summary>
        /// Returns each record to the pool and then empties the list. The list is cleared only
        /// after the loop so the index walk reaches every entry.
        /// </summary>
        public void Clear()
        {
            if (this.EnemyFightData != null)
            {
                for (int i = 0; i < EnemyFightData.Count; i++)
                {
                    EnemyFightData[i].Clear();
                    ReturnEnemyFightDataElement(EnemyFightData[i]);
                }

                this.EnemyFightData.Clear();
            }
        }
        /// <summary>
        /// Discards the pool's current contents and refills it with 50 new objects. Records already
        /// in EnemyFightData are not touched.
        /// </summary>
        public void InitAllCacheList()
        {
            EnemyFightDataCacheList.Clear();
            for (var i = 0; i < 50; i++)
                EnemyFightDataCacheList.Add(new PlayerFightInfo());
        }

        /// <summary>
        /// Removes the first pooled object, or allocates a new one if the pool is empty, so it
        /// never returns null.
        /// </summary>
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

        /// <summary>
        /// Pools the object unless that same reference is already there, so Clear cannot pool one
        /// object twice. It clears the object before adding it. A null argument throws at
        /// element.Clear().
        /// </summary>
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
        /// Each thread has its own stack. The initializer runs on only one thread, so Serialize
        /// creates the stack when it finds null.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();

        public static KnightChallengeConfig Deserialize(Stream stream)
        {
            var instance = new KnightChallengeConfig();
            Deserialize(stream, instance);
            return instance;
        }

        public static KnightChallengeConfig DeserializeLengthDelimited(Stream stream)
        {
            KnightChallengeConfig instance = new KnightChallengeConfig();
            KnightChallengeConfig.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static KnightChallengeConfig DeserializeLength(Stream stream, int length)
        {
            KnightChallengeConfig instance = new KnightChallengeConfig();
            KnightChallengeConfig.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static KnightChallengeConfig Deserialize(byte[] buffer)
        {
            var instance = new KnightChallengeConfig();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Appends decoded records to whatever the instance already holds; call Clear first to
        /// replace them.
        /// </summary>
        public static KnightChallengeConfig Deserialize(byte[] buffer, KnightChallengeConfig instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until the stream ends. Only tag 10, field 1 as length-delimited, is read; each
        /// such record is decoded into a pooled object and appended.
        /// </summary>
        public static KnightChallengeConfig Deserialize(Stream stream, KnightChallengeConfig instance)
        {
            if (instance.EnemyFightData == null)
                instance.EnemyFightData = new List<PlayerFightInfo>();
            while (true)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    break;
                if (t == 10)
                {
                    var subInstance = instance.GetFreeEnemyFightDataElement();
                    instance.EnemyFightData.Add(PlayerFightInfo.DeserializeLengthDelimited(stream, subInstance));
                    continue;
                }

                // Other keys are decoded starting from the byte already read and their values
                // skipped, so unknown fields do not stop decoding. Field 0 is invalid and throws.
                Key key = ProtocolParser.ReadKey((byte)t, stream);
                uint fieldId = key.Field;
                if (fieldId == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }

            return instance;
        }

        /// <summary>
        /// Reads a varint byte count and stops exactly at the position after it plus that count.
        /// For example, Position 10 and a count of 4 give a limit of 14. Going past the limit
        /// throws, and end of stream before the limit throws EndOfStreamException.
        /// </summary>
        public static KnightChallengeConfig DeserializeLengthDelimited(Stream stream, KnightChallengeConfig instance)
        {
            if (instance.EnemyFightData == null)
                instance.EnemyFightData = new List<PlayerFightInfo>();
            long length = ProtocolParser.ReadUInt32(stream);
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
                if (t == 10)
                {
                    var subInstance = instance.GetFreeEnemyFightDataElement();
                    instance.EnemyFightData.Add(PlayerFightInfo.DeserializeLengthDelimited(stream, subInstance));
                    continue;
                }

                Key key = ProtocolParser.ReadKey((byte)t, stream);
                uint fieldId = key.Field;
                if (fieldId == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }

            return instance;
        }

        /// <summary>
        /// Uses a caller-given byte count instead of a prefix. A length of 0 returns at once, and a
        /// negative length throws "Read past max limit".
        /// </summary>
        public static KnightChallengeConfig DeserializeLength(Stream stream, int length, KnightChallengeConfig instance)
        {
            if (instance.EnemyFightData == null)
                instance.EnemyFightData = new List<PlayerFightInfo>();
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
                if (t == 10)
                {
                    var subInstance = instance.GetFreeEnemyFightDataElement();
                    instance.EnemyFightData.Add(PlayerFightInfo.DeserializeLengthDelimited(stream, subInstance));
                    continue;
                }

                Key key = ProtocolParser.ReadKey((byte)t, stream);
                uint fieldId = key.Field;
                if (fieldId == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }

            return instance;
        }

        /// <summary>
        /// Each record is serialized into the borrowed scratch buffer first, because its varint
        /// length has to be written before its bytes. The buffer is emptied per record and pushed
        /// back afterwards.
        /// </summary>
        public static void Serialize(Stream stream, KnightChallengeConfig instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            var _tobuf = stack.Pop();
            if (instance.EnemyFightData != null)
            {
                foreach (PlayerFightInfo element in instance.EnemyFightData)
                {
                    stream.WriteByte(10);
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
        /// Serializes into a MemoryStream and returns a copy sized to the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(KnightChallengeConfig instance)
        {
            using (var stream = new MemoryStream())
            {
                KnightChallengeConfig.Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Writes the message length as a varint and then the message bytes, the form
        /// DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, KnightChallengeConfig instance)
        {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
