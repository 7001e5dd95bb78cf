/*
 * Encodes and decodes a response holding a single signed RetCode as protocol-buffer field 1, a
 * varint. The read overloads stop at the end of the stream, at a varint length prefix or at a
 * length the caller supplies, and each one skips keys other than field 1 through the SilentOrbit
 * parser. Serialize always writes the key and the value, so even a zero RetCode produces the two
 * bytes 0x08 0x00.
 */
using System;
using System.IO;

namespace cs
{
    public class CSSynPositionRes
    {
        /// <summary>
        /// Only RetCode needs resetting, so a new instance starts at 0.
        /// </summary>
        public CSSynPositionRes()
        {

            Clear();
        }
        public int RetCode { get; set; }
              
        public void Clear()
        {
            RetCode = default(int);
        }
        
        /// <summary>
        /// Reads until the stream ends; the stream must contain this message and nothing else.
        /// </summary>
        public static CSSynPositionRes Deserialize(Stream stream)
        {
            CSSynPositionRes instance = new CSSynPositionRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CSSynPositionRes DeserializeLengthDelimited(Stream stream)
        {
            CSSynPositionRes instance = new CSSynPositionRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CSSynPositionRes DeserializeLength(Stream stream, int length)
        {
            CSSynPositionRes instance = new CSSynPositionRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CSSynPositionRes Deserialize(byte[] buffer)
        {
            CSSynPositionRes instance = new CSSynPositionRes();
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reuses the caller's instance; if the buffer lacks field 1, RetCode keeps its previous
        /// value.
        /// </summary>
        public static CSSynPositionRes Deserialize(byte[] buffer, CSSynPositionRes instance)
        {
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static CSSynPositionRes Deserialize(Stream stream, CSSynPositionRes instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                    
                switch (keyByte)
                {
                    // Key byte 8 is (1 << 3) | 0, field 1 with the varint wire type.
                    case 8:
                        // The value is read as 64 bits and cut to int: a sender's -5, written as
                        // the ten-byte varint of 0xFFFFFFFFFFFFFFFB, comes back as -5.
                        instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            
                // Any other key, including a multi-byte one, is decoded starting from this first
                // byte and its value is skipped, so extra fields do not stop the read.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                // Field 0 cannot occur in valid input and signals that reading has lost its place
                // in the data.
                if(key.Field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }
        
        public static CSSynPositionRes DeserializeLengthDelimited(Stream stream, CSSynPositionRes instance)
        {
            // Adds the current Position to the prefix to get an absolute stop offset.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Reaching the end of the stream before limit means the body was cut short.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                    
                switch (keyByte)
                {
                    case 8:
                        instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            
            
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if(key.Field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            // Fails if the last value ran past the declared body.
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            
            
            return instance;
        }


        public static CSSynPositionRes DeserializeLength(Stream stream, int length, CSSynPositionRes instance)
        {
            // The caller-supplied length is measured from the current Position.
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
        

        public static void Serialize(Stream stream, CSSynPositionRes instance)
        {
            // The per-thread stack starts null on threads other than the first, because a
            // [ThreadStatic] initializer runs only once.
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var msField = stack.Pop();
            stream.WriteByte(8);
            // Negative values are sign-extended, so -1 is written as a ten-byte varint.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (UInt64)instance.RetCode);

            stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(CSSynPositionRes instance)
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
        /// Builds the body as an array so its length can be written first as a varint prefix.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSSynPositionRes instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
