/*
 * Reads and writes a protocol-buffer message whose only field is a repeated SingleBuffInfo list
 * under field 1, with each entry length-delimited. The deserialize overloads loop over key bytes:
 * key 10 is decoded into a SingleBuffInfo taken from the instance's own pool of preallocated
 * elements, and ProtocolParser skips any other field. Clear returns the list's elements to that
 * pool so the instance can be reused. Serialize encodes each entry into a per-thread scratch
 * MemoryStream to learn its length, then writes the key, the length and the bytes.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;

namespace cs
{
    public class CSSkillAllBuffInfoNotify 
    {
        /// <summary>
        /// ThreadStatic initializers run only on the first thread that uses the class, so other
        /// threads see null here until Serialize creates their own stack.
        /// </summary>
        [ThreadStatic] static MemoryStreamStack stack = new ThreadUnsafeStack();
        /// <summary>
        /// Holds 50 spare elements after construction. It shrinks as GetFreeBuffInfoElement hands
        /// elements out and grows again through ReturnBuffInfoElement, possibly past 50.
        /// </summary>
        public List<SingleBuffInfo> BuffInfoCacheList = new List<SingleBuffInfo>(50);

        /// <summary>
        /// The list is created before Clear; with nothing in it, Clear leaves the freshly filled
        /// pool at 50.
        /// </summary>
        public CSSkillAllBuffInfoNotify()
        {
            BuffInfo = new List<SingleBuffInfo>();
            InitAllCacheList();
            Clear();
        }

        #region Properties

        public List<SingleBuffInfo> BuffInfo { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Each entry is cleared and returned to the pool before the list is emptied. The
        /// Deserialize methods append rather than replace, so call this before reusing an instance.
        /// </summary>
        public void Clear()
        {
            if(BuffInfo != null)
            {
                for(int i=0;i < BuffInfo.Count;i++)
                {
                    BuffInfo[i].Clear();
                    ReturnBuffInfoElement(BuffInfo[i]);
                }
                BuffInfo.Clear();
            }
        }
        /// <summary>
        /// Replaces the pool's contents with 50 new elements and does not touch BuffInfo.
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
        /// Hands out the pool's first element or, once the pool is empty, a newly allocated one, so
        /// callers always get a usable object.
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
            // The reference comparison keeps an element from entering the pool twice, which would
            // let two later requests receive the same object.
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
                // The element is cleared again here so that direct callers also return it in an
                // empty state.
                element.Clear();
                BuffInfoCacheList.Add(element);
            }
        }
        #endregion

        #region Serialize

        #region static
        /// <summary>
        /// Reads until the stream ends; the stream must hold this message alone, with no length
        /// prefix.
        /// </summary>
        public static CSSkillAllBuffInfoNotify Deserialize(Stream stream)
        {
            var instance = new CSSkillAllBuffInfoNotify();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CSSkillAllBuffInfoNotify DeserializeLengthDelimited(Stream stream)
        {
            CSSkillAllBuffInfoNotify instance = new CSSkillAllBuffInfoNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CSSkillAllBuffInfoNotify DeserializeLength(Stream stream, int length)
        {
            CSSkillAllBuffInfoNotify instance = new CSSkillAllBuffInfoNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CSSkillAllBuffInfoNotify Deserialize(byte[] buffer)
        {
            var instance = new CSSkillAllBuffInfoNotify();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Deserializes into an existing instance without clearing it, so decoded entries follow
        /// whatever BuffInfo already held.
        /// </summary>
        public static CSSkillAllBuffInfoNotify Deserialize(byte[] buffer, CSSkillAllBuffInfoNotify instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        #endregion

        
        public static CSSkillAllBuffInfoNotify Deserialize(Stream stream, CSSkillAllBuffInfoNotify instance)
        {
            if (instance.BuffInfo == null)
                instance.BuffInfo = new List<SingleBuffInfo>();
            while (true)
            {
                // End of stream is the normal end of an unprefixed message. An empty buffer
                // therefore gives an empty list.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // Key 10 is field 1 with wire type 2 (1 << 3 | 2). Every occurrence adds one
                    // entry, decoded into a pooled element.
                    case 10:
						{
							SingleBuffInfo listValue = instance.GetFreeBuffInfoElement();
				            instance.BuffInfo.Add(SingleBuffInfo.DeserializeLengthDelimited(stream, listValue));
				            continue;
				        }
                }
                
                // Any other key is decoded fully and its payload is skipped so the reader stays
                // aligned. A field number of 0 cannot occur in valid data and throws.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static CSSkillAllBuffInfoNotify DeserializeLengthDelimited(Stream stream, CSSkillAllBuffInfoNotify instance)
        {
            if (instance.BuffInfo == null)
                instance.BuffInfo = new List<SingleBuffInfo>();
            // The limit is the varint prefix plus the position after it; a prefix of 8 read ending
            // at Position 2 gives a limit of 10.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly at the limit ends the message; overshooting it means an entry
                // ran past the declared length, which throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break; //exit while
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                
                // Inside the declared length, end of stream is an error.
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new EndOfStreamException();
					
                switch (keyByte)
                {
                    case 10:
						{
							SingleBuffInfo listValue = instance.GetFreeBuffInfoElement();
				            instance.BuffInfo.Add(SingleBuffInfo.DeserializeLengthDelimited(stream, listValue));
				            continue;
				        }
                }
                
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }
        
        public static CSSkillAllBuffInfoNotify DeserializeLength(Stream stream, int length, CSSkillAllBuffInfoNotify instance)
        {
            if (instance.BuffInfo == null)
                instance.BuffInfo = new List<SingleBuffInfo>();
            // Uses the caller's length in place of a prefix read from the stream.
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
							SingleBuffInfo listValue = instance.GetFreeBuffInfoElement();
				            instance.BuffInfo.Add(SingleBuffInfo.DeserializeLengthDelimited(stream, listValue));
				            continue;
				        }
                }
                
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }

        public static void Serialize(Stream stream, CSSkillAllBuffInfoNotify instance)
        {
            // Creates this thread's stack on first use, because the ThreadStatic initializer did
            // not run on this thread.
            if (stack == null) stack = new ThreadUnsafeStack();
            var memStream = stack.Pop();
            // A null or empty list writes nothing, so the encoded message is zero bytes long.
            if (instance.BuffInfo != null)
            {
                foreach (var entry in instance.BuffInfo)
                {
                    stream.WriteByte(10);

                    // The scratch stream is emptied for each entry; its length after
                    // SingleBuffInfo.Serialize becomes the prefix, so a 5-byte entry is written as
                    // 10, 5 and then the 5 bytes.
                    memStream.SetLength(0);
                    SingleBuffInfo.Serialize(memStream, entry);
                    uint size = (uint)memStream.Length;
                    ProtocolParser.WriteUInt32(stream, size);
                    memStream.WriteTo(stream);
                }
            }
            // Returns the scratch stream so the next Serialize on this thread can reuse it.
            stack.Push(memStream);
        }
        
        public static Byte[] SerializeToBytes(CSSkillAllBuffInfoNotify instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, CSSkillAllBuffInfoNotify instance)
        {
            // Serializes to an array first, because the total length must be written ahead of the
            // data.
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        #endregion
    }
    
}
