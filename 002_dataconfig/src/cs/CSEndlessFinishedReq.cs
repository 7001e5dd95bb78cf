/*
 * Holds a request that carries a list of KilledMonsterInfo entries and a PauseTime, and converts
 * it to and from protocol buffer bytes. Each instance keeps its own pool of KilledMonsterInfo
 * objects. The constructor fills the pool with 50, deserialization takes list elements from it,
 * and Clear hands them back, so one instance can be cleared and refilled many times with little
 * allocation. Serialize writes each list entry as a length-prefixed sub-message under tag 10, then
 * PauseTime as a varint under tag 16. The Deserialize family reads those two tags and skips any
 * other field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs
{
	public class CSEndlessFinishedReq
	{
        /// <summary>
        /// Spare elements for KilledMonsterInfoList. It starts with capacity 50, but it can grow
        /// past 50 because every element that Clear or ReturnKilledMonsterInfoListElement receives
        /// is added back.
        /// </summary>
        public List<KilledMonsterInfo> KilledMonsterInfoListCacheList = new List<KilledMonsterInfo>(50);

        public CSEndlessFinishedReq()
		{
			this.KilledMonsterInfoList = new List<KilledMonsterInfo>();

			this.InitAllCacheList();
			this.Clear();
		}

        /// <summary>
        /// <remarks>
        ///   默认值是： null
        /// </remarks>
        /// </summary>
        public List<KilledMonsterInfo> KilledMonsterInfoList { get; set; }

        /// <summary>
        /// <remarks>
        ///   默认值是： 0
        /// </remarks>
        /// </summary>
        public int PauseTime { get; set; }


		/// <summary>
		/// Resets the message for reuse. Each list element is cleared and given back to the pool,
		/// and then the list is emptied, so the next deserialization reuses those elements. A null
		/// list is left null.
		/// </summary>
		public void Clear()
		{
            if(this.KilledMonsterInfoList != null)
            {
                for(int i = 0, count = this.KilledMonsterInfoList.Count; i < count; i++)
                {
                    this.KilledMonsterInfoList[i].Clear();
                    this.ReturnKilledMonsterInfoListElement(this.KilledMonsterInfoList[i]);
                }
                this.KilledMonsterInfoList.Clear();
                
            }
            PauseTime = 0;

		}

        /// <summary>
        /// Throws away whatever the pool holds and refills it with 50 new, empty elements.
        /// </summary>
        public void InitAllCacheList()
        {
			this.KilledMonsterInfoListCacheList.Clear();
			for (int i = 0; i < 50; i++)
			{
				this.KilledMonsterInfoListCacheList.Add(new KilledMonsterInfo());
			}
        }

		/// <summary>
		/// Takes the element at the front of the pool, or creates a new one once the pool is empty.
		/// RemoveAt(0) shifts the remaining entries down by one.
		/// </summary>
		public KilledMonsterInfo GetFreeKilledMonsterInfoListElement()
		{
			KilledMonsterInfo tmpElement = null;
			if (this.KilledMonsterInfoListCacheList.Count > 0)
			{
				tmpElement = this.KilledMonsterInfoListCacheList[0];
				this.KilledMonsterInfoListCacheList.RemoveAt(0);
			}
			else
			{
				tmpElement = new KilledMonsterInfo();
			}
			return tmpElement;
		}

        /// <summary>
        /// Checks whether this exact object is already in the pool, by reference, so one instance
        /// is never held twice and later handed to two list slots at once.
        /// </summary>
        public void ReturnKilledMonsterInfoListElement(KilledMonsterInfo element)
        {
            bool bInCacheList = false;
			for (int i = 0, countCache = this.KilledMonsterInfoListCacheList.Count; i < countCache; i++)
			{
				if (this.KilledMonsterInfoListCacheList[i] == element)
				{
					bInCacheList = true;
					break;
				}
			}

            if(!bInCacheList)
            {
                element.Clear();
			    this.KilledMonsterInfoListCacheList.Add(element);
            }
        }
        #region Serializer

        public static CSEndlessFinishedReq Deserialize(Stream stream)
        {
            CSEndlessFinishedReq instance = new CSEndlessFinishedReq();
            CSEndlessFinishedReq.Deserialize(stream, instance);
            return instance;
        }

        public static CSEndlessFinishedReq DeserializeLengthDelimited(Stream stream)
        {
            CSEndlessFinishedReq instance = new CSEndlessFinishedReq();
            CSEndlessFinishedReq.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSEndlessFinishedReq DeserializeLength(Stream stream, int length)
        {
            CSEndlessFinishedReq instance = new CSEndlessFinishedReq();
            CSEndlessFinishedReq.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSEndlessFinishedReq Deserialize(byte[] buffer)
        {
            CSEndlessFinishedReq instance = new CSEndlessFinishedReq();
            using (var ms = new MemoryStream(buffer))
                CSEndlessFinishedReq.Deserialize(ms, instance);
            return instance;
        }

        public static CSEndlessFinishedReq Deserialize(byte[] buffer, CSEndlessFinishedReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                return CSEndlessFinishedReq.Deserialize(ms, instance);
        }
        /// <summary>
        /// Does not clear the instance first. List entries read here are appended after any already
        /// present, and PauseTime keeps its old value if tag 16 is absent, so call Clear before
        /// reusing an instance.
        /// </summary>
        public static CSEndlessFinishedReq Deserialize(Stream stream, CSEndlessFinishedReq instance)
        {
            if(instance.KilledMonsterInfoList == null)
                instance.KilledMonsterInfoList = new List<KilledMonsterInfo>();
            while (true)
            {
                // A value of -1 means the stream has run out, which ends the message without
                // error.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                switch (keyByte)
                {
                    default:
                    {
                        // Any tag other than 10 or 16 ends up here. The byte and the stream are
                        // passed to ReadKey so the full key is decoded, and then the field's value
                        // is skipped. Field number 0 is invalid in protocol buffers, so it is
                        // rejected.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    // Tag 10 is field 1 with wire type 2 (1 << 3 | 2), a length-prefixed
                    // KilledMonsterInfo. Each occurrence adds one element taken from the pool.
                    case 10:
                        //KilledMonsterInfoList
                        {
                        KilledMonsterInfo subBuilder = instance.GetFreeKilledMonsterInfoListElement();
                        instance.KilledMonsterInfoList.Add(KilledMonsterInfo.DeserializeLengthDelimited(stream, subBuilder));
                        continue;
                        }
                    // Tag 16 is field 2 as a varint (2 << 3 | 0). The 64-bit value is cast to int,
                    // so a PauseTime of -1, sent as 0xFFFFFFFFFFFFFFFF, comes back as -1.
                    case 16:
                        instance.PauseTime = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }
            return instance;
        }
        public static CSEndlessFinishedReq DeserializeLengthDelimited(Stream stream, CSEndlessFinishedReq instance)
        {
            if(instance.KilledMonsterInfoList == null)
                instance.KilledMonsterInfoList = new List<KilledMonsterInfo>();
            // The varint prefix gives the body length, and adding the current position turns it
            // into an absolute end. For example, a prefix of 12 read from position 0 leaves the
            // stream at 1, so limit is 13. The stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                    {
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    case 10: //CSEndlessFinishedReq.KilledMonsterInfoList
                    {
                        KilledMonsterInfo subBuilder = instance.GetFreeKilledMonsterInfoListElement();
                        instance.KilledMonsterInfoList.Add(KilledMonsterInfo.DeserializeLengthDelimited(stream, subBuilder));
                        continue;
                    }
                    case 16: //CSEndlessFinishedReq.PauseTime
                        instance.PauseTime = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }
            // The loop exits once Position reaches the limit, so a mismatch only occurs when the
            // last value ran past the declared length.
            if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static CSEndlessFinishedReq DeserializeLength(Stream stream, int length, CSEndlessFinishedReq instance)
        {
            if(instance.KilledMonsterInfoList == null)
                instance.KilledMonsterInfoList = new List<KilledMonsterInfo>();
            // Works like the length-delimited form, except that the caller supplies the body
            // length instead of a prefix being read from the stream.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    default:
                    {
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    case 10: //CSEndlessFinishedReq.KilledMonsterInfoList
                    {
                        KilledMonsterInfo subBuilder = instance.GetFreeKilledMonsterInfoListElement();
                        instance.KilledMonsterInfoList.Add(KilledMonsterInfo.DeserializeLengthDelimited(stream, subBuilder));
                        continue;
                    }
                    case 16: //CSEndlessFinishedReq.PauseTime
                        instance.PauseTime = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }
            if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// ThreadStatic gives each thread its own stack, but the initializer runs only for the
        /// first thread to use the class. Other threads start with null, which is why Serialize
        /// checks for it.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();

        public static void Serialize(Stream stream, CSEndlessFinishedReq instance)
        {
            if (stack == null)
                stack = new ThreadUnsafeStack();
            var memoryStream = stack.Pop();
            if(instance.KilledMonsterInfoList != null)
            {
                //write list field
                foreach(var element in instance.KilledMonsterInfoList)
                {
                    stream.WriteByte(10);//write tag
                    // Each element is serialized into the emptied buffer first, because its byte
                    // length has to be written before its bytes.
                    memoryStream.SetLength(0);
                    KilledMonsterInfo.Serialize(memoryStream, element);
                    uint protoLength = (uint)memoryStream.Length;
                    ProtocolParser.WriteUInt32(stream, protoLength);
                    memoryStream.WriteTo(stream);
                }
            }
            // PauseTime is always written, even when it is 0, so every message ends with tag 16
            // and a varint. For example, PauseTime 30 gives the bytes 16, 30.
            stream.WriteByte(16);
		    //write uint32,int32,uint64,int64,sint32,sint64,bool,enum field
		    ProtocolParser.WriteUInt64(stream, (ulong)instance.PauseTime);
            stack.Push(memoryStream);
        }
        public static byte[] SerializeToBytes(CSEndlessFinishedReq instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The whole message is built as a byte array first so its length is known for the varint
        /// prefix.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSEndlessFinishedReq instance)
        {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        

        #endregion
	}

}
