/*
 * Encodes and decodes a response carrying a signed RetCode as field 1 and a repeated list of
 * MiniMonsterInfo entries as field 2. It keeps a per-instance pool of MiniMonsterInfo objects to
 * cut allocations when the same response object is refilled. The constructor seeds the pool with
 * 50 blank entries. Each read of field 2 takes an entry from the pool, fills it and appends it to
 * MonsterInfo, and Clear hands every listed entry back. Reading into an existing instance appends
 * to MonsterInfo, so Clear belongs between reuses. Serialize writes RetCode, then each entry with
 * its own key and length prefix, staged through a per-thread pooled MemoryStream.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace cs
{
    public class CSMiniMapInfoRes
    {
        /// <summary>
        /// MonsterInfoCacheList is a field initializer, so it already exists when the constructor
        /// body fills it; Clear then only resets RetCode because MonsterInfo is still empty.
        /// </summary>
        public CSMiniMapInfoRes()
        {
            this.MonsterInfo = new List<MiniMonsterInfo>();
            ///初始化列表
            InitAllCacheList();
            
            Clear();
        }
        public int RetCode { get; set; }
        
        public List<MiniMonsterInfo> MonsterInfo { get; set; }
              
        /// <summary>
        /// Each entry is cleared and returned to the pool before the list is emptied, so the pool
        /// can grow past its first 50: reading 60 entries uses 50 pooled ones plus 10 new ones, and
        /// Clear then puts all 60 in the pool.
        /// </summary>
        public void Clear()
        {
            RetCode = default(int);
            if(MonsterInfo != null)
            {
               
                for(int i=0;i<MonsterInfo.Count;i++)
                {
                    MonsterInfo[i].Clear();
                    ReturnMonsterInfoElement(MonsterInfo[i]);
                }
                MonsterInfo.Clear();
            }
        }

        /// <summary>
        /// 初始化list
        /// </summary>
        public void InitAllCacheList()
        {
            // Because the pool is emptied first, a second call discards whatever is pooled and
            // restarts with exactly 50 fresh entries.
            MonsterInfoCacheList.Clear();
            for(int i=0;i<50;i++)
            {
                MonsterInfoCacheList.Add(new MiniMonsterInfo());
            }
        }
        

        /// <summary>
        /// Belongs to this instance, not shared between response objects; 50 is both the initial
        /// capacity and the number of seeded entries.
        /// </summary>
        public List<MiniMonsterInfo> MonsterInfoCacheList= new List<MiniMonsterInfo>(50);
        public MiniMonsterInfo GetFreeMonsterInfoElement()
        {
            MiniMonsterInfo element = null;
            // Takes from the front; RemoveAt(0) shifts the remaining entries, so the cost grows
            // with the pool size. An empty pool falls back to a new allocation, so the method
            // never returns null.
            if (MonsterInfoCacheList.Count > 0)
            {
                element = MonsterInfoCacheList[0];
                MonsterInfoCacheList.RemoveAt(0);
            }
            else
            {
                element = new MiniMonsterInfo();
            }
            return element;
        }

        public void ReturnMonsterInfoElement(MiniMonsterInfo element)
        {
            bool hasExist = false;
            // A linear scan with == keeps an entry that is returned twice from being pooled twice,
            // which would let two later reads receive the same object.
            for (int i=0;i< MonsterInfoCacheList.Count;i++)
            {
                if(MonsterInfoCacheList[i] == element)
                {
                    hasExist = true;
                    break;
                }
            }

            if(!hasExist)
            {
                // Cleared again on return, so entries taken from the pool arrive blank.
                element.Clear();
                MonsterInfoCacheList.Add(element);
            }
        }
        
        public static CSMiniMapInfoRes Deserialize(Stream stream)
        {
            CSMiniMapInfoRes instance = new CSMiniMapInfoRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CSMiniMapInfoRes DeserializeLengthDelimited(Stream stream)
        {
            CSMiniMapInfoRes instance = new CSMiniMapInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CSMiniMapInfoRes DeserializeLength(Stream stream, int length)
        {
            CSMiniMapInfoRes instance = new CSMiniMapInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CSMiniMapInfoRes Deserialize(byte[] buffer)
        {
            CSMiniMapInfoRes instance = new CSMiniMapInfoRes();
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CSMiniMapInfoRes Deserialize(byte[] buffer, CSMiniMapInfoRes instance)
        {
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static CSMiniMapInfoRes Deserialize(Stream stream, CSMiniMapInfoRes instance)
        {
            // A caller may have set MonsterInfo to null; the list is recreated so the Add calls
            // below have a target.
            if(instance.MonsterInfo == null)
                instance.MonsterInfo = new List<MiniMonsterInfo>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                    
                switch (keyByte)
                {
                    case 8:
                        // The varint is read as 64 bits and cut to int, matching Serialize's sign
                        // extension; e.g. -1 travels as a ten-byte varint and comes back as -1.
                        instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // Each occurrence of key 18 becomes one new element appended after
                        // whatever MonsterInfo already held.
                        MiniMonsterInfo subElement1 = instance.GetFreeMonsterInfoElement();
                        instance.MonsterInfo.Add(MiniMonsterInfo.DeserializeLengthDelimited(stream,subElement1));
                        continue;
                }
            
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if(key.Field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }
        
        public static CSMiniMapInfoRes DeserializeLengthDelimited(Stream stream, CSMiniMapInfoRes instance)
        {
            if(instance.MonsterInfo == null)
                instance.MonsterInfo = new List<MiniMonsterInfo>();
            // Absolute end offset: the body length from the varint prefix plus the position just
            // after that prefix.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                    
                switch (keyByte)
                {
                    case 8:
                        instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // The nested reader consumes the element's own length prefix, so this
                        // outer limit is checked only after the whole element has been read.
                        MiniMonsterInfo subElement1 = instance.GetFreeMonsterInfoElement();
                        instance.MonsterInfo.Add(MiniMonsterInfo.DeserializeLengthDelimited(stream,subElement1));
                        continue;
                }
            
            
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if(key.Field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            // Rejects a body whose last field overran the declared length.
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            
            
            return instance;
        }


        public static CSMiniMapInfoRes DeserializeLength(Stream stream, int length, CSMiniMapInfoRes instance)
        {
            if(instance.MonsterInfo == null)
                instance.MonsterInfo = new List<MiniMonsterInfo>();
            // The caller passes the body length; the loop and the final check match the
            // length-delimited reader.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                    
                switch (keyByte)
                {
                    case 8:
                        instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        MiniMonsterInfo subElement1 = instance.GetFreeMonsterInfoElement();
                        instance.MonsterInfo.Add(MiniMonsterInfo.DeserializeLengthDelimited(stream,subElement1));
                        continue;
                }
            
            
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if(key.Field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            return instance;
        }
        

        public static void Serialize(Stream stream, CSMiniMapInfoRes instance)
        {
            // Created on demand because a [ThreadStatic] initializer runs only for the first
            // thread.
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var msField = stack.Pop();
            stream.WriteByte(8);
            // RetCode is always written; negative values are sign-extended to 64 bits, so they
            // take ten bytes on the wire.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (UInt64)instance.RetCode);

            if(instance.MonsterInfo != null)
            {
                // Each element gets its own key 18 and length prefix; an empty list writes nothing
                // beyond field 1.
                foreach(var element in instance.MonsterInfo)
                {
                    stream.WriteByte(18);
                    // One pooled stream serves every element, and truncating it keeps the previous
                    // element's bytes out of the next.
                    msField.SetLength(0);
                    MiniMonsterInfo.Serialize(msField, element);
                    uint length = (uint)msField.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    msField.WriteTo(stream);
                }
            }

            stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(CSMiniMapInfoRes instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        [ThreadStatic]
        private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

        /// <summary>
        /// The body is built as an array so its total length can be written as a varint prefix
        /// before it.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSMiniMapInfoRes instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
