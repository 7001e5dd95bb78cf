/*
 * Defines four messages used to join, invite to, and quit a challenge team, each able to convert
 * itself to and from Protocol Buffers wire format through the SilentOrbit ProtocolParser helpers.
 * Each class keeps its own data in properties, and its static methods do the encoding. Decoding
 * works one key at a time: known single-byte keys go straight to a property, and any other key is
 * read as a full varint key and skipped. Encoding writes fields in ascending field order and
 * throws if a required reference field is null. Each class keeps a per-thread stack of scratch
 * memory streams, used to measure nested messages before their length prefix is written.
 */
using System;

namespace cs
{
    //加入挑战队伍通知 C->S
    public class CSJoinChallengeTeamNotify
    {
        #region implementation

        /// <summary>
        /// Calls Clear so that both string properties start as empty strings rather than null,
        /// which lets a fresh instance pass the null checks in Serialize for those two fields.
        /// TargetRoleID stays null until a caller assigns it or a decode fills it in.
        /// </summary>
        public CSJoinChallengeTeamNotify()
        {
            this.Clear();
        }

        /// <summary>
        /// Field 1 on the wire, a nested length-delimited message. Serialize throws while this is
        /// null, so it must be set before encoding.
        /// </summary>
        public MyUint64 TargetRoleID
        {
            get;
            set;
        }

        /// <summary>
        /// Field 2 on the wire, encoded as UTF-8. An empty string is still written, as a key
        /// followed by a zero length.
        /// </summary>
        public String TeamName
        {
            get;
            set;
        }

        public String TargetRoleName
        {
            get;
            set;
        }

