#pragma warning disable 1591, 0612
#region Designer generated code

namespace cs {
//  GlobalRoleBriefInfo
//   [临时协议]用户信息
//   个人信息头像和档位
  public class GlobalRoleBriefInfo {
    /// <summary>
    /// Calls Clear to set defaults; because Clear only clears AccID and RoleID when they already
    /// exist, both stay null on a new instance, and Serialize throws until they are assigned or
    /// filled by a Deserialize call.
    /// </summary>
    public GlobalRoleBriefInfo()
    {
        Clear();
        return;
    } //GlobalRoleBriefInfo()
    
    /// <summary>
    /// Field 1, a nested MyUint64 message with tag byte 10; Serialize rejects null here.
    /// </summary>
    public MyUint64 AccID { get; set; }
    
    public MyUint64 RoleID { get; set; }
    
    public int ModelID { get; set; }
    
    public int Level { get; set; }
    
    public string RoleName { get; set; }
    
    public int WorldID { get; set; }
    
    /// <summary>
    /// Resets the instance for reuse: nested MyUint64 objects are cleared in place rather than
    /// replaced, numbers go to 0, and RoleName becomes an empty string so Serialize will not reject
    /// it as null.
    /// </summary>
    public void Clear()
    {
        if(null != AccID)
        {
            AccID.Clear();
        }
        
        if(null != RoleID)
        {
            RoleID.Clear();
        }
        
        ModelID = 0;
        Level = 0;
        RoleName = "";
        WorldID = 0;
    } //Clear()
    
    /// <summary>
    /// Reads an unprefixed message that fills the stream from the current position to its end.
    /// </summary>
    public static global::cs.GlobalRoleBriefInfo Deserialize(global::System.IO.Stream stream)
    {
        global::cs.GlobalRoleBriefInfo instance = new global::cs.GlobalRoleBriefInfo();
        Deserialize(stream, instance);
        return instance;
    } //Deserialize()
    
    /// <summary>
    /// Expects a varint byte count before the message body, as written by SerializeLengthDelimited.
    /// </summary>
    public static global::cs.GlobalRoleBriefInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
        global::cs.GlobalRoleBriefInfo instance = new global::cs.GlobalRoleBriefInfo();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    } //DeserializeLengthDelimited()
    
    /// <summary>
    /// For callers that already know the body size; no length prefix is read from the stream.
    /// </summary>
    public static global::cs.GlobalRoleBriefInfo DeserializeLength(global::System.IO.Stream stream, int length)
    {
        global::cs.GlobalRoleBriefInfo instance = new global::cs.GlobalRoleBriefInfo();
        DeserializeLength(stream, length, instance);
        return instance;
    } //DeserializeLength()
    
    /// <summary>
    /// Wraps the buffer in a MemoryStream, so the whole array is taken as one message body.
    /// </summary>
    public static global::cs.GlobalRoleBriefInfo Deserialize(byte[] buffer)
    {
        global::cs.GlobalRoleBriefInfo instance = new global::cs.GlobalRoleBriefInfo();
        using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    } //Deserialize()
    
    /// <summary>
    /// Fills the caller's instance instead of a new one; fields not present in the buffer keep
    /// their current values.
    /// </summary>
    public static global::cs.GlobalRoleBriefInfo Deserialize(byte[] buffer, global::cs.GlobalRoleBriefInfo instance)
    {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    } //Deserialize()
    
