/*
 * Holds one appendix record, with an optional Equip and Good sub-message plus a strength level and
 * a ring id, and converts it to and from the protocol buffer wire format through SilentOrbit's
 * ProtocolParser. Each reader overload ends in one of three loops: read to end of stream, read a
 * varint length prefix and then that many bytes, or read a length the caller gives. Keys are
 * matched as single bytes, where key = field number shifted left 3 bits OR wire type. So 10 and 18
 * are fields 1 and 2 (length-delimited), and 24 and 32 are fields 3 and 4 (varints). Serialize
 * writes the same keys and buffers each sub-message in a per-thread pooled MemoryStream to learn
 * its length first.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace cs
{

    public partial class Appendix
    {
        /// <summary>
        /// Clear runs while both sub-objects are still null, so here it only zeroes RingID;
        /// PositionStrengLevel is set separately because Clear leaves it alone.
        /// </summary>
        public Appendix() {
            PositionStrengLevel = 0;
            this.Clear();
        }
        public Equip EquipAppendix { get; set; }

        public Good GoodAppendix { get; set; }

        public int PositionStrengLevel { get; set; }

        public uint RingID { get; set; }

        /// <summary>
        /// Empties existing sub-objects in place rather than dropping them, so the same Equip and
        /// Good instances are reused on the next merge; PositionStrengLevel is not touched.
        /// </summary>
        public void Clear() {
            if(EquipAppendix != null)
                EquipAppendix.Clear();
            if(GoodAppendix != null)
                GoodAppendix.Clear();
            RingID = default(uint);
        }

        #region Serialize, Deserialize, helpers
        /// <summary>
        /// Reads until the stream ends, so the stream must hold just this one message; use the
        /// length-delimited form when several messages follow each other.
        /// </summary>
        public static Appendix Deserialize(global::System.IO.Stream stream)
        {
            var instance = new Appendix();
            Deserialize(stream, instance);
            return instance;
        }

        public static Appendix DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new Appendix();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static Appendix DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new Appendix();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static Appendix Deserialize(byte[] buffer)
        {
            var instance = new Appendix();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance: sub-messages are read into existing objects and absent
        /// fields keep their prior values, except PositionStrengLevel, which the stream reader
        /// resets to 0.
        /// </summary>
        public static Appendix Deserialize(byte[] buffer, Appendix instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static Appendix Deserialize(global::System.IO.Stream stream, Appendix instance)
        {
            // Only PositionStrengLevel is reset before the read; RingID and the sub-objects keep
            // whatever the instance held unless the stream carries them.
            instance.PositionStrengLevel = default(int);
            while (true)
            {
                var key = stream.ReadByte();
                switch (key)
                {
                    // ReadByte returns -1 at end of stream, and that is the only normal exit from
                    // this loop.
                    case -1:
                        return instance;
                    // An existing EquipAppendix is filled in place, so repeated field-1 entries
                    // merge into one object instead of replacing it.
                    case 10:
                        if (instance.EquipAppendix == null)
                            instance.EquipAppendix = Equip.DeserializeLengthDelimited(stream);
                        else
                            Equip.DeserializeLengthDelimited(stream, instance.EquipAppendix);
                        continue;
                    case 18:
                        if (instance.GoodAppendix == null)
                            instance.GoodAppendix = Good.DeserializeLengthDelimited(stream);
                        else
                            Good.DeserializeLengthDelimited(stream, instance.GoodAppendix);
                        continue;
                    case 24:
                        // The varint is read as 64 bits and cast down, keeping the low 32 bits; a
                        // negative level written as a 10-byte varint, e.g. -1 as
                        // 0xFFFFFFFFFFFFFFFF, comes back as -1.
                        instance.PositionStrengLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.RingID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Any other byte is taken as the start of a key for an unknown field.
                        // ReadKey decodes it with any remaining key bytes from the stream, field 0
                        // is rejected as corrupt input, and SkipKey jumps over the value by its
                        // wire type.
                        var keyStruct = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                        uint fieldId = keyStruct.Field;
                        if (fieldId == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyStruct);
                        continue;
                    }
            }
        }

        public static Appendix DeserializeLengthDelimited(global::System.IO.Stream stream, Appendix instance)
        {
            instance.PositionStrengLevel = default(int);
            // The varint prefix counts bytes after itself, so adding the current position turns it
            // into an absolute end; e.g. reading prefix 6 leaves Position at 1, giving an end of
            // 7. The stream must report Position.
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                var key = stream.ReadByte();
                // Inside a declared length, running out of bytes means the message was cut short.
                if (key == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (key)
                {
                    case 10:
                        if (instance.EquipAppendix == null)
                            instance.EquipAppendix = Equip.DeserializeLengthDelimited(stream);
                        else
                            Equip.DeserializeLengthDelimited(stream, instance.EquipAppendix);
                        continue;
                    case 18:
                        if (instance.GoodAppendix == null)
                            instance.GoodAppendix = Good.DeserializeLengthDelimited(stream);
                        else
                            Good.DeserializeLengthDelimited(stream, instance.GoodAppendix);
                        continue;
                    case 24:
                        instance.PositionStrengLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.RingID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var keyStruct = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                        uint fieldId = keyStruct.Field;
                        if (fieldId == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyStruct);
                        continue;
                    }
            }
            // A field whose value crossed the declared end leaves Position beyond it, and this is
            // reported as an error rather than returning a partly read message.
            if (stream.Position != length)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static Appendix DeserializeLength(global::System.IO.Stream stream, int length, Appendix instance)
        {
            instance.PositionStrengLevel = default(int);
            // Same bounded loop as the length-delimited reader, but the caller supplies the byte
            // count instead of a varint prefix.
            long finalPosition = stream.Position + length;
            while (stream.Position < finalPosition)
            {
                var key = stream.ReadByte();
                if (key == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (key)
                {
                    case 10:
                        if (instance.EquipAppendix == null)
                            instance.EquipAppendix = Equip.DeserializeLengthDelimited(stream);
                        else
                            Equip.DeserializeLengthDelimited(stream, instance.EquipAppendix);
                        continue;
                    case 18:
                        if (instance.GoodAppendix == null)
                            instance.GoodAppendix = Good.DeserializeLengthDelimited(stream);
                        else
                            Good.DeserializeLengthDelimited(stream, instance.GoodAppendix);
                        continue;
                    case 24:
                        instance.PositionStrengLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.RingID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var keyStruct = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                        uint fieldId = keyStruct.Field;
                        if (fieldId == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyStruct);
                        continue;
                    }
            }
            if (stream.Position != finalPosition)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// [ThreadStatic] initializers run only on the first thread that touches the class, so
        /// other threads start with null; for that reason Serialize creates a stack on demand.
        /// </summary>
        [global::System.ThreadStatic]
        private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

        public static void Serialize(global::System.IO.Stream stream, Appendix instance)
        {
            if (stack == null)
                stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            // One scratch stream is borrowed for the whole call and pushed back at the end, so a
            // nested Serialize on the same thread pops a different one.
            var msField = stack.Pop();
            if (instance.EquipAppendix != null)
            {
                // The key goes out first. The sub-message is then written to the emptied scratch
                // stream so its byte length is known before the varint length prefix and the
                // copied bytes follow.
                stream.WriteByte(10);
                ((global::System.IO.Stream)msField).SetLength(0);
                Equip.Serialize(msField, instance.EquipAppendix);
                uint EquipAppendixKeyLength = (uint)((global::System.IO.Stream)msField).Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, EquipAppendixKeyLength);
                msField.WriteTo(stream);
            }
            if (instance.GoodAppendix != null)
            {
                // The scratch stream is emptied again, so bytes left from EquipAppendix do not end
                // up in the Good payload.
                stream.WriteByte(18);
                ((global::System.IO.Stream)msField).SetLength(0);
                Good.Serialize(msField, instance.GoodAppendix);
                uint GoodAppendixKeyLength = (uint)((global::System.IO.Stream)msField).Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, GoodAppendixKeyLength);
                msField.WriteTo(stream);
            }
            // Fields 3 and 4 are written even when zero, unlike the null-guarded sub-messages.
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PositionStrengLevel);
            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.RingID);
            stack.Push(msField);
        }

        public static byte[] SerializeToBytes(Appendix instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }


        /// <summary>
        /// Serializes to a byte array first to learn the size, then writes that size as a varint
        /// prefix followed by the bytes, the layout DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, Appendix instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        #endregion

    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