        /// <summary>
        /// Resets the instance for reuse: clears TargetRoleID in place when it exists instead of
        /// replacing it, and sets both strings to empty. A null TargetRoleID is left null.
        /// </summary>
        public void Clear()
        {
            if (TargetRoleID != null)
            {
                TargetRoleID.Clear();
            }

            TeamName = "";
            TargetRoleName = "";
        }
        /// <summary>
        /// Decodes into a fresh instance and reads until the stream reports end of data, so the
        /// stream must hold this one message and nothing after it.
        /// </summary>
        public static CSJoinChallengeTeamNotify Deserialize(System.IO.Stream stream)
        {
            CSJoinChallengeTeamNotify instance = new CSJoinChallengeTeamNotify();
            CSJoinChallengeTeamNotify.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Decodes one message that is preceded by a varint byte count, leaving the stream
        /// positioned just after it. Use this form when several messages share one stream.
        /// </summary>
        public static CSJoinChallengeTeamNotify DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CSJoinChallengeTeamNotify instance = new CSJoinChallengeTeamNotify();
            CSJoinChallengeTeamNotify.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Decodes exactly length bytes into a fresh instance when the size is already known from
        /// outside the stream, for example from a packet header.
        /// </summary>
        public static CSJoinChallengeTeamNotify DeserializeLength(System.IO.Stream stream, int length)
        {
            CSJoinChallengeTeamNotify instance = new CSJoinChallengeTeamNotify();
            CSJoinChallengeTeamNotify.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the whole buffer in a MemoryStream and decodes until its end, so every byte of the
        /// buffer is treated as part of this message.
        /// </summary>
        public static CSJoinChallengeTeamNotify Deserialize(byte[] buffer)
        {
            CSJoinChallengeTeamNotify instance = new CSJoinChallengeTeamNotify();
            using (var ms = new System.IO.MemoryStream(buffer))
                CSJoinChallengeTeamNotify.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into an existing instance. Fields absent from the buffer keep their previous
        /// values, so call Clear first if stale data must not survive.
        /// </summary>
        public static CSJoinChallengeTeamNotify Deserialize(byte[] buffer, CSJoinChallengeTeamNotify instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                CSJoinChallengeTeamNotify.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Main decode loop. Each key byte is first matched against the tags this class knows; a
        /// tag is field number times 8 plus wire type. The loop returns normally only when ReadByte
        /// reports end of stream.
        /// </summary>
        public static CSJoinChallengeTeamNotify Deserialize(System.IO.Stream stream, CSJoinChallengeTeamNotify instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                // ReadByte returns -1 at end of stream, which is the only normal exit for this
                // unbounded form.
                if (keyByte == -1)
                {
                    break;
                }   
                switch (keyByte)
                {
                    // Tag 10 is field 1 with wire type 2, length-delimited (1*8+2). When the
                    // property already holds an object, that object is passed back to MyUint64 to
                    // be filled instead of allocating a new one.
                    case 10:
                        if (instance.TargetRoleID == null)
                            instance.TargetRoleID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.TargetRoleID);
                        continue;
                    case 18:
                        // Tag 18 is field 2, length-delimited (2*8+2). A repeated occurrence of
                        // the field replaces the earlier string, so the last one wins.
                        instance.TeamName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 26:
                        instance.TargetRoleName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                }
                                // This line is reached only for a key byte not handled above.
                                // ReadKey takes that first byte and reads any further varint bytes
                                // of the key, which is how field numbers of 16 and above, or
                                // unexpected wire types, are recognized.
                                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // A field number of 0 cannot appear in valid protobuf data, so the decoder stops
                // here instead of skipping an unknown amount of bytes.
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                // Unknown fields are skipped according to their wire type, so data with extra
                // fields still decodes the known ones.
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CSJoinChallengeTeamNotify DeserializeLengthDelimited(System.IO.Stream stream, CSJoinChallengeTeamNotify instance)
        {
            // The varint prefix gives the message body size, and adding the current Position turns
            // it into an absolute end offset. Example: a prefix byte of 5 read at offset 0 leaves
            // Position at 1, so the limit becomes 6. This needs a stream that supports Position.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly at the limit is success. Being past it means a field's own
                // length ran beyond the declared body, which is reported as an error instead of
                // silently consuming the next message.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Inside a bounded body, running out of data before the limit means truncated
                // input, so end of stream is an error here rather than a normal stop.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if (instance.TargetRoleID == null)
                            instance.TargetRoleID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.TargetRoleID);
                        continue;
                    case 18:
                        instance.TeamName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 26:
                        instance.TargetRoleName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                }
                                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CSJoinChallengeTeamNotify DeserializeLength(System.IO.Stream stream, int length, CSJoinChallengeTeamNotify instance)
        {
            // Same bounded loop as the length-delimited form, but the byte count comes from the
            // caller. A length of 0 returns at once with no fields read.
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
                        if (instance.TargetRoleID == null)
                            instance.TargetRoleID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.TargetRoleID);
                        continue;
                    case 18:
                        instance.TeamName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 26:
                        instance.TargetRoleName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                }
                                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// ThreadStatic gives each thread its own stack. The field initializer runs only once, for
        /// the thread that first uses the class, so other threads see null until Serialize creates
        /// a stack for them.
        /// </summary>
        [ThreadStatic]
        private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        public static void Serialize(System.IO.Stream stream, CSJoinChallengeTeamNotify instance)
       {
            // Covers threads other than the one that ran the static initializer, where the
            // thread-static field is still null.
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var memStream =stack.Pop();
            // Required-field check performed before anything for this field is written. The tag
            // byte 10 has not been emitted yet when it throws.
            if (instance.TargetRoleID == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("TargetRoleID is required by the proto specification.");
            stream.WriteByte(10);
            // The scratch stream comes from a shared per-thread stack and may hold earlier bytes,
            // so it is truncated before MyUint64 writes into it. Otherwise the measured length and
            // copied bytes would include leftovers.
            memStream.SetLength(0);
            MyUint64.Serialize(memStream, instance.TargetRoleID);
            // The nested message is measured first because its length must come before its bytes
            // on the wire. Example: a 3-byte MyUint64 body writes 10, 3, then those three bytes.
            uint sizeOfTargetRoleID = (uint)memStream.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeOfTargetRoleID);
            memStream.WriteTo(stream);

            // An empty string is accepted and written; only null is rejected.
            if (instance.TeamName == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("TeamName is required by the proto specification.");
            stream.WriteByte(18);
            // Strings are UTF-8 encoded and written as a length-delimited payload, which
            // ReadString reads back. Example: TeamName "ab" produces 18, 2, 97, 98.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.TeamName));

            if (instance.TargetRoleName == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("TargetRoleName is required by the proto specification.");
            stream.WriteByte(26);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.TargetRoleName));
            // Returns the scratch stream to the per-thread stack so that later calls on this
            // thread can reuse it.
            stack.Push(memStream);
        }

        /// <summary>
        /// Encodes into a new MemoryStream and returns a copy of its contents, with no length
        /// prefix.
        /// </summary>
        public static byte[] SerializeToBytes(CSJoinChallengeTeamNotify instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                CSJoinChallengeTeamNotify.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Encodes to a byte array first so the size is known, then writes that size as a varint
        /// followed by the bytes. DeserializeLengthDelimited reads this layout back.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CSJoinChallengeTeamNotify instance)
        {
            byte[] buffer = CSJoinChallengeTeamNotify.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
    }

    //邀请加入自己的挑战队伍 C->S
    public class CSCallInChallengeTeamNotify
    {
        #region implementation

        /// <summary>
        /// Calls Clear, so both strings start empty while the two MyUint64 properties stay null
        /// until they are assigned.
        /// </summary>
        public CSCallInChallengeTeamNotify()
        {
            this.Clear();
        }

        public MyUint64 TargetRoleID
        {
            get;
            set;
        }

        /// <summary>
        /// Field 2, a second nested length-delimited message (tag 18). Like TargetRoleID, it is
        /// required by Serialize and is reused in place during decoding when already present.
        /// </summary>
        public MyUint64 ChallengeTeamID
        {
            get;
            set;
        }

        public String TeamName
        {
            get;
            set;
        }

        public String TargetRoleName
        {
            get;
            set;
        }

        /// <summary>
        /// Clears each nested ID in place only when it exists, and resets both strings to empty.
        /// Null IDs remain null.
        /// </summary>
        public void Clear()
        {
            if (TargetRoleID != null)
            {
                TargetRoleID.Clear();
            }

            if (ChallengeTeamID != null)
            {
                ChallengeTeamID.Clear();
            }

            TeamName = "";
            TargetRoleName = "";
        }
        public static CSCallInChallengeTeamNotify Deserialize(System.IO.Stream stream)
        {
            CSCallInChallengeTeamNotify instance = new CSCallInChallengeTeamNotify();
            CSCallInChallengeTeamNotify.Deserialize(stream, instance);
            return instance;
        }

        public static CSCallInChallengeTeamNotify DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CSCallInChallengeTeamNotify instance = new CSCallInChallengeTeamNotify();
            CSCallInChallengeTeamNotify.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSCallInChallengeTeamNotify DeserializeLength(System.IO.Stream stream, int length)
        {
            CSCallInChallengeTeamNotify instance = new CSCallInChallengeTeamNotify();
            CSCallInChallengeTeamNotify.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSCallInChallengeTeamNotify Deserialize(byte[] buffer)
        {
            CSCallInChallengeTeamNotify instance = new CSCallInChallengeTeamNotify();
            using (var ms = new System.IO.MemoryStream(buffer))
                CSCallInChallengeTeamNotify.Deserialize(ms, instance);
            return instance;
        }

        public static CSCallInChallengeTeamNotify Deserialize(byte[] buffer, CSCallInChallengeTeamNotify instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                CSCallInChallengeTeamNotify.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Unbounded decode of all four fields until end of stream. The tags here are 10, 18, 26
        /// and 34, for fields 1 to 4, all length-delimited.
        /// </summary>
        public static CSCallInChallengeTeamNotify Deserialize(System.IO.Stream stream, CSCallInChallengeTeamNotify instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }   
                switch (keyByte)
                {
                    case 10:
                        if (instance.TargetRoleID == null)
                            instance.TargetRoleID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.TargetRoleID);
                        continue;
                    // In this class tag 18 is ChallengeTeamID, not a string, because this message
                    // puts an extra nested field before the two names.
                    case 18:
                        if (instance.ChallengeTeamID == null)
                            instance.ChallengeTeamID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.ChallengeTeamID);
                        continue;
                    case 26:
                        instance.TeamName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    // Tag 34 is field 4 with wire type 2 (4*8+2), the target role name.
                    case 34:
                        instance.TargetRoleName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                }
                                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Length-prefixed variant: reads a varint byte count and stops exactly at Position plus
        /// that count, throwing on overshoot or early end of stream.
        /// </summary>
        public static CSCallInChallengeTeamNotify DeserializeLengthDelimited(System.IO.Stream stream, CSCallInChallengeTeamNotify instance)
        {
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
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if (instance.TargetRoleID == null)
                            instance.TargetRoleID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.TargetRoleID);
                        continue;
                    case 18:
                        if (instance.ChallengeTeamID == null)
                            instance.ChallengeTeamID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.ChallengeTeamID);
                        continue;
                    case 26:
                        instance.TeamName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 34:
                        instance.TargetRoleName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                }
                                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Decodes exactly length bytes from the current Position using the same limit rules as the
        /// length-delimited form.
        /// </summary>
        public static CSCallInChallengeTeamNotify DeserializeLength(System.IO.Stream stream, int length, CSCallInChallengeTeamNotify instance)
        {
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
                        if (instance.TargetRoleID == null)
                            instance.TargetRoleID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.TargetRoleID);
                        continue;
                    case 18:
                        if (instance.ChallengeTeamID == null)
                            instance.ChallengeTeamID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.ChallengeTeamID);
                        continue;
                    case 26:
                        instance.TeamName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 34:
                        instance.TargetRoleName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                }
                                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Per-thread scratch stack; the same ThreadStatic null check in Serialize applies here.
        /// </summary>
        [ThreadStatic]
        private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        /// <summary>
        /// Writes fields 1 to 4 in order. Each required check happens just before its own field, so
        /// a null later field throws after earlier fields are already in the output stream.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CSCallInChallengeTeamNotify instance)
       {
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var memStream =stack.Pop();
            if (instance.TargetRoleID == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("TargetRoleID is required by the proto specification.");
            stream.WriteByte(10);
            memStream.SetLength(0);
            MyUint64.Serialize(memStream, instance.TargetRoleID);
            uint sizeOfTargetRoleID = (uint)memStream.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeOfTargetRoleID);
            memStream.WriteTo(stream);

            // Checked only after TargetRoleID has been fully written, so a failure here leaves a
            // partial message in the stream.
            if (instance.ChallengeTeamID == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("ChallengeTeamID is required by the proto specification.");
            stream.WriteByte(18);
            // The scratch stream still holds the TargetRoleID bytes from the previous field, so it
            // is truncated again before ChallengeTeamID is measured.
            memStream.SetLength(0);
            MyUint64.Serialize(memStream, instance.ChallengeTeamID);
            uint sizeOfChallengeTeamID = (uint)memStream.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeOfChallengeTeamID);
            memStream.WriteTo(stream);

            if (instance.TeamName == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("TeamName is required by the proto specification.");
            stream.WriteByte(26);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.TeamName));