    /// <summary>
    /// Reads field keys until ReadByte reports end of stream; each known key decodes its value and
    /// loops, and anything else goes to the default branch, so fields from a newer message layout
    /// are skipped rather than rejected.
    /// </summary>
    public static global::cs.GlobalRoleBriefInfo Deserialize(global::System.IO.Stream stream, global::cs.GlobalRoleBriefInfo instance)
    {
        while (true)
        {
            // Every key this type knows fits in one byte, so a single byte is compared directly
            // with the expected tags; a longer key falls through to default, where ReadKey reads
            // the rest of it.
            int i = stream.ReadByte();
            if (i == -1)
                break;
            switch (i)
            {
                // Tag = field number * 8 + wire type; 10 = 1 * 8 + 2, field 1 as a
                // length-delimited nested message.
                case 10:
                    // An existing AccID is filled in place; only when it is null is a new MyUint64
                    // created.
                    if(instance.AccID == null)
                        instance.AccID = global::cs.MyUint64.DeserializeLengthDelimited(stream);
                    else
                        global::cs.MyUint64.DeserializeLengthDelimited(stream, instance.AccID);
                    continue;
                case 18:
                    if(instance.RoleID == null)
                        instance.RoleID = global::cs.MyUint64.DeserializeLengthDelimited(stream);
                    else
                        global::cs.MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
                    continue;
                // 24 = 3 * 8 + 0, field 3 as a varint; the 64-bit value is cut to int, which
                // restores a negative number written as its 64-bit two's complement.
                case 24:
                    instance.ModelID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 32:
                    instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                // 42 = 5 * 8 + 2, a length-delimited UTF-8 string.
                case 42:
                    instance.RoleName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                // 48 = 6 * 8 + 0, field 6 as a varint.
                case 48:
                    instance.WorldID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                // Unknown key: ReadKey rebuilds the full key from this first byte plus any further
                // varint bytes, giving the field number and wire type.
                default:
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                    uint id = key.Field;
                    // Protocol buffers never use field number 0, so a zero here means the reader
                    // is out of step with the data and it stops with an exception.
                    if(id == 0)
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    // Skips the value according to its wire type (varint, fixed width or
                    // length-prefixed), leaving the stream at the next key.
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                case -1:
                    break;
            }
            
            break;
        }
        
        return instance;
    } //Deserialize()
    
    /// <summary>
    /// The varint prefix gives the body length; reading stops exactly at that offset, so the
    /// message can be followed by other data in the same stream, and the stream must support
    /// Position.
    /// </summary>
    public static global::cs.GlobalRoleBriefInfo DeserializeLengthDelimited(global::System.IO.Stream stream, global::cs.GlobalRoleBriefInfo instance)
    {
        // Example: a prefix of 20 read when Position then stands at 7 gives limit 27, so bytes 7
        // to 26 belong to this message.
        long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true)
        {
            // Reaching the limit exactly ends the message; passing it means a field value ran over
            // the declared length, and that is reported as an error rather than quietly accepted.
            if (stream.Position >= limit)
            {
                if (stream.Position == limit)
                    break;
                else
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            }
            
            int i = stream.ReadByte();
            // Within a declared length the data must not end early, so end of stream here throws
            // instead of ending the loop.
            if (i == -1)
                throw new global::System.IO.EndOfStreamException();
            switch (i)
            {
                case 10:
                    if(instance.AccID == null)
                        instance.AccID = global::cs.MyUint64.DeserializeLengthDelimited(stream);
                    else
                        global::cs.MyUint64.DeserializeLengthDelimited(stream, instance.AccID);
                    continue;
                case 18:
                    if(instance.RoleID == null)
                        instance.RoleID = global::cs.MyUint64.DeserializeLengthDelimited(stream);
                    else
                        global::cs.MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
                    continue;
                case 24:
                    instance.ModelID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 32:
                    instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 42:
                    instance.RoleName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                case 48:
                    instance.WorldID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                    uint id = key.Field;
                    if(id == 0)
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                case -1:
                    break;
            }
            
            break;
        }
        
