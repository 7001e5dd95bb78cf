/*
 * Reads and writes a protocol-buffers message of four fields: an unsigned 64-bit id, a string and
 * two ints. The Deserialize overloads read to end of stream, to a varint length prefix, or to a
 * caller-given length, and they fill fields as their keys arrive. The creating overloads start
 * from a cleared instance. Serialize writes all four fields on every call and throws on a null
 * RoleName; the byte-array and length-delimited writers wrap it.
 */
namespace cs
{
    using System;
    using System.IO;
    using System.Text;
    using SilentOrbit.ProtocolBuffers;


    public class ChatPlayerInfo
    {
        public ChatPlayerInfo() {
            this.Clear();
        }

        /// <summary>
        /// ThreadStatic runs this initializer only on the first thread, hence the null check at the
        /// top of Serialize.
        /// </summary>
        [ThreadStatic]
        private static MemoryStreamStack stack = new ThreadUnsafeStack();
        public ulong RoleID { get; set; }

        public string RoleName { get; set; }

        public int RoleGrade { get; set; }

        public int WeaponType { get; set; }

        /// <summary>
        /// RoleName resets to an empty string rather than null, so a new or cleared instance passes
        /// the null check in Serialize.
        /// </summary>
        public void Clear() {
            RoleID = 0;
            RoleName = "";
            RoleGrade = 0;
            WeaponType = 0;
        }

        public static ChatPlayerInfo Deserialize(Stream stream) {
            var instance = new ChatPlayerInfo();
            ChatPlayerInfo.Deserialize(stream, instance);
            return instance;
        }

        public static ChatPlayerInfo DeserializeLengthDelimited(Stream stream) {
            var instance = new ChatPlayerInfo();
            ChatPlayerInfo.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ChatPlayerInfo DeserializeLength(Stream stream, int length) {
            var instance = new ChatPlayerInfo();
            ChatPlayerInfo.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ChatPlayerInfo Deserialize(byte[] buffer) {
            var instance = new ChatPlayerInfo();
            using (var ms = new MemoryStream(buffer))
                ChatPlayerInfo.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance without clearing it, so fields missing from the buffer keep
        /// their old values.
        /// </summary>
        public static ChatPlayerInfo Deserialize(byte[] buffer, ChatPlayerInfo instance) {
            using (var ms = new MemoryStream(buffer))
                ChatPlayerInfo.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Key bytes: 8 is field 1 as a varint, 18 is field 2 as a length-delimited string, and 24
        /// and 32 are fields 3 and 4 as varints. The loop ends only when ReadByte returns -1.
        /// </summary>
        public static ChatPlayerInfo Deserialize(Stream stream, ChatPlayerInfo instance) {
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte) {
                    case 8:
                        instance.RoleID = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.RoleName = ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        // The int travels as a 64-bit varint and is truncated back. -1 is written
                        // as 0xFFFFFFFFFFFFFFFF, and the (int) cast turns that back into -1.
                        instance.RoleGrade = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.WeaponType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static ChatPlayerInfo DeserializeLengthDelimited(Stream stream, ChatPlayerInfo instance) {
            // limit is Position after the prefix plus the prefix's value. A field ending beyond it
            // fails the check after the loop.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 8:
                        instance.RoleID = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.RoleName = ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.RoleGrade = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.WeaponType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static ChatPlayerInfo DeserializeLength(Stream stream, int length, ChatPlayerInfo instance) {
            long limit = stream.Position + length;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 8:
                        instance.RoleID = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.RoleName = ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.RoleGrade = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.WeaponType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static void Serialize(Stream stream, ChatPlayerInfo instance) {
            if (stack == null) stack = new ThreadUnsafeStack();
            var msField = stack.Pop();
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, instance.RoleID);
            // The exception comes after the key byte 8 and the RoleID varint have already been
            // written, so a failing call leaves those bytes in the stream.
            if (instance.RoleName == null)
                throw new ProtocolBufferException("RoleName is required by the proto specification.");
            stream.WriteByte(18);
            // Written as a varint UTF-8 byte count followed by the bytes, the form ReadString
            // reads back.
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.RoleName));
            stream.WriteByte(24);
            // The (ulong) cast sign-extends negative values, so a negative RoleGrade or WeaponType
            // takes ten varint bytes.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.RoleGrade);
            stream.WriteByte(32);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.WeaponType);
            stack.Push(msField);
        }

        public static byte[] SerializeToBytes(ChatPlayerInfo instance) {
            using (var ms = new MemoryStream()) {
                ChatPlayerInfo.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the byte count ahead of the data so DeserializeLengthDelimited can find where the
        /// message ends.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, ChatPlayerInfo instance) {
            byte[] data = ChatPlayerInfo.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
