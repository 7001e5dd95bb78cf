/*
 * Defines four message classes: one request and one response for moving into an NPC area, and one
 * of each for entering a map. Each class converts between its properties and the protocol buffer
 * wire format through the SilentOrbit.ProtocolBuffers parser. Every class has the same shape. The
 * constructor calls Clear, static Deserialize overloads fill a new or caller-supplied instance
 * from a stream or byte array, and Serialize writes fields in field-number order using fixed
 * one-byte tags. The three stream readers differ only in where they stop: at end of stream, at a
 * varint length prefix read first, or at a length the caller passes. SerializeToBytes and
 * SerializeLengthDelimited both go through Serialize, which borrows a memory stream from a
 * per-thread stack and returns it before finishing.
 */
namespace cs {
/// <summary>
/// Request with a varint option in field 1 and a nested MyUint64 message in field 2; NpcID stays
/// null until a field-2 entry is read or a caller assigns it.
/// </summary>
public class CSMoveIntoNpcAreaReq {
  public CSMoveIntoNpcAreaReq() {
    Clear();
  }
  public int IntoOpt {
    get; set;
  }
  public MyUint64 NpcID {
    get; set;
  }
  /// <summary>
  /// On a fresh instance NpcID is still null and stays null; on a reused instance the existing
  /// MyUint64 object is cleared in place rather than dropped.
  /// </summary>
  public void Clear() {
    IntoOpt = 0;
    if (NpcID != null) NpcID.Clear();
  }
  /// <summary>
  /// Reads until the stream reports end, so the stream must hold exactly this one message; any
  /// trailing bytes would be parsed as further fields.
  /// </summary>
  public static CSMoveIntoNpcAreaReq Deserialize(System.IO.Stream stream) {
    CSMoveIntoNpcAreaReq instance = new CSMoveIntoNpcAreaReq();
    Deserialize(stream, instance);
    return instance;
  }
  /// <summary>
  /// Expects a varint byte count before the message body, which lets several messages share one
  /// stream.
  /// </summary>
  public static CSMoveIntoNpcAreaReq DeserializeLengthDelimited(System.IO.Stream stream) {
    CSMoveIntoNpcAreaReq instance = new CSMoveIntoNpcAreaReq();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }
  /// <summary>
  /// The caller supplies the body size instead of a prefix being read from the stream.
  /// </summary>
  public static CSMoveIntoNpcAreaReq DeserializeLength(System.IO.Stream stream, int length) {
    CSMoveIntoNpcAreaReq instance = new CSMoveIntoNpcAreaReq();
    DeserializeLength(stream, length, instance);
    return instance;
  }
  public static CSMoveIntoNpcAreaReq Deserialize(byte[] buffer) {
    CSMoveIntoNpcAreaReq instance = new CSMoveIntoNpcAreaReq();
    using (var ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
  /// <summary>
  /// Fills the given instance without calling Clear first, so a field absent from the buffer keeps
  /// whatever value the instance already had.
  /// </summary>
  public static CSMoveIntoNpcAreaReq Deserialize(byte[] buffer, CSMoveIntoNpcAreaReq instance) {
    using (var ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
  public static CSMoveIntoNpcAreaReq Deserialize(System.IO.Stream stream, CSMoveIntoNpcAreaReq instance) {
    while (true)
    {
      // A tag fits in one byte while field number times eight plus wire type stays below 128, so
      // the fixed cases match whole tags; longer tags fall to the default branch, where ReadKey
      // finishes decoding from this first byte.
      int keyByte = stream.ReadByte();
      // End of stream is the normal exit for this reader, unlike the length-bounded readers below,
      // where it throws.
      if (keyByte == -1)
        break;
      switch (keyByte)
      {
        // Tag 8 is field 1 with wire type 0 (varint). The value is read as 64 bits and narrowed,
        // so a value written as 0xFFFFFFFFFFFFFFFF narrows back to -1 in an unchecked context.
        case 8:
          instance.IntoOpt = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        // Tag 18 is field 2 with wire type 2 (length-delimited), carrying the nested MyUint64 body
        // with its own size prefix.
        case 18:
          // A missing NpcID is created from the stream; an existing one is filled in place, so
          // other holders of that object see the new value.
          if (instance.NpcID == null) {
            instance.NpcID = MyUint64.DeserializeLengthDelimited(stream);
            continue;
          }
          MyUint64.DeserializeLengthDelimited(stream, instance.NpcID);
          continue;
        default:
          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          // Field number 0 is never valid in protocol buffers, so a zero here means the stream is
          // misaligned or corrupt.
          if (field == 0)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          // Unrecognised fields are skipped according to their wire type, so a message that
          // carries extra fields still parses.
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
      }
    }
    return instance;
  }
  public static CSMoveIntoNpcAreaReq DeserializeLengthDelimited(System.IO.Stream stream, CSMoveIntoNpcAreaReq instance) {
    // The prefix is a varint byte count. Adding the current position turns it into an absolute end
    // offset, so the stream must support Position.
    long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    length += stream.Position;
    while (stream.Position < length) {
      int keyByte = stream.ReadByte();
      // Running out of bytes before the end offset means the message is truncated, so this throws
      // instead of returning a partial instance.
      if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
      switch (keyByte)
      {
        case 8:
          instance.IntoOpt = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 18:
          if (instance.NpcID == null) {
            instance.NpcID = MyUint64.DeserializeLengthDelimited(stream);
            continue;
          }
          MyUint64.DeserializeLengthDelimited(stream, instance.NpcID);
          continue;
        default:
          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
      }
    }
    // A field whose value crosses the end offset leaves Position beyond it. Example starting at 0:
    // a prefix of 2 followed by 08 96 01 reads the tag at offset 0, then the varint ends at 3,
    // which is not 2, so this throws.
    if (stream.Position != length)
      throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
    return instance;
  }
  public static CSMoveIntoNpcAreaReq DeserializeLength(System.IO.Stream stream, int length, CSMoveIntoNpcAreaReq instance) {
    // Bounded like the prefixed reader, but the end offset comes from the caller's length; a
    // length of 0 reads nothing and returns the instance unchanged.
    long limit = stream.Position + length;
    while (stream.Position < limit) {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
      switch (keyByte)
      {
        case 8:
          instance.IntoOpt = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 18:
          if (instance.NpcID == null) {
            instance.NpcID = MyUint64.DeserializeLengthDelimited(stream);
            continue;
          }
          MyUint64.DeserializeLengthDelimited(stream, instance.NpcID);
          continue;
        default:
          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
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
  /// Field 1 is written even when IntoOpt is 0; field 2 is written only when NpcID is set.
  /// </summary>
  public static void Serialize(System.IO.Stream stream, CSMoveIntoNpcAreaReq instance) {
    // A ThreadStatic initializer runs only on the first thread that touches the class, so other
    // threads find null here and create their own stack.
    if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    // The nested message is serialized into this scratch buffer first, because its byte length
    // must be written before its body.
    var msField3 = stack.Pop();
    stream.WriteByte(0x08);
    // Casting a negative int to ulong sign-extends it, so -1 becomes a ten-byte varint.
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.IntoOpt);
    if (instance.NpcID != null) {
      stream.WriteByte(0x12);
      // Resetting the length discards whatever an earlier call on this thread left in the reused
      // buffer.
      msField3.SetLength(0);
      MyUint64.Serialize(msField3, instance.NpcID);
      uint sizeField3 = (uint)msField3.Length;
      // Example: a 3-byte nested body produces 0x12, then 0x03, then those 3 bytes.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeField3);
      msField3.WriteTo(stream);
    }
    // Returning the buffer lets the next Serialize call on this thread reuse it instead of
    // allocating.
    stack.Push(msField3);
  }
  /// <summary>
  /// Builds the whole message in memory and copies it out; SerializeLengthDelimited relies on this
  /// to learn the size before writing.
  /// </summary>
  public static byte[] SerializeToBytes(CSMoveIntoNpcAreaReq instance) {
    using (var ms = new System.IO.MemoryStream())
    {
      Serialize(ms, instance);
      return ms.ToArray();
    }
  }
  /// <summary>
  /// Output is the varint size followed by the body. For example, IntoOpt 150 with no NpcID gives
  /// the body 08 96 01 and the output 03 08 96 01.
  /// </summary>
  public static void SerializeLengthDelimited(System.IO.Stream stream, CSMoveIntoNpcAreaReq instance) {
    byte[] protomsg = SerializeToBytes(instance);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protomsg.Length);
    stream.Write(protomsg, 0, protomsg.Length);
  }
  /// <summary>
  /// Per-thread pool of memory streams; because each thread gets its own stack, the unsynchronised
  /// stack type is never shared.
  /// </summary>
  [System.ThreadStatic]
  static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
}
}
namespace cs {
/// <summary>
/// Response carrying only a result code in field 1; every other tag is skipped.
/// </summary>
public class CSMoveIntoNpcAreaRes {
  public CSMoveIntoNpcAreaRes() {
    Clear();
  }
  public int retcode {
    get; set;
  }
  public void Clear() {
    retcode = 0;
  }
  public static CSMoveIntoNpcAreaRes Deserialize(System.IO.Stream stream) {
    CSMoveIntoNpcAreaRes instance = new CSMoveIntoNpcAreaRes();
    Deserialize(stream, instance);
    return instance;
  }
  public static CSMoveIntoNpcAreaRes DeserializeLengthDelimited(System.IO.Stream stream) {
    CSMoveIntoNpcAreaRes instance = new CSMoveIntoNpcAreaRes();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }
  public static CSMoveIntoNpcAreaRes DeserializeLength(System.IO.Stream stream, int length) {
    CSMoveIntoNpcAreaRes instance = new CSMoveIntoNpcAreaRes();
    DeserializeLength(stream, length, instance);
    return instance;
  }
  public static CSMoveIntoNpcAreaRes Deserialize(byte[] buffer) {
    CSMoveIntoNpcAreaRes instance = new CSMoveIntoNpcAreaRes();
    using (var ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
  /// <summary>
  /// Reuses the caller's instance without clearing it, so retcode keeps its old value if the buffer
  /// has no field 1.
  /// </summary>
  public static CSMoveIntoNpcAreaRes Deserialize(byte[] buffer, CSMoveIntoNpcAreaRes instance) {
    using (var ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
  public static CSMoveIntoNpcAreaRes Deserialize(System.IO.Stream stream, CSMoveIntoNpcAreaRes instance) {
    while (true)
    {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        break;
      // Only tag 8 (field 1, varint) is recognised, so a single comparison replaces the switch;
      // the value is read as 64 bits and narrowed to int.
      if (keyByte == 8)
      {
        instance.retcode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
        continue;
      }
      else
      {
        // Anything else, including multi-byte tags, is decoded and skipped; field 0 is rejected as
        // corrupt input.
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
    }
    return instance;
  }
  public static CSMoveIntoNpcAreaRes DeserializeLengthDelimited(System.IO.Stream stream, CSMoveIntoNpcAreaRes instance) {
    // The varint byte count becomes an absolute end offset once the current position is added.
    long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    length += stream.Position;
    while (stream.Position < length) {
      int keyByte = stream.ReadByte();
      // Bytes ending before the declared length mean a truncated message.
      if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
      if (keyByte == 8)
      {
        instance.retcode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
        continue;
      }
      else
      {
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
    }
    // Throws when the last field's value ran past the declared end offset.
    if (stream.Position != length)
      throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
    return instance;
  }
  public static CSMoveIntoNpcAreaRes DeserializeLength(System.IO.Stream stream, int length, CSMoveIntoNpcAreaRes instance) {
    // The length comes from the caller, for example from an outer frame header, instead of a
    // prefix in the stream.
    long limit = stream.Position + length;
    while (stream.Position < limit) {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
      if (keyByte == 8)
      {
        instance.retcode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
        continue;
      }
      else
      {
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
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
  /// retcode is always written, so a zero code still produces the two bytes 08 00.
  /// </summary>
  public static void Serialize(System.IO.Stream stream, CSMoveIntoNpcAreaRes instance) {
    // Threads other than the first see a null ThreadStatic field and need their own stack.
    if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    var msField3 = stack.Pop();
    stream.WriteByte(0x08);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.retcode);
    stack.Push(msField3);
  }
  public static byte[] SerializeToBytes(CSMoveIntoNpcAreaRes instance) {
    using (var ms = new System.IO.MemoryStream())
    {
      Serialize(ms, instance);
      return ms.ToArray();
    }
  }
  /// <summary>
  /// For retcode 0 the output is 02 08 00: the size 2, then the body.
  /// </summary>
  public static void SerializeLengthDelimited(System.IO.Stream stream, CSMoveIntoNpcAreaRes instance) {
    byte[] protomsg = SerializeToBytes(instance);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protomsg.Length);
    stream.Write(protomsg, 0, protomsg.Length);
  }
  [System.ThreadStatic]
  static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
}
}
namespace cs {
/// <summary>
/// Request with five varint fields numbered 1 to 5; MapID is unsigned and the other four are signed
/// ints.
/// </summary>
public class CSEnterMapReq {
  public CSEnterMapReq() {
    Clear();
  }
  public uint MapID {
    get; set;
  }
  public int LevelType {
    get; set;
  }
  public int ImageCompleteTaskFlag {
    get; set;
  }
  public int ParamInt {
    get; set;
  }
  public int Reason {
    get; set;
  }
  public void Clear() {
    MapID = 0;
    LevelType = 0;
    ImageCompleteTaskFlag = 0;
    ParamInt = 0;
    Reason = 0;
  }
  public static CSEnterMapReq Deserialize(System.IO.Stream stream) {
    CSEnterMapReq instance = new CSEnterMapReq();
    Deserialize(stream, instance);
    return instance;
  }
  public static CSEnterMapReq DeserializeLengthDelimited(System.IO.Stream stream) {
    CSEnterMapReq instance = new CSEnterMapReq();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }
  public static CSEnterMapReq DeserializeLength(System.IO.Stream stream, int length) {
    CSEnterMapReq instance = new CSEnterMapReq();
    DeserializeLength(stream, length, instance);
    return instance;
  }
  public static CSEnterMapReq Deserialize(byte[] buffer) {
    CSEnterMapReq instance = new CSEnterMapReq();
    using (var ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
  /// <summary>
  /// Fills the caller's instance without clearing it, so fields missing from the buffer keep their
  /// earlier values.
  /// </summary>
  public static CSEnterMapReq Deserialize(byte[] buffer, CSEnterMapReq instance) {
    using (var ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
  public static CSEnterMapReq Deserialize(System.IO.Stream stream, CSEnterMapReq instance) {
    while (true)
    {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        break;
      switch (keyByte)
      {
        case 8:
          // Tag 8 is field 1; MapID goes through the 32-bit reader, keeping it unsigned with no
          // narrowing cast.
          instance.MapID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        // Tags 16, 24, 32 and 40 are fields 2 to 5, each with wire type 0; the step of 8 is the
        // field number shifted left three bits.
        case 16:
          instance.LevelType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 24:
          instance.ImageCompleteTaskFlag = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 32:
          instance.ParamInt = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 40:
          instance.Reason = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        default:
          // Multi-byte or unknown tags are decoded here and skipped; field 0 aborts parsing.
          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
      }
    }
    return instance;
  }
  public static CSEnterMapReq DeserializeLengthDelimited(System.IO.Stream stream, CSEnterMapReq instance) {
    // Converts the varint prefix into an absolute end offset, which requires a stream that reports
    // its position.
    long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    length += stream.Position;
    while (stream.Position < length) {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
      switch (keyByte)
      {
        case 8:
          instance.MapID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 16:
          instance.LevelType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 24:
          instance.ImageCompleteTaskFlag = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 32:
          instance.ParamInt = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 40:
          instance.Reason = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        default:
          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
      }
    }
    // A value read across the end offset leaves Position past it, and this rejects it.
    if (stream.Position != length)
      throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
    return instance;
  }
  public static CSEnterMapReq DeserializeLength(System.IO.Stream stream, int length, CSEnterMapReq instance) {
    // Same loop as the prefixed reader, bounded by the caller's length instead of a stored prefix.
    long limit = stream.Position + length;
    while (stream.Position < limit) {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
      switch (keyByte)
      {
        case 8:
          instance.MapID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 16:
          instance.LevelType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 24:
          instance.ImageCompleteTaskFlag = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 32:
          instance.ParamInt = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 40:
          instance.Reason = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        default:
          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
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
  /// All five fields are written even when zero, in field order. MapID 3 with the others at 0 gives
  /// 08 03 10 00 18 00 20 00 28 00, which is ten bytes.
  /// </summary>
  public static void Serialize(System.IO.Stream stream, CSEnterMapReq instance) {
    if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    var msField3 = stack.Pop();
    stream.WriteByte(0x08);
    // MapID uses the 32-bit writer, matching ReadUInt32 on the reading side.
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.MapID);
    stream.WriteByte(0x10);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LevelType);
    stream.WriteByte(0x18);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ImageCompleteTaskFlag);
    stream.WriteByte(0x20);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ParamInt);
    stream.WriteByte(0x28);
    // Negative values sign-extend to ten-byte varints, so a Reason of -1 adds ten bytes after the
    // 0x28 tag.
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Reason);
    stack.Push(msField3);
  }
  public static byte[] SerializeToBytes(CSEnterMapReq instance) {
    using (var ms = new System.IO.MemoryStream())
    {
      Serialize(ms, instance);
      return ms.ToArray();
    }
  }
  /// <summary>
  /// The size prefix is computed from the fully built body, so the body is serialized once into
  /// memory before anything reaches the target stream.
  /// </summary>
  public static void SerializeLengthDelimited(System.IO.Stream stream, CSEnterMapReq instance) {
    byte[] protomsg = SerializeToBytes(instance);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protomsg.Length);
    stream.Write(protomsg, 0, protomsg.Length);
  }
  [System.ThreadStatic]
  static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
}
}
namespace cs {
/// <summary>
/// Response with a signed result code in field 1 and the unsigned MapID in field 2.
/// </summary>
public class CSEnterMapRes {
  public CSEnterMapRes() {
    Clear();
  }
  public int RetCode {
    get; set;
  }
  public uint MapID {
    get; set;
  }
  public void Clear() {
    RetCode = 0;
    MapID = 0;
  }
  public static CSEnterMapRes Deserialize(System.IO.Stream stream) {
    CSEnterMapRes instance = new CSEnterMapRes();
    Deserialize(stream, instance);
    return instance;
  }
  public static CSEnterMapRes DeserializeLengthDelimited(System.IO.Stream stream) {
    CSEnterMapRes instance = new CSEnterMapRes();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }
  public static CSEnterMapRes DeserializeLength(System.IO.Stream stream, int length) {
    CSEnterMapRes instance = new CSEnterMapRes();
    DeserializeLength(stream, length, instance);
    return instance;
  }
  public static CSEnterMapRes Deserialize(byte[] buffer) {
    CSEnterMapRes instance = new CSEnterMapRes();
    using (var ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
  /// <summary>
  /// Existing values survive for any field not present in the buffer, since the instance is not
  /// cleared first.
  /// </summary>
  public static CSEnterMapRes Deserialize(byte[] buffer, CSEnterMapRes instance) {
    using (var ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
  public static CSEnterMapRes Deserialize(System.IO.Stream stream, CSEnterMapRes instance) {
    while (true)
    {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        break;
      switch (keyByte)
      {
        case 8:
          // Tag 8 is field 1 (varint); RetCode is read as 64 bits and narrowed, so sign-extended
          // negatives come back intact.
          instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 16:
          // Tag 16 is field 2 (varint); MapID is read with the 32-bit reader, like in the request.
          instance.MapID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        default:
          // Decodes and skips any other tag; a field number of 0 signals a misaligned stream.
          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
      }
    }
    return instance;
  }
  public static CSEnterMapRes DeserializeLengthDelimited(System.IO.Stream stream, CSEnterMapRes instance) {
    // The varint length plus the current position gives the offset where this message must end.
    long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    length += stream.Position;
    while (stream.Position < length) {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
      switch (keyByte)
      {
        case 8:
          instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 16:
          instance.MapID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        default:
          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
      }
    }
    // Rejects a message whose last field overran the declared length.
    if (stream.Position != length)
      throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
    return instance;
  }
  public static CSEnterMapRes DeserializeLength(System.IO.Stream stream, int length, CSEnterMapRes instance) {
    // The end offset comes from the caller-supplied length; a negative or zero length skips the
    // loop entirely.
    long limit = stream.Position + length;
    while (stream.Position < limit) {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        throw new System.IO.EndOfStreamException();
      switch (keyByte)
      {
        case 8:
          instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        case 16:
          instance.MapID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        default:
          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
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
  /// Writes both fields unconditionally; RetCode 0 and MapID 7 give 08 00 10 07.
  /// </summary>
  public static void Serialize(System.IO.Stream stream, CSEnterMapRes instance) {
    if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    var msField3 = stack.Pop();
    stream.WriteByte(0x08);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
    stream.WriteByte(0x10);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.MapID);
    stack.Push(msField3);
  }
  public static byte[] SerializeToBytes(CSEnterMapRes instance) {
    using (var ms = new System.IO.MemoryStream())
    {
      Serialize(ms, instance);
      return ms.ToArray();
    }
  }
  /// <summary>
  /// For the example above, the output is 04 08 00 10 07.
  /// </summary>
  public static void SerializeLengthDelimited(System.IO.Stream stream, CSEnterMapRes instance) {
    byte[] protomsg = SerializeToBytes(instance);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protomsg.Length);
    stream.Write(protomsg, 0, protomsg.Length);
  }
  /// <summary>
  /// Each thread gets its own stack; Serialize creates it on threads where the ThreadStatic
  /// initializer did not run.
  /// </summary>
  [System.ThreadStatic]
  static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
}
}