        return instance;
    } //DeserializeLengthDelimited()
    
    /// <summary>
    /// Same as the prefixed reader except the byte count comes from the caller; the stream must
    /// already stand at the first key.
    /// </summary>
    public static global::cs.GlobalRoleBriefInfo DeserializeLength(global::System.IO.Stream stream, int length, global::cs.GlobalRoleBriefInfo instance)
    {
        // Example: Position 100 and length 12 give limit 112.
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
            
            int i = stream.ReadByte();
            if (i == -1)
                throw new global::System.IO.EndOfStreamException();
            switch (i)
            {
                case 10:
                    if(instance.AccID == null)
                        instance.AccID = global::cs.MyUint64.DeserializeLengthDelimited(stream);
                    else
                        global::cs.MyUint64.DeserializeLengthDelimited(stream, instance.AccID);
                    continue;
                case 18:
                    if(instance.RoleID == null)
                        instance.RoleID = global::cs.MyUint64.DeserializeLengthDelimited(stream);
                    else
                        global::cs.MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
                    continue;
                case 24:
                    instance.ModelID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 32:
                    instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 42:
                    instance.RoleName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                case 48:
                    instance.WorldID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                    uint id = key.Field;
                    if(id == 0)
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                case -1:
                    break;
            }
            
            break;
        }
        
        return instance;
    } //DeserializeLength()
    
    /// <summary>
    /// Writes the fields in ascending field order; AccID, RoleID and RoleName must be non-null or a
    /// ProtocolBufferException is thrown, while the int fields are written even when 0.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, global::cs.GlobalRoleBriefInfo instance)
    {
        // A ThreadStatic field's initializer runs only on the first thread that touches the type,
        // so on other threads stack starts null and is created here.
        if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        // Scratch stream used to measure each nested message before it is written.
        global::System.IO.MemoryStream msInstance = stack.Pop();
        if(instance.AccID == null)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("AccID is required by the proto specification.");
        // Key for field 1, then the length of the nested message, then its bytes; the length must
        // be known first, which is why AccID is serialized into msInstance before anything after
        // the key reaches the output.
        stream.WriteByte(10);
        // Truncates the scratch stream so only this nested message is measured and copied; it is
        // reused below for RoleID.
        msInstance.SetLength(0);
        global::cs.MyUint64.Serialize(msInstance, instance.AccID);
        uint keyAccIDSize = (uint)msInstance.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, keyAccIDSize);
        msInstance.WriteTo(stream);
        if(instance.RoleID == null)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("RoleID is required by the proto specification.");
        stream.WriteByte(18);
        msInstance.SetLength(0);
        global::cs.MyUint64.Serialize(msInstance, instance.RoleID);
        uint keyRoleIDSize = (uint)msInstance.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, keyRoleIDSize);
        msInstance.WriteTo(stream);
        stream.WriteByte(24);
        // Cast to ulong keeps the two's complement bits, so ModelID = -1 is written as the 10-byte
        // varint of 0xFFFFFFFFFFFFFFFF and read back as -1 by the int cast in the readers.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ModelID);
        stream.WriteByte(32);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
        // An empty string is allowed; only null is rejected.
        if(instance.RoleName == null)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("RoleName is required by the proto specification.");
        stream.WriteByte(42);
        // Writes the UTF-8 bytes of the name with a length prefix; the readers' ReadString decodes
        // it.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.RoleName));
        stream.WriteByte(48);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.WorldID);
        // Returns the scratch stream to this thread's pool for the next call.
        stack.Push(msInstance);
        return;
    } //Serialize()
    
    /// <summary>
    /// Serializes into a fresh MemoryStream and copies out its contents; the result carries no
    /// length prefix and is what Deserialize(byte[]) expects.
    /// </summary>
    public static byte[] SerializeToBytes(global::cs.GlobalRoleBriefInfo instance)
    {
        using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    } //SerializeToBytes()
    
    /// <summary>
    /// Builds the full body first so its byte count can be written as the varint prefix, then
    /// writes the body; DeserializeLengthDelimited reads this form.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::cs.GlobalRoleBriefInfo instance)
    {
        byte[] buffer = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
        return;
    } //SerializeLengthDelimited()
    
    /// <summary>
    /// One pool per thread, so Serialize calls on different threads do not share scratch streams.
    /// </summary>
    [System.ThreadStatic]
    static private SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    
  } //GlobalRoleBriefInfo
  