            if (instance.TargetRoleName == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("TargetRoleName is required by the proto specification.");
            // Key 34 marks field 4. Name fields use the UTF-8 byte count as the length, not the
            // character count.
            stream.WriteByte(34);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.TargetRoleName));
            stack.Push(memStream);
        }

        public static byte[] SerializeToBytes(CSCallInChallengeTeamNotify instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                CSCallInChallengeTeamNotify.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes a varint byte count and then the encoded body, the layout
        /// DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CSCallInChallengeTeamNotify instance)
        {
            byte[] buffer = CSCallInChallengeTeamNotify.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
    }


    //主动退出 C->S
    public class CSQuitChallengeTeamReq
    {
        #region implementation

        /// <summary>
        /// This message has no fields, so the constructor and Clear change nothing. Instances exist
        /// only so the request can be sent and received.
        /// </summary>
        public CSQuitChallengeTeamReq()
        {
            this.Clear();
        }
        /// <summary>
        /// Nothing to reset because the class holds no data.
        /// </summary>
        public void Clear()
        {

        }
        public static CSQuitChallengeTeamReq Deserialize(System.IO.Stream stream)
        {
            CSQuitChallengeTeamReq instance = new CSQuitChallengeTeamReq();
            CSQuitChallengeTeamReq.Deserialize(stream, instance);
            return instance;
        }

        public static CSQuitChallengeTeamReq DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CSQuitChallengeTeamReq instance = new CSQuitChallengeTeamReq();
            CSQuitChallengeTeamReq.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSQuitChallengeTeamReq DeserializeLength(System.IO.Stream stream, int length)
        {
            CSQuitChallengeTeamReq instance = new CSQuitChallengeTeamReq();
            CSQuitChallengeTeamReq.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSQuitChallengeTeamReq Deserialize(byte[] buffer)
        {
            CSQuitChallengeTeamReq instance = new CSQuitChallengeTeamReq();
            using (var ms = new System.IO.MemoryStream(buffer))
                CSQuitChallengeTeamReq.Deserialize(ms, instance);
            return instance;
        }

        public static CSQuitChallengeTeamReq Deserialize(byte[] buffer, CSQuitChallengeTeamReq instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                CSQuitChallengeTeamReq.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// With no known fields, every key that arrives is read and skipped, and decoding succeeds
        /// as long as no key has field number 0.
        /// </summary>
        public static CSQuitChallengeTeamReq Deserialize(System.IO.Stream stream, CSQuitChallengeTeamReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }   
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Bounded variant for the empty message: a prefix of 0 gives a limit equal to the current
        /// Position, so it returns at once without reading.
        /// </summary>
        public static CSQuitChallengeTeamReq DeserializeLengthDelimited(System.IO.Stream stream, CSQuitChallengeTeamReq instance)
        {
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
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Reads and discards everything inside the given length, checking that the skips end
        /// exactly on the limit.
        /// </summary>
        public static CSQuitChallengeTeamReq DeserializeLength(System.IO.Stream stream, int length, CSQuitChallengeTeamReq instance)
        {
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
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        [ThreadStatic]
        private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        /// <summary>
        /// Takes a scratch stream and returns it without writing anything, so the encoded form of
        /// this message is zero bytes.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CSQuitChallengeTeamReq instance)
       {
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var memStream =stack.Pop();
            stack.Push(memStream);
        }

        /// <summary>
        /// Because Serialize writes nothing, this returns an empty array.
        /// </summary>
        public static byte[] SerializeToBytes(CSQuitChallengeTeamReq instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                CSQuitChallengeTeamReq.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is empty, so the only output is a single length byte of 0.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CSQuitChallengeTeamReq instance)
        {
            byte[] buffer = CSQuitChallengeTeamReq.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
    }


    //主动退出Res S->C
    public class CSQuitChallengeTeamRes
    {
        #region implementation

        /// <summary>
        /// Calls Clear, which sets RetCode to 0.
        /// </summary>
        public CSQuitChallengeTeamRes()
        {
            this.Clear();
        }

        /// <summary>
        /// Field 1, a varint. Its meaning is not interpreted here; it is copied to and from the
        /// wire unchanged.
        /// </summary>
        public uint RetCode
        {
            get;
            set;
        }

        public void Clear()
        {
            // Resets the only field to its default of 0.
            RetCode = 0;
        }
        public static CSQuitChallengeTeamRes Deserialize(System.IO.Stream stream)
        {
            CSQuitChallengeTeamRes instance = new CSQuitChallengeTeamRes();
            CSQuitChallengeTeamRes.Deserialize(stream, instance);
            return instance;
        }

        public static CSQuitChallengeTeamRes DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CSQuitChallengeTeamRes instance = new CSQuitChallengeTeamRes();
            CSQuitChallengeTeamRes.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSQuitChallengeTeamRes DeserializeLength(System.IO.Stream stream, int length)
        {
            CSQuitChallengeTeamRes instance = new CSQuitChallengeTeamRes();
            CSQuitChallengeTeamRes.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSQuitChallengeTeamRes Deserialize(byte[] buffer)
        {
            CSQuitChallengeTeamRes instance = new CSQuitChallengeTeamRes();
            using (var ms = new System.IO.MemoryStream(buffer))
                CSQuitChallengeTeamRes.Deserialize(ms, instance);
            return instance;
        }

        public static CSQuitChallengeTeamRes Deserialize(byte[] buffer, CSQuitChallengeTeamRes instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                CSQuitChallengeTeamRes.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Unbounded decode; tag 8 is field 1 with wire type 0, a varint (1*8+0). Any other key is
        /// skipped.
        /// </summary>
        public static CSQuitChallengeTeamRes Deserialize(System.IO.Stream stream, CSQuitChallengeTeamRes instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }   
                // A repeated tag 8 overwrites RetCode, so the last value in the stream wins.
                if (keyByte == 8)
                {
                    instance.RetCode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Length-prefixed decode with the same end-offset rules as the other messages.
        /// </summary>
        public static CSQuitChallengeTeamRes DeserializeLengthDelimited(System.IO.Stream stream, CSQuitChallengeTeamRes instance)
        {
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
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                // Same single-byte match on tag 8 as in the unbounded loop, but here running out
                // of data before the limit raises EndOfStreamException.
                if (keyByte == 8)
                {
                    instance.RetCode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Decodes exactly length bytes, for a body whose size is known from outside the stream.
        /// </summary>
        public static CSQuitChallengeTeamRes DeserializeLength(System.IO.Stream stream, int length, CSQuitChallengeTeamRes instance)
        {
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
                if (keyByte == 8)
                {
                    instance.RetCode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        [ThreadStatic]
        private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        /// <summary>
        /// RetCode is always written, even when it is 0, so a serialized instance is never empty.
        /// The popped scratch stream is returned without being used, because this message has no
        /// nested fields.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CSQuitChallengeTeamRes instance)
       {
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var memStream =stack.Pop();
            // Key byte 8 followed by RetCode as a varint. Example: RetCode 300 writes 8, 172, 2,
            // since 300 splits into 7-bit groups 44 and 2, and the first group gets the
            // continuation bit set (44 + 128 = 172).
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.RetCode);
            stack.Push(memStream);
        }

        /// <summary>
        /// Returns the encoded fields with no length prefix. For RetCode 1 the result is 8, 1.
        /// </summary>
        public static byte[] SerializeToBytes(CSQuitChallengeTeamRes instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                CSQuitChallengeTeamRes.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Example: RetCode 1 encodes to the two bytes 8, 1, so this writes 2, 8, 1, the length
        /// byte followed by the body.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CSQuitChallengeTeamRes instance)
        {
            byte[] buffer = CSQuitChallengeTeamRes.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
    }
}
