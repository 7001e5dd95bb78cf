/*
 * Reads and writes a protocol-buffer message with three fields: a required length-delimited
 * MyUint64 ActorID (field 1), a repeated SingleBuffInfo list (field 2) and a varint ClearAll
 * (field 3). Each deserialize overload loops over key bytes and matches the three known keys
 * directly; ProtocolParser decodes and skips any other field. Decoded list entries come from the
 * instance's own pool, which starts with 50 preallocated SingleBuffInfo objects, and Clear hands
 * them back to that pool so one instance can be reused across messages. Serialize first encodes
 * each nested message into a pooled scratch MemoryStream, so that its byte length can be written
 * ahead of its bytes.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;

namespace cs
{
    public class CSSkillAddBuffNotify 
    {
        /// <summary>
        /// ThreadStatic: the initializer runs only on the first thread that touches the class, so
        /// every other thread starts with null here. Serialize checks for null and creates the
        /// stack on those threads, which gives each thread its own scratch streams.
        /// </summary>
        [ThreadStatic] static MemoryStreamStack stack = new ThreadUnsafeStack();
        /// <summary>
        /// Spare SingleBuffInfo objects, handed out by GetFreeBuffInfoElement and refilled by
        /// ReturnBuffInfoElement. It holds 50 after construction. It can grow past 50 when elements
        /// allocated after it ran empty are later returned.
        /// </summary>
        public List<SingleBuffInfo> BuffInfoCacheList = new List<SingleBuffInfo>(50);

        /// <summary>
        /// BuffInfo must exist before Clear runs. Because it is still empty, Clear returns nothing
        /// to the pool, so the pool stays at exactly 50 entries and ActorID stays null.
        /// </summary>
        public CSSkillAddBuffNotify()
        {
            BuffInfo = new List<SingleBuffInfo>();
            InitAllCacheList();
            Clear();
        }

        #region Properties

        public MyUint64 ActorID { get; set; }
        public List<SingleBuffInfo> BuffInfo { get; set; }
        public uint ClearAll { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// ActorID is cleared in place rather than set to null, and each BuffInfo entry is cleared
        /// and returned to the pool before the list is emptied. Call this before deserializing into
        /// a reused instance, because the Deserialize methods append to BuffInfo instead of
        /// replacing it.
        /// </summary>
        public void Clear()
        {
            if(ActorID != null)
            {
                ActorID.Clear();
            }
            if(BuffInfo != null)
            {
                for(int i=0;i < BuffInfo.Count;i++)
                {
                    BuffInfo[i].Clear();
                    ReturnBuffInfoElement(BuffInfo[i]);
                }
                BuffInfo.Clear();
            }
            ClearAll = (uint)0;
        }
        /// <summary>
        /// Drops whatever the pool held and refills it with 50 new elements; elements currently in
        /// BuffInfo are left alone.
        /// </summary>
        public void InitAllCacheList()
        {
            BuffInfoCacheList.Clear();
            for (int i = 0; i < 50; ++i)
            {
                BuffInfoCacheList.Add(new SingleBuffInfo());
            }
        }
        /// <summary>
        /// Takes the pool's first element, or allocates a fresh one once the pool is empty, so the
        /// result is never null. RemoveAt(0) shifts every remaining entry down by one place.
        /// </summary>
        public SingleBuffInfo GetFreeBuffInfoElement()
        {
            SingleBuffInfo element = null;
            if (BuffInfoCacheList.Count > 0)
            {
                element = BuffInfoCacheList[0];
                BuffInfoCacheList.RemoveAt(0);
            }
            else
            {
                element = new SingleBuffInfo();
            }
            return element;
        }
        public void ReturnBuffInfoElement(SingleBuffInfo element)
        {
            // The search compares references, so an element already in the pool is not added a
            // second time and cannot later be handed out to two list slots at once.
            bool findInPool = false;
            for(int i = 0; i < BuffInfoCacheList.Count; ++i)
            {
                if(BuffInfoCacheList[i] == element)
                {
                    findInPool = true;
                    break;
                }
            }
            if(!findInPool)
            {
                // Clearing here as well means that elements returned directly by callers, not only
                // through Clear, enter the pool empty.
                element.Clear();
                BuffInfoCacheList.Add(element);
            }
        }
        #endregion

        #region Serialize

        #region static
        /// <summary>
        /// Reads until the stream ends, so the stream must hold exactly one message and no length
        /// prefix.
        /// </summary>
        public static CSSkillAddBuffNotify Deserialize(Stream stream)
        {
            var instance = new CSSkillAddBuffNotify();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CSSkillAddBuffNotify DeserializeLengthDelimited(Stream stream)
        {
            CSSkillAddBuffNotify instance = new CSSkillAddBuffNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CSSkillAddBuffNotify DeserializeLength(Stream stream, int length)
        {
            CSSkillAddBuffNotify instance = new CSSkillAddBuffNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CSSkillAddBuffNotify Deserialize(byte[] buffer)
        {
            var instance = new CSSkillAddBuffNotify();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills the given instance without clearing it first, so existing BuffInfo entries stay
        /// and new ones are appended after them.
        /// </summary>
        public static CSSkillAddBuffNotify Deserialize(byte[] buffer, CSSkillAddBuffNotify instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        #endregion

        
        public static CSSkillAddBuffNotify Deserialize(Stream stream, CSSkillAddBuffNotify instance)
        {
            if (instance.BuffInfo == null)
                instance.BuffInfo = new List<SingleBuffInfo>();
            while (true)
            {
                // A -1 from ReadByte means end of stream, and this overload treats that as the
                // normal end of the message.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // Key 10 is field 1 with wire type 2 (1 << 3 | 2), a length-delimited
                    // MyUint64. An existing ActorID is refilled in place; a new object is created
                    // only when it is null.
                    case 10:
						{
							if(instance.ActorID == null)
							    instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
							else
                            	MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
				            continue;
				        }
                    
                    // Key 18 is field 2 with wire type 2 (2 << 3 | 2). Each occurrence is decoded
                    // into a pooled element and appended to BuffInfo.
                    case 18:
						{
							SingleBuffInfo listValue = instance.GetFreeBuffInfoElement();
				            instance.BuffInfo.Add(SingleBuffInfo.DeserializeLengthDelimited(stream, listValue));
				            continue;
				        }
                    
                    // Key 24 is field 3 with wire type 0 (3 << 3 | 0), a varint. If the field
                    // appears again, the later value overwrites the earlier one.
                    case 24:
        				instance.ClearAll = ProtocolParser.ReadUInt32(stream);
        				continue;
                }
                
                // Any other byte is the first byte of a key for an unlisted field. ReadKey
                // finishes decoding the key and SkipKey consumes its payload, so the fields after
                // it still line up. Field number 0 is never valid and throws.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static CSSkillAddBuffNotify DeserializeLengthDelimited(Stream stream, CSSkillAddBuffNotify instance)
        {
            if (instance.BuffInfo == null)
                instance.BuffInfo = new List<SingleBuffInfo>();
            // The end offset is the varint length prefix plus the position just after it; a prefix
            // of 12 that leaves Position at 5 gives a limit of 17. The stream must support
            // Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit ends the message. Going past it means a field ran
                // over the declared length, which throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break; //exit while
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                // Inside a declared length, running out of data is an error rather than the end of
                // the message.
                if(keyByte == -1)
                    throw new EndOfStreamException();
					
                switch (keyByte)
                {
                    case 10:
						{
							if(instance.ActorID == null)
							    instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
							else
                            	MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
				            continue;
				        }
                    
                    case 18:
						{
							SingleBuffInfo listValue = instance.GetFreeBuffInfoElement();
				            instance.BuffInfo.Add(SingleBuffInfo.DeserializeLengthDelimited(stream, listValue));
				            continue;
				        }
                    
                    case 24:
        				instance.ClearAll = ProtocolParser.ReadUInt32(stream);
        				continue;
                }
                
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }
        
        public static CSSkillAddBuffNotify DeserializeLength(Stream stream, int length, CSSkillAddBuffNotify instance)
        {
            if (instance.BuffInfo == null)
                instance.BuffInfo = new List<SingleBuffInfo>();
            // The caller supplies the length, so no prefix is read; otherwise this works like the
            // length-delimited reader.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break; //exit while
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new EndOfStreamException();
					
                switch (keyByte)
                {
                    case 10:
						{
							if(instance.ActorID == null)
							    instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
							else
                            	MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
				            continue;
				        }
                    
                    case 18:
						{
							SingleBuffInfo listValue = instance.GetFreeBuffInfoElement();
				            instance.BuffInfo.Add(SingleBuffInfo.DeserializeLengthDelimited(stream, listValue));
				            continue;
				        }
                    
                    case 24:
        				instance.ClearAll = ProtocolParser.ReadUInt32(stream);
        				continue;
                }
                
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }

        public static void Serialize(Stream stream, CSSkillAddBuffNotify instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            var memStream = stack.Pop();
            // ActorID is required, so a null value throws before anything is written to stream.
            if (instance.ActorID == null)
                throw new ProtocolBufferException("ActorID is required by the proto specification.");
            stream.WriteByte(10);

            // The same scratch stream is reused for every nested message, so it is emptied first,
            // and its length afterwards becomes the prefix. A 3-byte ActorID is written as 10, 3
            // and then those 3 bytes.
            memStream.SetLength(0);
            MyUint64.Serialize(memStream, instance.ActorID);
            uint sizeArrayActorID = (uint)memStream.Length;
            ProtocolParser.WriteUInt32(stream, sizeArrayActorID);
            memStream.WriteTo(stream);
            // A null list writes no field 2 entries instead of throwing.
            if (instance.BuffInfo != null)
            {
                foreach (var entry in instance.BuffInfo)
                {
                    stream.WriteByte(18);

                    memStream.SetLength(0);
                    SingleBuffInfo.Serialize(memStream, entry);
                    uint size = (uint)memStream.Length;
                    ProtocolParser.WriteUInt32(stream, size);
                    memStream.WriteTo(stream);
                }
            }
            // ClearAll is always written, even when it is 0, so every encoded message ends with
            // key 24 and a varint.
            stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.ClearAll);
            // Returns the scratch stream for the next call on this thread.
            stack.Push(memStream);
        }
        
        public static Byte[] SerializeToBytes(CSSkillAddBuffNotify instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, CSSkillAddBuffNotify instance)
        {
            // The whole message is built in memory first, because its byte length must come before
            // it in stream.
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        #endregion
    }
    
}