//  ZoneInfo
//   加载时返回列表数据
//   频道（线路）列表数据
  public class ZoneInfo {
    /// <summary>
    /// Sets ZoneIndex to 0 and ZoneName to an empty string.
    /// </summary>
    public ZoneInfo()
    {
        Clear();
        return;
    } //ZoneInfo()
    
    /// <summary>
    /// Field 1, a varint with tag byte 8.
    /// </summary>
    public int ZoneIndex { get; set; }
    
    /// <summary>
    /// Field 2, a length-delimited string with tag byte 18; Serialize rejects null.
    /// </summary>
    public string ZoneName { get; set; }
    
    /// <summary>
    /// Resets both fields; ZoneName becomes empty rather than null, so a cleared instance can still
    /// be serialized.
    /// </summary>
    public void Clear()
    {
        ZoneIndex = 0;
        ZoneName = "";
    } //Clear()
    
    /// <summary>
    /// Reads an unprefixed ZoneInfo that runs to the end of the stream.
    /// </summary>
    public static global::cs.ZoneInfo Deserialize(global::System.IO.Stream stream)
    {
        global::cs.ZoneInfo instance = new global::cs.ZoneInfo();
        Deserialize(stream, instance);
        return instance;
    } //Deserialize()
    
    /// <summary>
    /// Reads a ZoneInfo preceded by its varint byte count.
    /// </summary>
    public static global::cs.ZoneInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
        global::cs.ZoneInfo instance = new global::cs.ZoneInfo();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    } //DeserializeLengthDelimited()
    
    /// <summary>
    /// Reads a ZoneInfo body of a byte count the caller already knows.
    /// </summary>
    public static global::cs.ZoneInfo DeserializeLength(global::System.IO.Stream stream, int length)
    {
        global::cs.ZoneInfo instance = new global::cs.ZoneInfo();
        DeserializeLength(stream, length, instance);
        return instance;
    } //DeserializeLength()
    
    /// <summary>
    /// Treats the whole buffer as one unprefixed ZoneInfo.
    /// </summary>
    public static global::cs.ZoneInfo Deserialize(byte[] buffer)
    {
        global::cs.ZoneInfo instance = new global::cs.ZoneInfo();
        using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    } //Deserialize()
    
    /// <summary>
    /// Fills an existing instance from the buffer; fields absent from the data keep their values.
    /// </summary>
    public static global::cs.ZoneInfo Deserialize(byte[] buffer, global::cs.ZoneInfo instance)
    {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    } //Deserialize()
    
    /// <summary>
    /// Key loop to end of stream; tags other than 8 and 18 are skipped by the default branch.
    /// </summary>
    public static global::cs.ZoneInfo Deserialize(global::System.IO.Stream stream, global::cs.ZoneInfo instance)
    {
        while (true)
        {
            int i = stream.ReadByte();
            if (i == -1)
                break;
            switch (i)
            {
                // 8 = 1 * 8 + 0, ZoneIndex as a varint cut to int.
                case 8:
                    instance.ZoneIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                // 18 = 2 * 8 + 2, ZoneName as a length-prefixed UTF-8 string.
                case 18:
                    instance.ZoneName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                default:
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                    uint id = key.Field;
                    // Field number 0 cannot occur in valid data, so this stops the read.
                    if(id == 0)
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                case -1:
                    break;
            }
            
            break;
        }
        
        return instance;
    } //Deserialize()
    
    /// <summary>
    /// Reads the varint length first and stops exactly at Position plus that length; overrunning it
    /// or hitting end of stream throws.
    /// </summary>
    public static global::cs.ZoneInfo DeserializeLengthDelimited(global::System.IO.Stream stream, global::cs.ZoneInfo instance)
    {
        long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
            
            // Data ending before the declared length is an error inside a length-bounded read.
            int i = stream.ReadByte();
            if (i == -1)
                throw new global::System.IO.EndOfStreamException();
            switch (i)
            {
                case 8:
                    instance.ZoneIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 18:
                    instance.ZoneName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                default:
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                    uint id = key.Field;
                    if(id == 0)
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                case -1:
                    break;
            }
            
            break;
        }
        
        return instance;
    } //DeserializeLengthDelimited()
    
    /// <summary>
    /// Same bounded loop with the byte count supplied by the caller instead of read from the
    /// stream.
    /// </summary>
    public static global::cs.ZoneInfo DeserializeLength(global::System.IO.Stream stream, int length, global::cs.ZoneInfo instance)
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
            
            int i = stream.ReadByte();
            if (i == -1)
                throw new global::System.IO.EndOfStreamException();
            switch (i)
            {
                case 8:
                    instance.ZoneIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 18:
                    instance.ZoneName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                default:
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                    uint id = key.Field;
                    if(id == 0)
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                case -1:
                    break;
            }
            
            break;
        }
        
        return instance;
    } //DeserializeLength()
    
    /// <summary>
    /// ZoneIndex is always written, even when 0, and ZoneName must be non-null.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, global::cs.ZoneInfo instance)
    {
        if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        global::System.IO.MemoryStream msInstance = stack.Pop();
        // Key for field 1 as a varint, followed by the value; a negative index becomes a 10-byte
        // varint through the ulong cast.
        stream.WriteByte(8);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ZoneIndex);
        // 名字
        if(instance.ZoneName == null)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("ZoneName is required by the proto specification.");
        // Key for field 2, then the length-prefixed UTF-8 bytes of the name.
        stream.WriteByte(18);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.ZoneName));
        stack.Push(msInstance);
        return;
    } //Serialize()
    
    /// <summary>
    /// Returns the unprefixed bytes of one ZoneInfo.
    /// </summary>
    public static byte[] SerializeToBytes(global::cs.ZoneInfo instance)
    {
        using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    } //SerializeToBytes()
    
    /// <summary>
    /// Writes the varint byte count of the serialized body, then the body.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::cs.ZoneInfo instance)
    {
        byte[] buffer = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
        return;
    } //SerializeLengthDelimited()
    
    /// <summary>
    /// Per-thread pool used by Serialize; created on demand on threads other than the first.
    /// </summary>
    [System.ThreadStatic]
    static private SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    
  } //ZoneInfo
  
