/*
 * Holds one level's configuration message and converts it to and from the protocol buffer wire
 * format through SilentOrbit's ProtocolParser. Decoding reads one tag byte at a time and
 * dispatches on it. The two repeated message fields take their element objects from per-instance
 * pools, the single nested message is reused when it already exists, and unknown fields are
 * skipped. Clear hands each list element back to its pool, so one instance can be cleared and
 * filled again without allocating new elements. Encoding writes each nested message through a
 * per-thread scratch stream so that its length can be written before its bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Xml.Serialization;
namespace cs
{
    public class SingleOrdinaryLevelConfig
    {
        /// <summary>
        /// Fills both pools with 50 fresh elements each before Clear runs. Clear then finds the new
        /// lists empty and returns nothing, so each pool starts with exactly 50 entries.
        /// </summary>
        public SingleOrdinaryLevelConfig()
        {
            PreDropGoodInfoList = new List<DropGoodInfoList>();
            MonsterExpInfoList = new List<MonsterExpInfo>();
            InitAllCacheList();
            Clear();
        }

        public List<cs.DropGoodInfoList> PreDropGoodInfoList { get; set; }

        public List<cs.MonsterExpInfo> MonsterExpInfoList { get; set; }

        /// <summary>
        /// Stays null until a tag-26 field is decoded. Clear empties it but keeps the object, and
        /// Serialize writes it whenever it is non-null.
        /// </summary>
        public cs.MonsterPosInfo WantedMonsterInfo { get; set; }

        /// <summary>
        /// Decoded from and encoded as a varint under tag byte 32, which is field 4 with wire type
        /// 0.
        /// </summary>
        public uint TreasureTransferID { get; set; }

        /// <summary>
        /// Resets every field so the instance can be reused. Each list element is cleared and
        /// returned to its pool before the list itself is emptied, so afterwards the pool holds
        /// those former elements plus any it still had unused. The return call clears each element
        /// a second time.
        /// </summary>
        public void Clear()
        {
            if(PreDropGoodInfoList != null)
            {
                for(var i =0; i <PreDropGoodInfoList.Count; ++i)
                {
                    PreDropGoodInfoList[i].Clear();
                    this.ReturnPreDropGoodInfoListElement(PreDropGoodInfoList[i]);
                }
                
                PreDropGoodInfoList.Clear();
            }

            if(MonsterExpInfoList != null)
            {
                for(var i =0 ; i < MonsterExpInfoList.Count; ++i)
                {
                    MonsterExpInfoList[i].Clear();
                    this.ReturnMonsterExpInfoListElement(MonsterExpInfoList[i]);
                }
                MonsterExpInfoList.Clear();
            }

            if(WantedMonsterInfo != null)
            {
                WantedMonsterInfo.Clear();
            }

            TreasureTransferID = 0;
        }

        #region Elememts Object Pool
        //预掉落奖励列表 对象池
        public List<cs.DropGoodInfoList> PreDropGoodInfoListCacheList = new List<cs.DropGoodInfoList>(50);
        // 怪物经验对象池
        public List<cs.MonsterExpInfo> MonsterExpInfoListCacheList = new List<cs.MonsterExpInfo>(50);

        /// <summary>
        /// Discards whatever the pools held and refills each one with 50 new elements. Calling it
        /// on an instance whose pools are already filled replaces the pooled objects instead of
        /// reusing them.
        /// </summary>
        public void InitAllCacheList()
        {
            PreDropGoodInfoListCacheList.Clear();
            for (int i = 0; i < 50; ++i)
            {
                PreDropGoodInfoListCacheList.Add(new cs.DropGoodInfoList());
            }

            MonsterExpInfoListCacheList.Clear();
            for (int i = 0; i < 50; ++i)
            {
                MonsterExpInfoListCacheList.Add(new cs.MonsterExpInfo());
            }
        }
        
        
        /// <summary>
        /// Takes the first pooled element, or allocates a new one when the pool is empty, so
        /// callers never get null. Pooled elements were cleared when they were added, so the result
        /// starts empty. RemoveAt(0) shifts the remaining entries down, at a cost that grows with
        /// the pool size.
        /// </summary>
        public cs.DropGoodInfoList GetFreePreDropGoodInfoListElement()
        {
            cs.DropGoodInfoList result = null;
            if (PreDropGoodInfoListCacheList.Count > 0)
            {
                result = PreDropGoodInfoListCacheList[0];

                PreDropGoodInfoListCacheList.RemoveAt(0);

            }
            else
            {
                result = new cs.DropGoodInfoList();
            }
            return result;
        }
        
        /// <summary>
        /// Adds the element back only if that same reference is not already pooled. A linear scan
        /// compares references, so returning an object twice leaves a single copy in the pool. The
        /// element is cleared before it goes back, so a later Get hands out an empty object. The
        /// pool has no size cap.
        /// </summary>
        public void ReturnPreDropGoodInfoListElement(cs.DropGoodInfoList element)
        {
            bool bAlready = false;
            for(int i = 0; i < PreDropGoodInfoListCacheList.Count; ++i)
            {
                if(PreDropGoodInfoListCacheList[i] == element)
                {
                    bAlready = true;
                    break;
                }
            }   

            if(!bAlready)
            {
                element.Clear();
                PreDropGoodInfoListCacheList.Add(element);
            }
        }
        
        
        
        /// <summary>
        /// Works the same way as the drop-list getter: it takes the head of the pool, or allocates
        /// a new element when the pool is empty.
        /// </summary>
        public cs.MonsterExpInfo GetFreeMonsterExpInfoListElement()
        {
            cs.MonsterExpInfo result = null;
            if (MonsterExpInfoListCacheList.Count > 0)
            {
                result = MonsterExpInfoListCacheList[0];

                MonsterExpInfoListCacheList.RemoveAt(0);

            }
            else
            {
                result = new cs.MonsterExpInfo();
            }
            return result;
        }
        
        /// <summary>
        /// Works the same way as the drop-list return: it skips a reference that is already pooled,
        /// and otherwise clears the element and appends it.
        /// </summary>
        public void ReturnMonsterExpInfoListElement(cs.MonsterExpInfo element)
        {
            bool bAlready = false;
            for(int i = 0; i < MonsterExpInfoListCacheList.Count; ++i)
            {
                if(MonsterExpInfoListCacheList[i] == element)
                {
                    bAlready = true;
                    break;
                }
            }   

            if(!bAlready)
            {
                element.Clear();
                MonsterExpInfoListCacheList.Add(element);
            }
        }
        
        #endregion

        /// <summary>
        /// Decodes the whole stream, up to its end, into a new instance.
        /// </summary>
        public static SingleOrdinaryLevelConfig Deserialize(Stream stream)
        {
            var instance = new SingleOrdinaryLevelConfig();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint length prefix first and then decodes only that many bytes.
        /// </summary>
        public static SingleOrdinaryLevelConfig DeserializeLengthDelimited(Stream stream)
        {
            SingleOrdinaryLevelConfig instance = new SingleOrdinaryLevelConfig();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Decodes exactly length bytes from the current position. The stream carries no length
        /// prefix of its own.
        /// </summary>
        public static SingleOrdinaryLevelConfig DeserializeLength(Stream stream, int length)
        {
            SingleOrdinaryLevelConfig instance = new SingleOrdinaryLevelConfig();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static SingleOrdinaryLevelConfig Deserialize(byte[] buffer)
        {
            var instance = new SingleOrdinaryLevelConfig();
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance instead of allocating one. Its lists are appended to, so call
        /// Clear first if earlier elements must not remain.
        /// </summary>
        public static SingleOrdinaryLevelConfig Deserialize(byte[] buffer, SingleOrdinaryLevelConfig instance)
        {
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Consumes bytes until ReadByte reports the end of the stream, so the stream must hold
        /// only this message. The lists are created only when null and are never emptied here, so
        /// repeated fields add to whatever the instance already holds.
        /// </summary>
        public static SingleOrdinaryLevelConfig Deserialize(Stream stream, SingleOrdinaryLevelConfig instance)
        {
            if(instance.PreDropGoodInfoList == null)
                instance.PreDropGoodInfoList = new List<DropGoodInfoList>();
            if(instance.MonsterExpInfoList == null)
                instance.MonsterExpInfoList = new List<MonsterExpInfo>();
            while (true)
            {
                int key = stream.ReadByte();
                if (key == -1)
                    break;
                switch (key)
                {
						
                    // Byte 10 is field 1 with wire type 2 (length-delimited). The element comes
                    // from the pool, and DropGoodInfoList reads its own length prefix while
                    // filling it.
                    case 10:
                        {
                            var element = instance.GetFreePreDropGoodInfoListElement();
                            instance.PreDropGoodInfoList.Add(DropGoodInfoList.DeserializeLengthDelimited(stream, element));
                            break;
                        }

                    // Byte 18 is field 2 with wire type 2, decoded the same way into a pooled
                    // MonsterExpInfo.
                    case 18:
                        {
                            var element = instance.GetFreeMonsterExpInfoListElement();
                            instance.MonsterExpInfoList.Add(MonsterExpInfo.DeserializeLengthDelimited(stream, element));
                            break;
                        }

                    // Byte 26 is field 3 with wire type 2. An existing WantedMonsterInfo is filled
                    // in place; otherwise a new one is decoded.
                    case 26:
                        if(instance.WantedMonsterInfo == null)
                            instance.WantedMonsterInfo = MonsterPosInfo.DeserializeLengthDelimited(stream);
                        else
                            MonsterPosInfo.DeserializeLengthDelimited(stream, instance.WantedMonsterInfo);
                        break;
                    // Byte 32 is field 4 with wire type 0, a varint. If the field appears a second
                    // time, the later value overwrites the earlier one.
                    case 32:
                        instance.TreasureTransferID = ProtocolParser.ReadUInt32(stream);
                        break;
                    default:
                        // For any other tag, ReadKey starts from the byte already read and reads
                        // further key bytes as needed. SkipKey then passes over the value
                        // according to its wire type. Field number 0 is not valid in the format,
                        // so it is rejected as a sign of corrupt input.
                        Key keyObject = ProtocolParser.ReadKey((byte)key, stream);
                        if(keyObject.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, keyObject);
                        break;
                }
            }

            return instance;
        }

        public static SingleOrdinaryLevelConfig DeserializeLengthDelimited(Stream stream, SingleOrdinaryLevelConfig instance)
        {
            if(instance.PreDropGoodInfoList == null)
                instance.PreDropGoodInfoList = new List<DropGoodInfoList>();
            if(instance.MonsterExpInfoList == null)
                instance.MonsterExpInfoList = new List<MonsterExpInfo>();
            // The prefix is a relative length, and adding the current position turns it into an
            // absolute end. For example, a prefix of 5 read when the stream is at position 10
            // gives an end of 15. This relies on the stream reporting Position.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int key = stream.ReadByte();
                // Running out of bytes before the end position means the data is truncated. In the
                // unbounded decode, by contrast, a -1 simply ends the message.
                if (key == -1) throw new EndOfStreamException();
                switch (key)
                {
						
                    case 10:
                        {
                            var element = instance.GetFreePreDropGoodInfoListElement();
                            instance.PreDropGoodInfoList.Add(DropGoodInfoList.DeserializeLengthDelimited(stream, element));
                            break;
                        }

                    case 18:
                        {
                            var element = instance.GetFreeMonsterExpInfoListElement();
                            instance.MonsterExpInfoList.Add(MonsterExpInfo.DeserializeLengthDelimited(stream, element));
                            break;
                        }

                    case 26:
                        if(instance.WantedMonsterInfo == null)
                            instance.WantedMonsterInfo = MonsterPosInfo.DeserializeLengthDelimited(stream);
                        else
                            MonsterPosInfo.DeserializeLengthDelimited(stream, instance.WantedMonsterInfo);
                        break;
                    case 32:
                        instance.TreasureTransferID = ProtocolParser.ReadUInt32(stream);
                        break;
                    default:
                        Key keyObject = ProtocolParser.ReadKey((byte)key, stream);
                        if(keyObject.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, keyObject);
                        break;
                }
            }
            // A nested field can read past the end position. Stopping anywhere other than exactly
            // on it is treated as an error.
            if(stream.Position != length)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static SingleOrdinaryLevelConfig DeserializeLength(Stream stream, int length, SingleOrdinaryLevelConfig instance)
        {
            if(instance.PreDropGoodInfoList == null)
                instance.PreDropGoodInfoList = new List<DropGoodInfoList>();
            if(instance.MonsterExpInfoList == null)
                instance.MonsterExpInfoList = new List<MonsterExpInfo>();
            // Uses the same bounding as the length-prefixed decode, but the caller supplies the
            // length. For example, a length of 8 at position 100 gives an end of 108.
            long endPosition = stream.Position + length;
            while (stream.Position < endPosition)
            {
                int key = stream.ReadByte();
                if (key == -1) throw new EndOfStreamException();
                switch (key)
                {
						
                    case 10:
                        {
                            var element = instance.GetFreePreDropGoodInfoListElement();
                            instance.PreDropGoodInfoList.Add(DropGoodInfoList.DeserializeLengthDelimited(stream, element));
                            break;
                        }

                    case 18:
                        {
                            var element = instance.GetFreeMonsterExpInfoListElement();
                            instance.MonsterExpInfoList.Add(MonsterExpInfo.DeserializeLengthDelimited(stream, element));
                            break;
                        }

                    case 26:
                        if(instance.WantedMonsterInfo == null)
                            instance.WantedMonsterInfo = MonsterPosInfo.DeserializeLengthDelimited(stream);
                        else
                            MonsterPosInfo.DeserializeLengthDelimited(stream, instance.WantedMonsterInfo);
                        break;
                    case 32:
                        instance.TreasureTransferID = ProtocolParser.ReadUInt32(stream);
                        break;
                    default:
                        Key keyObject = ProtocolParser.ReadKey((byte)key, stream);
                        if(keyObject.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, keyObject);
                        break;
                }
            }
            if(stream.Position != endPosition)
                throw new ProtocolBufferException("Read past max limit");

            return instance;
        }

        /// <summary>
        /// Writes the fields in tag order 10, 18, 26, 32. Each nested message is first encoded into
        /// a single scratch MemoryStream taken from the per-thread stack, because its byte length
        /// must be written before its content.
        /// </summary>
        public static void Serialize(Stream stream, SingleOrdinaryLevelConfig instance)
        {
            // A [ThreadStatic] field's initializer runs only for the first thread that touches the
            // class. Other threads see null here and create their own stack.
            if (stack == null) stack = new ThreadUnsafeStack();
            var msField = stack.Pop();
            if(instance.PreDropGoodInfoList != null)
            {

                foreach(var element in instance.PreDropGoodInfoList)
                {
                    stream.WriteByte(10);
                    // Truncating the scratch stream drops the previous element's bytes, so the
                    // length written next counts only this element.
                    msField.SetLength(0);
                    DropGoodInfoList.Serialize(msField, element);
                    uint msFieldLength = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, msFieldLength);
                    msField.WriteTo(stream);
                }
            }

            if(instance.MonsterExpInfoList != null)
            {

                foreach(var element in instance.MonsterExpInfoList)
                {
                    stream.WriteByte(18);
                    msField.SetLength(0);
                    MonsterExpInfo.Serialize(msField, element);
                    uint msFieldLength = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, msFieldLength);
                    msField.WriteTo(stream);
                }
            }

            if (instance.WantedMonsterInfo != null)
            {
                stream.WriteByte(26);
                msField.SetLength(0);
                MonsterPosInfo.Serialize(msField, instance.WantedMonsterInfo);
                uint msFieldLength = (uint)msField.Length;
                ProtocolParser.WriteUInt32(stream, msFieldLength);
                msField.WriteTo(stream);
            }

			// Field 4 is written even when TreasureTransferID is 0, so the output always ends with
			// tag 32 and a varint.
			stream.WriteByte(32);
            ProtocolParser.WriteUInt32(stream, instance.TreasureTransferID);
            // Returns the scratch stream to the stack for the next Serialize call on this thread.
            stack.Push(msField);
        }

        /// <summary>
        /// Encodes into a fresh MemoryStream and copies its contents out as an array.
        /// </summary>
        public static byte[] SerializeToBytes(SingleOrdinaryLevelConfig instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Encodes to a byte array first, because the varint length must be known before the
        /// message bytes are written.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, SingleOrdinaryLevelConfig instance)
        {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        [ThreadStatic]
        private static MemoryStreamStack stack = new ThreadUnsafeStack();
    }

	
}
