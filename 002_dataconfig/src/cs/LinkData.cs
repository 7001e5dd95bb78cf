/*
 * Maps a message of fourteen numbered fields to and from the protocol buffer wire format, using
 * the SilentOrbit ProtocolParser helpers for varints, strings and bytes, and MyUint64's own
 * methods for the three nested fields. The reading entry points all lead into one of three loops
 * that differ only in where they stop: at end of stream, at a length read from a varint prefix, or
 * at a length the caller supplies. Each loop merges into the instance it is given rather than
 * resetting it, so scalars are overwritten, lists grow and nested objects are updated in place.
 * Writing goes through Serialize, which borrows a per-thread scratch MemoryStream to measure each
 * nested message before emitting its length prefix.
 */
namespace cs
{
    public class LinkData 
    {
        /// <summary>
        /// Creates both lists before calling Clear, so a fresh instance has empty, non-null lists,
        /// while Body and the three MyUint64 fields stay null until read or assigned.
        /// </summary>
        public LinkData()
        {
            CostTime = new global::System.Collections.Generic.List<uint>();
            FactionAuthorityIDList = new global::System.Collections.Generic.List<uint>();
            this.Clear();
        }
/// <summary>
/// Field 1, varint; Serialize writes it even when it is zero.
/// </summary>
public uint Type { get; set; }
public byte[] Body { get; set; }
/// <summary>
/// Repeated field 3; each element travels under its own key byte 24, so the list order is the wire
/// order.
/// </summary>
public global::System.Collections.Generic.List<uint> CostTime { get; set; }
public global::System.Collections.Generic.List<uint> FactionAuthorityIDList { get; set; }
/// <summary>
/// Nested message, field 5; when null, Serialize omits the field entirely.
/// </summary>
public MyUint64 RoleID { get; set; }
/// <summary>
/// Held as int but carried as a 64-bit varint: -1 is written as 0xFFFFFFFFFFFFFFFF in ten bytes,
/// and the int cast on read turns it back into -1.
/// </summary>
public int QuestionID { get; set; }
public int AchieveID { get; set; }

/// <summary>
/// Nested message, field 8, written and read the same way as RoleID.
/// </summary>
public MyUint64 VoiceID {get;set;}
        public string VoiceURL { get; set; }
public string VoiceLocalURL {get;set;}
public uint TitleConfigID {get;set;}
public uint VoiceDuration {get;set;}
public uint EnmTypeID { get; set; }
/// <summary>
/// Nested message, field 14, the last field Serialize writes.
/// </summary>
public MyUint64 BattleRoleID { get; set; }

/// <summary>
/// Resets values without replacing the list or MyUint64 objects: lists are emptied and nested ids
/// are cleared in place, so references held elsewhere stay valid. The strings become empty rather
/// than null, so Serialize still emits fields 9 and 10 with zero length afterwards.
/// </summary>
public void Clear()
{
        Type = default(uint);
        if(CostTime != null)
        {
            if (null != CostTime) CostTime.Clear();
        }
        if(FactionAuthorityIDList != null)
        {
            if (null != FactionAuthorityIDList) FactionAuthorityIDList.Clear();
        }
        if (null != RoleID) RoleID.Clear();
        QuestionID = default(int);
        AchieveID = default(int);
        if (null != VoiceID) VoiceID.Clear();
        VoiceURL = "";
        VoiceLocalURL = "";
        TitleConfigID = default(uint);
        VoiceDuration = default(uint);
        EnmTypeID = default(uint);
        if (null != BattleRoleID) BattleRoleID.Clear();
    }

    /// <summary>
    /// These factory overloads each create a fresh, already cleared instance and hand it to the
    /// matching merge method.
    /// </summary>
    public static LinkData Deserialize(global::System.IO.Stream stream)
    {
        var instance = new LinkData();
        Deserialize(stream, instance);
        return instance;
    }