//  GameWorld
//   服务器列表
  public class GameWorld {
    /// <summary>
    /// Pool of spare address objects, filled with 50 new TconndAddr by InitAllCacheList; the
    /// readers take entries for AddrList from it and Clear puts them back.
    /// </summary>
    public System.Collections.Generic.List<TconndAddr> AddrListCacheList = new System.Collections.Generic.List<TconndAddr>(50);
    /// <summary>
    /// AddrList is created before Clear runs, and the pool is filled before that, so Clear has an
    /// empty list to walk.
    /// </summary>
    public GameWorld()
    {
        AddrList = new System.Collections.Generic.List<TconndAddr>();
        InitAllCacheList();
        Clear();
        return;
    } //GameWorld()
    
    /// <summary>
    /// Field 1, a length-delimited string with tag byte 10; Serialize rejects null.
    /// </summary>
    public string WorldName { get; set; }
    
    public int WorldID { get; set; }
    
    /// <summary>
    /// Field 3 as a varint; the readers cast any number to the enum, so values with no named member
    /// are kept as they are.
    /// </summary>
    public EnmWorldLoadType LoadType { get; set; }
    
    /// <summary>
    /// Repeated field 4; each element is written as its own tag 34 entry with a length prefix.
    /// </summary>
    public System.Collections.Generic.List<TconndAddr> AddrList { get; set; }
    
    public int RoleCount { get; set; }
    
    /// <summary>
    /// Field 6 as a varint, stored as int.
    /// </summary>
    public int ZoneOpenTime { get; set; }
    
    /// <summary>
    /// Field 7 as a varint with tag byte 56.
    /// </summary>
    public int ZoneIndex { get; set; }
    
    /// <summary>
    /// Besides resetting the scalar fields, each AddrList entry is cleared and handed back to the
    /// pool before the list is emptied, so a later read reuses those objects instead of allocating
    /// new ones.
    /// </summary>
    public void Clear()
    {
        WorldName = "";
        WorldID = 0;
        LoadType = EnmWorldLoadType.ENM_WORLD_LOAD_TYPE_IDLE;
        if(null != AddrList)
        {
            // Runs while the entries are still in AddrList; the list is emptied only after every
            // entry has gone back to the pool.
            for(int iCnt = 0; iCnt < AddrList.Count; iCnt++)
            {
                AddrList[iCnt].Clear();
                ReturnAddrListElement(AddrList[iCnt]);
            }
            AddrList.Clear();
        }
        
        RoleCount = 0;
        ZoneOpenTime = 0;
        ZoneIndex = 0;
    } //Clear()
    
    /// <summary>
    /// Empties the pool and refills it with exactly 50 new objects; objects already in the pool are
    /// dropped from it.
    /// </summary>
    public void InitAllCacheList()
    {
        AddrListCacheList.Clear();
        for (int iCnt = 0; iCnt < 50; iCnt++)
        {
            AddrListCacheList.Add(new TconndAddr());
        }
        return;
    } //InitAllCacheList()
    
    /// <summary>
    /// Takes the first pooled object and removes it from the pool; when the pool is empty a new
    /// TconndAddr is made, so the call never returns null.
    /// </summary>
    public TconndAddr GetFreeAddrListElement()
    {
        TconndAddr addrObj = null;
        if (AddrListCacheList.Count > 0)
        {
            addrObj = AddrListCacheList[0];
            AddrListCacheList.RemoveAt(0);
        }
        else
        {
            addrObj = new TconndAddr();
        }
        return addrObj;
    } //GetFreeAddrListElement()
    
    /// <summary>
    /// Adds an object to the pool only if that same reference is not already there, so the pool
    /// never holds one object twice; the object is cleared before it is stored.
    /// </summary>
    public void ReturnAddrListElement(TconndAddr element)
    {
        bool isInCache = false;
        // Compares references, not contents, so two different but equal-looking address objects
        // can both be pooled.
        for (int iCnt = 0; iCnt < AddrListCacheList.Count; iCnt++)
        {
            if (AddrListCacheList[iCnt] == element)
            {
                isInCache = true;
                break;
            }
        }
        
        if (false == isInCache)
        {
            element.Clear();
            AddrListCacheList.Add(element);
        }
        return;
    } //ReturnAddrListElement()
    
    /// <summary>
    /// Reads an unprefixed GameWorld to the end of the stream into a new instance with a full pool.
    /// </summary>
    public static global::cs.GameWorld Deserialize(global::System.IO.Stream stream)
    {
        global::cs.GameWorld instance = new global::cs.GameWorld();
        Deserialize(stream, instance);
        return instance;
    } //Deserialize()
    
    /// <summary>
    /// Reads a GameWorld preceded by its varint byte count.
    /// </summary>
    public static global::cs.GameWorld DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
        global::cs.GameWorld instance = new global::cs.GameWorld();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    } //DeserializeLengthDelimited()
    
    /// <summary>
    /// Reads a GameWorld body of a caller-given byte count.
    /// </summary>
    public static global::cs.GameWorld DeserializeLength(global::System.IO.Stream stream, int length)
    {
        global::cs.GameWorld instance = new global::cs.GameWorld();
        DeserializeLength(stream, length, instance);
        return instance;
    } //DeserializeLength()
    
    /// <summary>
    /// Treats the whole buffer as one unprefixed GameWorld.
    /// </summary>
    public static global::cs.GameWorld Deserialize(byte[] buffer)
    {
        global::cs.GameWorld instance = new global::cs.GameWorld();
        using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    } //Deserialize()
    
    /// <summary>
    /// Fills an existing instance; AddrList entries from the buffer are appended after any already
    /// present.
    /// </summary>
    public static global::cs.GameWorld Deserialize(byte[] buffer, global::cs.GameWorld instance)
    {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    } //Deserialize()
    
    /// <summary>
    /// Creates AddrList if it is null, then reads keys to end of stream; each tag 34 appends one
    /// address, so existing entries are kept and the list grows with the data.
    /// </summary>
    public static global::cs.GameWorld Deserialize(global::System.IO.Stream stream, global::cs.GameWorld instance)
    {
        if (instance.AddrList == null)
        {
            instance.AddrList = new System.Collections.Generic.List<TconndAddr>();
        }
        
        while (true)
        {
            int i = stream.ReadByte();
            if (i == -1)
                break;
            switch (i)
            {
                case 10:
                    instance.WorldName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                // 16 = 2 * 8 + 0, WorldID as a varint.
                case 16:
                    instance.WorldID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    // 24 = 3 * 8 + 0; the varint is cast straight to the enum without checking it
                    // against the named values.
                    instance.LoadType = (cs.EnmWorldLoadType)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                // 34 = 4 * 8 + 2, one length-prefixed TconndAddr; each occurrence of this tag is
                // one list element.
                case 34:
                    // Draws the object from the pool first, so repeated reads after Clear reuse
                    // earlier objects.
                    TconndAddr addrobj1 = instance.GetFreeAddrListElement();
                    // The address object reads its own varint length prefix and stops at its end,
                    // leaving the stream at the next GameWorld key.
                    instance.AddrList.Add(cs.TconndAddr.DeserializeLengthDelimited(stream, addrobj1));
                    continue;
                // 40 = 5 * 8 + 0, RoleCount as a varint.
                case 40:
                    instance.RoleCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 48:
                    instance.ZoneOpenTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                // 56 = 7 * 8 + 0, ZoneIndex as a varint.
                case 56:
                    instance.ZoneIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                    uint id = key.Field;
                    // A zero field number means the bytes are not a valid key, so the read stops
                    // with an exception.
                    if(id == 0)
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                case -1:
                    break;
            }
            
            break;
        }
        
        return instance;
    } //Deserialize()
    
    /// <summary>
    /// Ensures AddrList exists, then reads the varint length and loops until Position reaches
    /// exactly Position plus that length.
    /// </summary>
    public static global::cs.GameWorld DeserializeLengthDelimited(global::System.IO.Stream stream, global::cs.GameWorld instance)
    {
        if (instance.AddrList == null)
        {
            instance.AddrList = new System.Collections.Generic.List<TconndAddr>();
        }
        
        // Example: prefix 40 read with Position then at 3 gives limit 43.
        long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
            
            int i = stream.ReadByte();
            // End of stream before the declared length is reached throws.
            if (i == -1)
                throw new global::System.IO.EndOfStreamException();
            switch (i)
            {
                case 10:
                    instance.WorldName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                case 16:
                    instance.WorldID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    instance.LoadType = (cs.EnmWorldLoadType)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 34:
                    TconndAddr addrobj1 = instance.GetFreeAddrListElement();
                    instance.AddrList.Add(cs.TconndAddr.DeserializeLengthDelimited(stream, addrobj1));
                    continue;
                case 40:
                    instance.RoleCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 48:
                    instance.ZoneOpenTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 56:
                    instance.ZoneIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                    uint id = key.Field;
                    if(id == 0)
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                case -1:
                    break;
            }
            
            break;
        }
        
        return instance;
    } //DeserializeLengthDelimited()
    
    /// <summary>
    /// Same as the prefixed reader, but the byte count is passed in and no prefix is read.
    /// </summary>
    public static global::cs.GameWorld DeserializeLength(global::System.IO.Stream stream, int length, global::cs.GameWorld instance)
    {
        if (instance.AddrList == null)
        {
            instance.AddrList = new System.Collections.Generic.List<TconndAddr>();
        }
        
        // Example: Position 0 and length 64 give limit 64; a field value ending at byte 66 would
        // trigger the read-past-limit exception.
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
            
            int i = stream.ReadByte();
            if (i == -1)
                throw new global::System.IO.EndOfStreamException();
            switch (i)
            {
                case 10:
                    instance.WorldName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                    continue;
                case 16:
                    instance.WorldID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    instance.LoadType = (cs.EnmWorldLoadType)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 34:
                    TconndAddr addrobj1 = instance.GetFreeAddrListElement();
                    instance.AddrList.Add(cs.TconndAddr.DeserializeLengthDelimited(stream, addrobj1));
                    continue;
                case 40:
                    instance.RoleCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 48:
                    instance.ZoneOpenTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 56:
                    instance.ZoneIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                    uint id = key.Field;
                    if(id == 0)
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                case -1:
                    break;
            }
            
            break;
        }
        
        return instance;
    } //DeserializeLength()
    
    /// <summary>
    /// Writes fields 1 to 7 in order; WorldName must be non-null, AddrList may be null or empty and
    /// then writes nothing, and the int and enum fields are always written.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, global::cs.GameWorld instance)
    {
        // The ThreadStatic initializer only covers the first thread, so other threads create their
        // pool here.
        if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        global::System.IO.MemoryStream msInstance = stack.Pop();
        // 大厅名
        if(instance.WorldName == null)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("WorldName is required by the proto specification.");
        stream.WriteByte(10);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.WorldName));
        // 大厅ID
        stream.WriteByte(16);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.WorldID);
        // 大厅服务状态
        stream.WriteByte(24);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LoadType);
        // A null AddrList is treated like an empty one rather than rejected.
        if(instance.AddrList != null)
        {
            // Each address gets its own key, so n entries produce n tag 34 records rather than one
            // packed block.
            foreach(cs.TconndAddr i in instance.AddrList)
            {
                stream.WriteByte(34);
                // Clearing the scratch stream before each element keeps one element's bytes from
                // leaking into the next element's length and copy.
                msInstance.SetLength(0);
                cs.TconndAddr.Serialize(msInstance, i);
                // The measured size becomes the varint prefix that
                // TconndAddr.DeserializeLengthDelimited reads back.
                uint keyAddrListSize = (uint)msInstance.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, keyAddrListSize);
                msInstance.WriteTo(stream);
            }
        }
        // 角色数量
        stream.WriteByte(40);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RoleCount);
        // 开区时间戳-秒,可作为大区ID
        stream.WriteByte(48);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ZoneOpenTime);
        // Key for field 7, ZoneIndex, as a varint.
        stream.WriteByte(56);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ZoneIndex);
        // Returns the scratch stream to this thread's pool.
        stack.Push(msInstance);
        return;
    } //Serialize()
    
    /// <summary>
    /// Returns the unprefixed bytes of one GameWorld, including every AddrList entry.
    /// </summary>
    public static byte[] SerializeToBytes(global::cs.GameWorld instance)
    {
        using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    } //SerializeToBytes()
    
    /// <summary>
    /// Writes the varint byte count of the serialized body, then the body, in the form
    /// DeserializeLengthDelimited expects.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::cs.GameWorld instance)
    {
        byte[] buffer = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
        return;
    } //SerializeLengthDelimited()
    
    /// <summary>
    /// Per-thread scratch stream pool for Serialize, created on demand on every thread but the
    /// first.
    /// </summary>
    [System.ThreadStatic]
    static private SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    
  } //GameWorld
  
} //cs
#endregion Designer generated code
