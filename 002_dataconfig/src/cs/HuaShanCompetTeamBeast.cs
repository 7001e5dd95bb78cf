/*
 * Encodes and decodes one entry that pairs a nested MyUint64 PlayerRoleID (field 1, key byte 10,
 * length-delimited) with a uint BeastID (field 2, key byte 16, varint). The Deserialize overloads
 * share one switch on the first key byte and differ only in whether they stop at end of stream, at
 * a length prefix they read, or at a length they are given. When decoding, an existing
 * PlayerRoleID object is filled in place, so pooled entries keep their nested object between uses.
 * Serialize requires PlayerRoleID and writes field 1 before field 2.
 */
namespace cs
{
    public class HuaShanCompetTeamBeast
    {
        public HuaShanCompetTeamBeast()
        {
            // PlayerRoleID starts out null, so Clear resets only BeastID here; a new entry cannot
            // be serialized until PlayerRoleID is set or decoded.
            Clear();
        }

        public MyUint64 PlayerRoleID { get; set; }
        public uint BeastID { get; set; }

        public void Clear()
        {
            // An existing PlayerRoleID is cleared rather than dropped, so the object stays
            // available for the next decode to fill.
            if (PlayerRoleID != null) PlayerRoleID.Clear();
            BeastID = 0;
        }

        public static HuaShanCompetTeamBeast Deserialize(System.IO.Stream stream)
        {
            var instance = new HuaShanCompetTeamBeast();
            Deserialize(stream, instance);
            return instance;
        }

        public static HuaShanCompetTeamBeast DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new HuaShanCompetTeamBeast();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static HuaShanCompetTeamBeast DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new HuaShanCompetTeamBeast();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static HuaShanCompetTeamBeast Deserialize(byte[] buffer)
        {
            var instance = new HuaShanCompetTeamBeast();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static HuaShanCompetTeamBeast Deserialize(byte[] buffer, HuaShanCompetTeamBeast instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static HuaShanCompetTeamBeast Deserialize(System.IO.Stream stream, HuaShanCompetTeamBeast instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 10:
                        // The nested value has its own length prefix, read by
                        // MyUint64.DeserializeLengthDelimited; when an object already exists, it
                        // is decoded into that object instead of a new one.
                        if (instance.PlayerRoleID == null)
                            instance.PlayerRoleID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.PlayerRoleID);
                        continue;
                    // Key byte 16 is field 2 with varint wire type ((2 << 3) | 0); the two fields
                    // may arrive in either order.
                    case 16:
                        instance.BeastID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Unrecognized keys, including these field numbers with an unexpected wire
                        // type, are decoded in full and skipped; field number 0 is rejected.
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(
                                "Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static HuaShanCompetTeamBeast DeserializeLengthDelimited(System.IO.Stream stream,
            HuaShanCompetTeamBeast instance)
        {
            // The absolute end of this entry is the prefix value plus the position just after the
            // prefix. CSHuaShanCompetTeamBeastNotify decodes each of its list entries through this
            // overload.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // End of stream before the limit means the entry is truncated.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if (instance.PlayerRoleID == null)
                            instance.PlayerRoleID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.PlayerRoleID);
                        continue;
                    case 16:
                        instance.BeastID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(
                                "Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static HuaShanCompetTeamBeast DeserializeLength(System.IO.Stream stream, int length,
            HuaShanCompetTeamBeast instance)
        {
            // The caller-given length is counted from the current position; with length 0 the loop
            // exits before reading anything.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if (instance.PlayerRoleID == null)
                            instance.PlayerRoleID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.PlayerRoleID);
                        continue;
                    case 16:
                        instance.BeastID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(
                                "Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static void Serialize(System.IO.Stream stream, HuaShanCompetTeamBeast instance)
        {
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            System.IO.MemoryStream msField = stack.Pop();
            // The check comes before any byte is written, so a missing PlayerRoleID leaves the
            // output stream untouched.
            if (instance.PlayerRoleID == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(
                    "PlayerRoleID is required by the proto specification.");
            stream.WriteByte(10);
            // The nested message is encoded into msField first so its length is known. Example: a
            // 3-byte PlayerRoleID body with BeastID 5 produces 10, 3, those 3 bytes, 16, 5.
            msField.SetLength(0);
            MyUint64.Serialize(msField, instance.PlayerRoleID);
            uint msField_len = (uint)msField.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msField_len);
            msField.WriteTo(stream);
            // Field 2 has no presence check and is always written after field 1, even when BeastID
            // is 0.
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.BeastID);
            stack.Push(msField);
        }

        public static byte[] SerializeToBytes(HuaShanCompetTeamBeast instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Produces the length-prefixed form that DeserializeLengthDelimited and the notification's
        /// list decoding expect.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, HuaShanCompetTeamBeast instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// The initializer runs only on the thread that first touches the class, which is why
        /// Serialize recreates the stack when another thread finds it null.
        /// </summary>
        [System.ThreadStatic]
        private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack =
            new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
}
