/*
 * Reads and writes a protocol-buffer message made of a required length-delimited MyUint64 ActorID
 * (field 1) and a repeated list of uint values (field 2). Each uint is written as its own key byte
 * 16 followed by a varint. The deserialize overloads share one loop shape: they match key 10 or 16
 * directly and otherwise let ProtocolParser decode and skip the field. The list holds plain
 * values, so no element pool is kept and Clear just empties it. Serialize uses a per-thread
 * scratch MemoryStream only to learn ActorID's encoded size.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;

namespace cs
{
    public class CSSkillDelBuffNotify 
    {
        /// <summary>
        /// ThreadStatic initializers run only on the first thread that uses the class, so Serialize
        /// creates the stack when it finds null on any other thread.
        /// </summary>
        [ThreadStatic] static MemoryStreamStack stack = new ThreadUnsafeStack();

        /// <summary>
        /// ActorID stays null after construction, because Clear only clears an existing ActorID.
        /// </summary>
        public CSSkillDelBuffNotify()
        {
            BuffInfo = new List<uint>();
            Clear();
        }

        #region Properties

        public MyUint64 ActorID { get; set; }
        public List<uint> BuffInfo { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// ActorID is cleared in place rather than set to null. The Deserialize methods append to
        /// BuffInfo, so call this before reusing an instance.
        /// </summary>
        public void Clear()
        {
            if(ActorID != null)
            {
                ActorID.Clear();
            }
            if(BuffInfo != null)
            {
                BuffInfo.Clear();
            }
        }
        #endregion

        #region Serialize

        #region static
        public static CSSkillDelBuffNotify Deserialize(Stream stream)
        {
            var instance = new CSSkillDelBuffNotify();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CSSkillDelBuffNotify DeserializeLengthDelimited(Stream stream)
        {
            CSSkillDelBuffNotify instance = new CSSkillDelBuffNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CSSkillDelBuffNotify DeserializeLength(Stream stream, int length)
        {
            CSSkillDelBuffNotify instance = new CSSkillDelBuffNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CSSkillDelBuffNotify Deserialize(byte[] buffer)
        {
            var instance = new CSSkillDelBuffNotify();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills the given instance without clearing it, so new values are appended after existing
        /// BuffInfo entries.
        /// </summary>
        public static CSSkillDelBuffNotify Deserialize(byte[] buffer, CSSkillDelBuffNotify instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        #endregion

        
        public static CSSkillDelBuffNotify Deserialize(Stream stream, CSSkillDelBuffNotify instance)
        {
            if (instance.BuffInfo == null)
                instance.BuffInfo = new List<uint>();
            while (true)
            {
                // End of stream is the normal end of an unprefixed message; the stream must
                // contain this message alone.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    case 10:
						{
							// Key 10 is field 1 with wire type 2 (1 << 3 | 2). A null ActorID gets
							// a new object, and an existing one is refilled in place.
							if(instance.ActorID == null)
							    instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
							else
                            	MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
				            continue;
				        }
                    
                    // Key 16 is field 2 with wire type 0 (2 << 3 | 0). Each occurrence appends one
                    // varint value, so duplicates are kept in order.
                    case 16:
                        instance.BuffInfo.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                }
                
                // Any other key byte starts a key for an unlisted field; ReadKey completes it and
                // SkipKey consumes its payload. Field number 0 is invalid and throws.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static CSSkillDelBuffNotify DeserializeLengthDelimited(Stream stream, CSSkillDelBuffNotify instance)
        {
            if (instance.BuffInfo == null)
                instance.BuffInfo = new List<uint>();
            // The end offset is the varint prefix plus the position after reading it; a prefix of
            // 6 read ending at Position 3 gives a limit of 9.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Reaching the limit exactly ends the message; reading beyond it means a value ran
                // past the declared length and throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break; //exit while
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                // Inside a declared length, a premature end of stream is an error.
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
                    
                    case 16:
                        instance.BuffInfo.Add(ProtocolParser.ReadUInt32(stream));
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
        
        public static CSSkillDelBuffNotify DeserializeLength(Stream stream, int length, CSSkillDelBuffNotify instance)
        {
            if (instance.BuffInfo == null)
                instance.BuffInfo = new List<uint>();
            // The caller supplies the length, so no prefix is read from the stream.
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
                    
                    case 16:
                        instance.BuffInfo.Add(ProtocolParser.ReadUInt32(stream));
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

        public static void Serialize(Stream stream, CSSkillDelBuffNotify instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            var memStream = stack.Pop();
            // ActorID is required; a null value throws before anything is written to stream.
            if (instance.ActorID == null)
                throw new ProtocolBufferException("ActorID is required by the proto specification.");
            stream.WriteByte(10);

            // The scratch stream is emptied, filled with the encoded ActorID, and its length is
            // written as the prefix ahead of its bytes.
            memStream.SetLength(0);
            MyUint64.Serialize(memStream, instance.ActorID);
            uint sizeArrayActorID = (uint)memStream.Length;
            ProtocolParser.WriteUInt32(stream, sizeArrayActorID);
            memStream.WriteTo(stream);
            if (instance.BuffInfo != null)
            {
                foreach (var entry in instance.BuffInfo)
                {
                    // Values are written unpacked, one key per value: entries 5 and 7 produce 16,
                    // 5, 16, 7. A null or empty list writes nothing after ActorID.
                    stream.WriteByte(16);

					ProtocolParser.WriteUInt32(stream, entry);
                }
            }
            // Returns the scratch stream to this thread's stack for the next call.
            stack.Push(memStream);
        }
        
        public static Byte[] SerializeToBytes(CSSkillDelBuffNotify instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, CSSkillDelBuffNotify instance)
        {
            // Serializes to an array first, because the message length must be written before its
            // bytes.
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        #endregion
    }
    
}