    public static LinkData DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
        var instance = new LinkData();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static LinkData DeserializeLength(global::System.IO.Stream stream, int length)
    {
        var instance = new LinkData();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    /// <summary>
    /// Wrapping the buffer in a MemoryStream makes the end of the buffer the end of the message.
    /// </summary>
    public static LinkData Deserialize(byte[] buffer)
    {
        var instance = new LinkData();
        using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Merges into an existing instance: fields absent from the buffer keep their current values
    /// and list fields are appended to, so call Clear first for a clean decode.
    /// </summary>
    public static LinkData Deserialize(byte[] buffer, LinkData instance)
    {
        using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Each case label is a one-byte key equal to field number times eight plus wire type: for
    /// example 8 is field 1 as a varint, 18 is field 2 length-delimited, and 114 is field 14
    /// length-delimited.
    /// </summary>
    public static LinkData Deserialize(global::System.IO.Stream stream, LinkData instance)
    {
        // The cases below call Add without checking, so lists set to null through the public
        // setters are recreated first.
        if(instance.CostTime == null)
            instance.CostTime = new global::System.Collections.Generic.List<uint>();
        if(instance.FactionAuthorityIDList == null)
            instance.FactionAuthorityIDList = new global::System.Collections.Generic.List<uint>();
        while (true)
        {
            // Running out of bytes between fields is the normal end of a message read this way.
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;
            switch (keyByte)
            {
                case 8:
                    instance.Type = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 18:
                    instance.Body = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                    continue;
                // Each occurrence appends one element, so repeated keys build the list in wire
                // order.
                case 24:
                    instance.CostTime.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                    continue;
                case 32:
                    instance.FactionAuthorityIDList.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                    continue;
                case 42:
                    // An existing nested object is merged into rather than replaced, so other
                    // holders of that reference see the new values.
                    if(instance.RoleID == null)
                        instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
                    else
                        MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
                    continue;
                case 48:
                    // Reads the full 64-bit varint and truncates it to int, matching the
                    // sign-extending ulong cast in Serialize.
                    instance.QuestionID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 56:
                    instance.AchieveID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 66:
                    if(instance.VoiceID == null)
                        instance.VoiceID = MyUint64.DeserializeLengthDelimited(stream);
                    else
                        MyUint64.DeserializeLengthDelimited(stream, instance.VoiceID);
                    continue;
                case 74:
                    instance.VoiceURL = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                case 82:
                    instance.VoiceLocalURL = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                case 88:
                    instance.TitleConfigID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 96:
                    instance.VoiceDuration = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 104:
                    instance.EnmTypeID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 114:
                    if(instance.BattleRoleID == null)
                        instance.BattleRoleID = MyUint64.DeserializeLengthDelimited(stream);
                    else
                        MyUint64.DeserializeLengthDelimited(stream, instance.BattleRoleID);
                    continue;
                default:
                    // Any other byte begins a key that is either for an unknown field, for a known
                    // field with another wire type, or longer than one byte; ReadKey decodes the
                    // whole varint key starting from this byte and SkipKey discards the value by
                    // its wire type, so such data is dropped rather than kept.
                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    // Field number 0 is not allowed by the wire format, so it signals a misaligned
                    // or corrupt stream.
                    if (field == 0)
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        return instance;
    }

    /// <summary>
    /// Reads one message that is preceded by its own varint byte length, the layout
    /// SerializeLengthDelimited produces; the stream must support Position.
    /// </summary>
    public static LinkData DeserializeLengthDelimited(global::System.IO.Stream stream, LinkData instance)
    {
        if(instance.CostTime == null)
            instance.CostTime = new global::System.Collections.Generic.List<uint>();
        if(instance.FactionAuthorityIDList == null)
            instance.FactionAuthorityIDList = new global::System.Collections.Generic.List<uint>();
        // The limit is absolute: a prefix of 5 read when Position then stands at 10 gives limit
        // 15.
        long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (stream.Position < limit)
        {
            int keyByte = stream.ReadByte();
            // Unlike the unbounded reader, running out of data before the limit is an error.
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
            switch (keyByte)
            {
                case 8:
                    instance.Type = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 18:
                    instance.Body = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                    continue;
                case 24:
                    instance.CostTime.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                    continue;
                case 32:
                    instance.FactionAuthorityIDList.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                    continue;
                case 42:
                    if(instance.RoleID == null)
                        instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
                    else
                        MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
                    continue;
                case 48:
                    instance.QuestionID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 56:
                    instance.AchieveID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 66:
                    if(instance.VoiceID == null)
                        instance.VoiceID = MyUint64.DeserializeLengthDelimited(stream);
                    else
                        MyUint64.DeserializeLengthDelimited(stream, instance.VoiceID);
                    continue;
                case 74:
                    instance.VoiceURL = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                case 82:
                    instance.VoiceLocalURL = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                case 88:
                    instance.TitleConfigID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 96:
                    instance.VoiceDuration = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 104:
                    instance.EnmTypeID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 114:
                    if(instance.BattleRoleID == null)
                        instance.BattleRoleID = MyUint64.DeserializeLengthDelimited(stream);
                    else
                        MyUint64.DeserializeLengthDelimited(stream, instance.BattleRoleID);
                    continue;
                default:
                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0)
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        // A value that straddles the limit leaves Position beyond it; the loop stops there and
        // this check rejects the message.
        if (stream.Position != limit)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        return instance;
    }

    /// <summary>
    /// Same loop as DeserializeLengthDelimited, but the caller supplies the length, so no prefix is
    /// read; a length of 0 reads nothing and returns the instance unchanged.
    /// </summary>
    public static LinkData DeserializeLength(global::System.IO.Stream stream, int length, LinkData instance)
    {
        if(instance.CostTime == null)
            instance.CostTime = new global::System.Collections.Generic.List<uint>();
        if(instance.FactionAuthorityIDList == null)
            instance.FactionAuthorityIDList = new global::System.Collections.Generic.List<uint>();
        long limit = stream.Position + length;
        while (stream.Position < limit)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
            switch (keyByte)
            {
                case 8:
                    instance.Type = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 18:
                    instance.Body = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                    continue;
                case 24:
                    instance.CostTime.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                    continue;
                case 32:
                    instance.FactionAuthorityIDList.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                    continue;
                case 42:
                    if(instance.RoleID == null)
                        instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
                    else
                        MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
                    continue;
                case 48:
                    instance.QuestionID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 56:
                    instance.AchieveID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 66:
                    if(instance.VoiceID == null)
                        instance.VoiceID = MyUint64.DeserializeLengthDelimited(stream);
                    else
                        MyUint64.DeserializeLengthDelimited(stream, instance.VoiceID);
                    continue;
                case 74:
                    instance.VoiceURL = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                case 82:
                    instance.VoiceLocalURL = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                case 88:
                    instance.TitleConfigID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 96:
                    instance.VoiceDuration = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 104:
                    instance.EnmTypeID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 114:
                    if(instance.BattleRoleID == null)
                        instance.BattleRoleID = MyUint64.DeserializeLengthDelimited(stream);
                    else
                        MyUint64.DeserializeLengthDelimited(stream, instance.BattleRoleID);
                    continue;
                default:
                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0)
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
            }
        }
        if (stream.Position != limit)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        return instance;
    }

    /// <summary>
    /// Writes fields in ascending field-number order. Fields 1, 6, 7, 11, 12 and 13 are always
    /// written, even when zero, while Body, the strings and the nested ids appear only when
    /// non-null, and the lists contribute one key per element.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, LinkData instance)
    {
        // A ThreadStatic initializer runs only for the first thread that touches the class, so any
        // other thread finds stack null and creates its own here.
        if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        // One scratch stream is borrowed for the whole call and reused for each nested field after
        // SetLength(0).
        var memStream = stack.Pop();
        stream.WriteByte(8);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Type);
        if (instance.Body != null)
        {
            stream.WriteByte(18);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.Body);
        }
        if (instance.CostTime != null)
        {
            foreach (var element in instance.CostTime)
            {
                stream.WriteByte(24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, element);
            }
        }
        if (instance.FactionAuthorityIDList != null)
        {
            foreach (var element in instance.FactionAuthorityIDList)
            {
                stream.WriteByte(32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, element);
            }
        }
        // The nested message is first written in full to memStream, because its byte length must
        // come before it on the wire.
        if (instance.RoleID != null)
        {
            stream.WriteByte(42);
            memStream.SetLength(0);
            MyUint64.Serialize(memStream, instance.RoleID);
            uint MyUint64Size_ = (uint)memStream.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, MyUint64Size_);
            memStream.WriteTo(stream);
        }
        stream.WriteByte(48);
        // Casting a negative int to ulong sign-extends it, so negative ids always take the full
        // ten-byte varint.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.QuestionID);
        stream.WriteByte(56);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AchieveID);
        if (instance.VoiceID != null)
        {
            stream.WriteByte(66);
            memStream.SetLength(0);
            MyUint64.Serialize(memStream, instance.VoiceID);
            uint MyUint64Size_ = (uint)memStream.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, MyUint64Size_);
            memStream.WriteTo(stream);
        }
        if (instance.VoiceURL != null)
        {
            stream.WriteByte(74);
            // Encoded as UTF-8 and written with a byte-length prefix, the layout ReadString reads
            // back; an empty string still produces the key and a zero length.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.VoiceURL));
        }
        if (instance.VoiceLocalURL != null)
        {
            stream.WriteByte(82);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.VoiceLocalURL));
        }
        stream.WriteByte(88);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.TitleConfigID);
        stream.WriteByte(96);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.VoiceDuration);
        stream.WriteByte(104);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.EnmTypeID);
        if (instance.BattleRoleID != null)
        {
            stream.WriteByte(114);
            memStream.SetLength(0);
            MyUint64.Serialize(memStream, instance.BattleRoleID);
            uint MyUint64Size_ = (uint)memStream.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, MyUint64Size_);
            memStream.WriteTo(stream);
        }
        // Returns the scratch stream so the next call on this thread can reuse it.
        stack.Push(memStream);
    }

    /// <summary>
    /// Serializes into a new MemoryStream and copies out its contents; the result carries no length
    /// prefix.
    /// </summary>
    public static byte[] SerializeToBytes(LinkData instance)
    {
        using (var ms = new global::System.IO.MemoryStream())
        {
            cs.LinkData.Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    /// <summary>
    /// Buffers the whole message first so its length can be written as a varint before the bytes,
    /// the layout DeserializeLengthDelimited expects.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, LinkData instance)
    {
        byte[] data = cs.LinkData.SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
        stream.Write(data, 0, data.Length);
    }

    /// <summary>
    /// Per-thread pool of scratch streams; since each thread has its own stack, a ThreadUnsafeStack
    /// instance is only ever used by one thread.
    /// </summary>
    [global::System.ThreadStatic]
    static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }

}
