/*
 * Encodes and decodes a two-field protocol-buffer message: an unsigned 32-bit MapID as field 1
 * (varint) and a nested MyUint64 RoomID as field 2 (length-delimited). The static Deserialize
 * overloads all lead into three loops that differ only in where they stop: at the end of the
 * stream, at a length read from a varint prefix, or at a length the caller supplies. Each loop
 * switches on the one-byte key, fills the matching property and hands any other key to the
 * SilentOrbit parser to be skipped. Serialize writes field 1 every time and field 2 only when
 * RoomID is set. It stages the nested bytes in a per-thread pooled MemoryStream so their length
 * can be written first.
 */
using System;
using System.IO;

namespace cs
{
    public class CSCheckSelfLocReq
    {
        /// <summary>
        /// RoomID is still null here, so Clear only zeroes MapID; the nested object is created by
        /// the readers the first time field 2 appears.
        /// </summary>
        public CSCheckSelfLocReq()
        {

            Clear();
        }
        public uint MapID { get; set; }
        
        public MyUint64 RoomID { get; set; }
              
        /// <summary>
        /// Resets fields in place rather than replacing them: an existing RoomID object is kept and
        /// cleared so a later Deserialize into the same instance can refill it.
        /// </summary>
        public void Clear()
        {
            MapID = default(uint);
            if(RoomID != null)
            {
                RoomID.Clear();
            }
        }
        
        /// <summary>
        /// Reads fields until the stream reports end of data, so the stream must hold exactly one
        /// message with nothing after it.
        /// </summary>
        public static CSCheckSelfLocReq Deserialize(Stream stream)
        {
            CSCheckSelfLocReq instance = new CSCheckSelfLocReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CSCheckSelfLocReq DeserializeLengthDelimited(Stream stream)
        {
            CSCheckSelfLocReq instance = new CSCheckSelfLocReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The length is counted from the stream's current Position, so the stream must support
        /// Position.
        /// </summary>
        public static CSCheckSelfLocReq DeserializeLength(Stream stream, int length)
        {
            CSCheckSelfLocReq instance = new CSCheckSelfLocReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CSCheckSelfLocReq Deserialize(byte[] buffer)
        {
            CSCheckSelfLocReq instance = new CSCheckSelfLocReq();
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills a caller-supplied instance; fields absent from the buffer keep whatever values the
        /// instance already had, so call Clear first for a fresh result.
        /// </summary>
        public static CSCheckSelfLocReq Deserialize(byte[] buffer, CSCheckSelfLocReq instance)
        {
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static CSCheckSelfLocReq Deserialize(Stream stream, CSCheckSelfLocReq instance)
        {
            while (true)
            {
                // A key byte below 128 is the whole varint key; 8 is (1 << 3) | 0, field 1 as a
                // varint, and 18 is (2 << 3) | 2, field 2 as length-delimited bytes.
                int keyByte = stream.ReadByte();
                // In this overload -1 is the normal end of a message, since no length bounds it.
                if (keyByte == -1)
                    break;
                    
                switch (keyByte)
                {
                    case 8:
                        instance.MapID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        
                        // A second occurrence of field 2 merges into the existing RoomID instead
                        // of replacing it.
                        if(instance.RoomID == null)
                            instance.RoomID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.RoomID);
                        continue;
                }
            
                // An unmatched byte may be the first byte of a longer key, so ReadKey continues
                // the varint from keyByte and SkipKey then passes over the value by its wire type;
                // keys this class does not know are skipped instead of failing the read.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                // Field number 0 never occurs in valid protocol-buffer data, so it signals a
                // misaligned or corrupt stream.
                if(key.Field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }
        
        public static CSCheckSelfLocReq DeserializeLengthDelimited(Stream stream, CSCheckSelfLocReq instance)
        {
            // The varint prefix gives the body length; adding Position turns it into an absolute
            // end offset, e.g. prefix 5 leaving Position at 11 gives limit 16.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Inside a bounded body, running out of data before limit means the message was
                // truncated.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                    
                switch (keyByte)
                {
                    case 8:
                        instance.MapID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        
                        if(instance.RoomID == null)
                            instance.RoomID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.RoomID);
                        continue;
                }
            
            
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if(key.Field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            // A value that ran across limit leaves Position beyond it; this check rejects that
            // case instead of returning data read from the next message.
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            
            
            return instance;
        }


        public static CSCheckSelfLocReq DeserializeLength(Stream stream, int length, CSCheckSelfLocReq instance)
        {
            // Same loop as the length-delimited reader, but the caller has already consumed any
            // prefix and passes the body length directly.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                    
                switch (keyByte)
                {
                    case 8:
                        instance.MapID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        
                        if(instance.RoomID == null)
                            instance.RoomID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.RoomID);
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
        

        public static void Serialize(Stream stream, CSCheckSelfLocReq instance)
        {
            // A [ThreadStatic] field runs its initializer only on the first thread that touches
            // the class; on every other thread stack starts null and is created here.
            if (stack == null)
                stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var msField = stack.Pop();
            // MapID is written even when it is 0, so the output always carries field 1; e.g. MapID
            // 300 becomes 0x08 0xAC 0x02.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.MapID);

            if(instance.RoomID != null)
            {
                stream.WriteByte(18);
                // The pooled stream may still hold bytes from an earlier use, so it is emptied
                // before the nested message is written into it.
                msField.SetLength(0);
                MyUint64.Serialize(msField, instance.RoomID);
                // The nested bytes are measured before they are copied because the length prefix
                // must come before them on the wire.
                uint length = (uint)msField.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                msField.WriteTo(stream);
            }

            // Returns the staging stream to this thread's pool, which every Serialize call on the
            // thread shares.
            stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(CSCheckSelfLocReq instance)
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
        /// Serializes to an array first because the outer length prefix has to be known before any
        /// body byte is written.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSCheckSelfLocReq instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
