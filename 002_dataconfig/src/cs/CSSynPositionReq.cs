/*
 * Encodes and decodes a four-field request: a nested MyUint64 ActorID as field 1 and a nested
 * Triple Pos as field 2, both length-delimited, then signed ActorType and Type as varint fields 3
 * and 4. The readers loop over one-byte keys, creating the nested objects or merging into them and
 * skipping any unknown key through the SilentOrbit parser. They differ only in whether they stop
 * at the end of the stream, at a varint length prefix or at a supplied length. Serialize treats
 * ActorID and Pos as required and throws if either is null, so a new instance must have both set
 * before it can be written. Nested messages are staged in a per-thread pooled MemoryStream so
 * their lengths can come before them.
 */
using System;
using System.IO;

namespace cs
{
    public class CSSynPositionReq
    {
        /// <summary>
        /// Neither nested object exists yet, so Clear only zeroes the two ints; ActorID and Pos
        /// stay null until they are set or read.
        /// </summary>
        public CSSynPositionReq()
        {

            Clear();
        }
        public MyUint64 ActorID { get; set; }
        
        public Triple Pos { get; set; }
        
        public int ActorType { get; set; }
        
        public int Type { get; set; }
              
        /// <summary>
        /// Nested objects are cleared in place, so a later Deserialize into this instance merges
        /// into them instead of allocating new ones.
        /// </summary>
        public void Clear()
        {
            if(ActorID != null)
            {
                ActorID.Clear();
            }
            if(Pos != null)
            {
                Pos.Clear();
            }
            ActorType = default(int);
            Type = default(int);
        }
        
        public static CSSynPositionReq Deserialize(Stream stream)
        {
            CSSynPositionReq instance = new CSSynPositionReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CSSynPositionReq DeserializeLengthDelimited(Stream stream)
        {
            CSSynPositionReq instance = new CSSynPositionReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CSSynPositionReq DeserializeLength(Stream stream, int length)
        {
            CSSynPositionReq instance = new CSSynPositionReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CSSynPositionReq Deserialize(byte[] buffer)
        {
            CSSynPositionReq instance = new CSSynPositionReq();
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CSSynPositionReq Deserialize(byte[] buffer, CSSynPositionReq instance)
        {
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads until the end of the stream; on a reused instance, fields absent from the input
        /// keep their current values.
        /// </summary>
        public static CSSynPositionReq Deserialize(Stream stream, CSSynPositionReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                    
                switch (keyByte)
                {
                    // 10 is (1 << 3) | 2, field 1 length-delimited; 18 is field 2
                    // length-delimited; 24 and 32 are fields 3 and 4 as varints.
                    case 10:
                        
                        // Creates ActorID the first time it appears, otherwise reads into the
                        // existing object, so a field repeated in the stream merges.
                        if(instance.ActorID == null)
                            instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
                        continue;
                    case 18:
                        
                        // Pos follows the same create-or-merge rule as ActorID.
                        if(instance.Pos == null)
                            instance.Pos = Triple.DeserializeLengthDelimited(stream);
                        else
                            Triple.DeserializeLengthDelimited(stream, instance.Pos);
                        continue;
                    case 24:
                        // The 64-bit varint is cut to int, mirroring Serialize's sign extension;
                        // e.g. ActorType -2 is sent as 0xFFFFFFFFFFFFFFFE and read back as -2.
                        instance.ActorType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Type = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            
                // When no case matched, ReadKey finishes decoding a possibly multi-byte key from
                // this byte and SkipKey passes over its value by wire type.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if(key.Field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }
        
        public static CSSynPositionReq DeserializeLengthDelimited(Stream stream, CSSynPositionReq instance)
        {
            // End offset = prefix value + position after the prefix; e.g. a 20-byte body whose
            // prefix ends at position 4 gives limit 24.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // End of stream inside the declared body means the input was truncated.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                    
                switch (keyByte)
                {
                    case 10:
                        
                        if(instance.ActorID == null)
                            instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
                        continue;
                    case 18:
                        
                        if(instance.Pos == null)
                            instance.Pos = Triple.DeserializeLengthDelimited(stream);
                        else
                            Triple.DeserializeLengthDelimited(stream, instance.Pos);
                        continue;
                    case 24:
                        instance.ActorType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Type = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            
            
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if(key.Field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            // Position can overshoot limit when the last value runs past the declared length, and
            // that case is rejected here.
            if(stream.Position != limit)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

            
            
            return instance;
        }


        public static CSSynPositionReq DeserializeLength(Stream stream, int length, CSSynPositionReq instance)
        {
            // The length comes from the caller instead of the stream; the loop and the final check
            // are the same as above.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                    
                switch (keyByte)
                {
                    case 10:
                        
                        if(instance.ActorID == null)
                            instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
                        continue;
                    case 18:
                        
                        if(instance.Pos == null)
                            instance.Pos = Triple.DeserializeLengthDelimited(stream);
                        else
                            Triple.DeserializeLengthDelimited(stream, instance.Pos);
                        continue;
                    case 24:
                        instance.ActorType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Type = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        

        public static void Serialize(Stream stream, CSSynPositionReq instance)
        {
            // The [ThreadStatic] initializer ran on only one thread; other threads create their
            // stack here.
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var msField = stack.Pop();
            // Checked before anything is written, so a missing ActorID leaves the output stream
            // untouched.
            if(instance.ActorID == null)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("ActorID is required by the proto specification.");
            stream.WriteByte(10);
            // The pooled stream is emptied before each nested message because it is reused across
            // fields and calls.
            msField.SetLength(0);
            MyUint64.Serialize(msField, instance.ActorID);
            uint lengthActorID = (uint)msField.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthActorID);
            msField.WriteTo(stream);

            // When Pos is missing, ActorID's key, length and bytes have already been written to
            // stream by the time this throws.
            if(instance.Pos == null)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Pos is required by the proto specification.");
            stream.WriteByte(18);
            msField.SetLength(0);
            Triple.Serialize(msField, instance.Pos);
            // Same staging as ActorID: the length must be known before the nested bytes follow it.
            uint lengthPos = (uint)msField.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthPos);
            msField.WriteTo(stream);

            // ActorType and Type are always written, even when 0; negative ints are sign-extended
            // and take ten bytes each.
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (UInt64)instance.ActorType);

            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (UInt64)instance.Type);

            // Hands the staging stream back for the next Serialize on this thread.
            stack.Push(msField);
        }
        
        /// <summary>
        /// Writes into a growable MemoryStream and copies it out; the exceptions Serialize throws
        /// for missing ActorID or Pos pass through to the caller.
        /// </summary>
        public static byte[] SerializeToBytes(CSSynPositionReq instance)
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
        /// The body is built as an array first so its total length can be written as the prefix.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSSynPositionReq instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
