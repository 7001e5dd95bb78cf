/*
 * Reads and writes a protocol-buffer message with three embedded-message fields: two Triple values
 * and one MyUint64. The Deserialize overloads create or accept an instance and pass it to one of
 * three parsing loops. The loops differ only in where they stop: at the end of the stream, after a
 * varint length prefix, or after a length the caller gives. Nested fields are merged into objects
 * already present rather than replaced, so a reused instance keeps old values unless cleared.
 * Serialize always writes Pos, and writes the other two fields only when they are non-null. It
 * measures each nested message in a pooled per-thread MemoryStream so it can write the length
 * before the bytes.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
  public class CSJumpPosInSceneNotify
  {
    public CSJumpPosInSceneNotify()
    {
      Clear();
    }
    #region Properties
    public global::cs.Triple Pos { get; set; }
    public global::cs.Triple Rotation { get; set; }
    public global::cs.MyUint64 ActorID { get; set; }
    #endregion
    #region Methods
    /// <summary>
    /// Clears nested objects in place rather than setting them to null, so a later parse merges
    /// into the same objects; properties that are null stay null.
    /// </summary>
    public void Clear()
    {
      if (Pos != null) 
        Pos.Clear();
      if (Rotation != null) 
        Rotation.Clear();
      if (ActorID != null) 
        ActorID.Clear();
    }

    /// <summary>
    /// Parses until the stream ends, so the stream must hold one message and nothing after it.
    /// </summary>
    public static CSJumpPosInSceneNotify Deserialize(global::System.IO.Stream stream)
    {
      CSJumpPosInSceneNotify instance = new CSJumpPosInSceneNotify();
      Deserialize(stream, instance);
      return instance;
    }

    public static CSJumpPosInSceneNotify DeserializeLengthDelimited(Stream stream)
    {
      CSJumpPosInSceneNotify instance = new CSJumpPosInSceneNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CSJumpPosInSceneNotify DeserializeLength(Stream stream, int length)
    {
      CSJumpPosInSceneNotify instance = new CSJumpPosInSceneNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CSJumpPosInSceneNotify Deserialize(byte[] buffer)
    {
      CSJumpPosInSceneNotify instance = new CSJumpPosInSceneNotify();
      using(var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the given instance: fields absent from the buffer keep their current values.
    /// </summary>
    public static CSJumpPosInSceneNotify Deserialize(byte[] buffer, CSJumpPosInSceneNotify instance)
    {
      using(var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CSJumpPosInSceneNotify Deserialize(Stream stream, CSJumpPosInSceneNotify instance)
    {
      while(true)
      {
        // Key bytes 10, 18 and 26 are protobuf tags for fields 1, 2 and 3 with wire type 2
        // (length-delimited); for example, (1 << 3) | 2 = 10.
        int keyByte = stream.ReadByte();
        // Here end of stream is the normal end of the message, while the bounded variants treat it
        // as an error.
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 10:
            // An existing Pos is updated in place, so a repeated field 1 merges into the earlier
            // value.
            if(instance.Pos == null)
              instance.Pos = global::cs.Triple.DeserializeLengthDelimited(stream);
            else
              global::cs.Triple.DeserializeLengthDelimited(stream, instance.Pos);
            continue;
          case 18:
            if(instance.Rotation == null)
              instance.Rotation = global::cs.Triple.DeserializeLengthDelimited(stream);
            else
              global::cs.Triple.DeserializeLengthDelimited(stream, instance.Rotation);
            continue;
          case 26:
            if(instance.ActorID == null)
              instance.ActorID = global::cs.MyUint64.DeserializeLengthDelimited(stream);
            else
              global::cs.MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
            continue;
          default:
            // Any other tag, including multi-byte keys, is read in full by ReadKey starting from
            // the first byte and then skipped, so unknown fields are tolerated.
            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            // Field number 0 is never valid in protobuf, so reading it signals misaligned or
            // corrupt input.
            if (fieldId == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
    
      return instance;
    }

    public static CSJumpPosInSceneNotify DeserializeLengthDelimited(Stream stream, CSJumpPosInSceneNotify instance)
    {
      // Turns the relative length into an absolute end position, which needs a stream that reports
      // Position; for example, a prefix of 20 read at Position 5 gives an end of 25.
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while(stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            if(instance.Pos == null)
              instance.Pos = global::cs.Triple.DeserializeLengthDelimited(stream);
            else
              global::cs.Triple.DeserializeLengthDelimited(stream, instance.Pos);
            continue;
          case 18:
            if(instance.Rotation == null)
              instance.Rotation = global::cs.Triple.DeserializeLengthDelimited(stream);
            else
              global::cs.Triple.DeserializeLengthDelimited(stream, instance.Rotation);
            continue;
          case 26:
            if(instance.ActorID == null)
              instance.ActorID = global::cs.MyUint64.DeserializeLengthDelimited(stream);
            else
              global::cs.MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
            continue;
          default:
            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      // A nested read or a skipped field can cross the end, and stopping anywhere other than
      // exactly on it throws.
      if (stream.Position != length)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static CSJumpPosInSceneNotify DeserializeLength(Stream stream, int length, CSJumpPosInSceneNotify instance)
    {
      // Same loop as the length-delimited variant, but the caller supplies the byte count instead
      // of a prefix in the stream.
      long limit = stream.Position + length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            if(instance.Pos == null)
              instance.Pos = global::cs.Triple.DeserializeLengthDelimited(stream);
            else
              global::cs.Triple.DeserializeLengthDelimited(stream, instance.Pos);
            continue;
          case 18:
            if(instance.Rotation == null)
              instance.Rotation = global::cs.Triple.DeserializeLengthDelimited(stream);
            else
              global::cs.Triple.DeserializeLengthDelimited(stream, instance.Rotation);
            continue;
          case 26:
            if(instance.ActorID == null)
              instance.ActorID = global::cs.MyUint64.DeserializeLengthDelimited(stream);
            else
              global::cs.MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
            continue;
          default:
            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint fieldId = key.Field;
            if (fieldId == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      if (stream.Position != limit)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// A ThreadStatic field gets its initializer only on the thread that runs the static
    /// constructor; other threads start with null, which Serialize handles.
    /// </summary>
    [System.ThreadStatic]
    static MemoryStreamStack stack = new ThreadUnsafeStack();

    public static void Serialize(Stream stream, CSJumpPosInSceneNotify instance)
    {
      if (stack == null)
        stack = new ThreadUnsafeStack();
      // Borrowed scratch buffer used to measure each nested message before it is written; it goes
      // back on the stack at the end.
      MemoryStream ms = stack.Pop();
      // Deserialize does not enforce this; only writing rejects a missing Pos.
      if (instance.Pos == null)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Pos is required by the proto specification.");
      stream.WriteByte(10);
      // Empties the scratch buffer so bytes from an earlier field or call are not counted; for
      // example, a 12-byte Pos writes 10, then varint 12, then the 12 bytes.
      ms.SetLength(0);
      global::cs.Triple.Serialize(ms, instance.Pos);
      uint PosKeyLength = (uint)ms.Length;
      ProtocolParser.WriteUInt32(stream, PosKeyLength);
      ms.WriteTo(stream);
      // Optional field: omitted entirely when null, so a reader merging into an instance leaves
      // its own value untouched.
      if(instance.Rotation != null)
      {
        stream.WriteByte(18);
        ms.SetLength(0);
        global::cs.Triple.Serialize(ms, instance.Rotation);
        uint RotationKeyLength = (uint)ms.Length;
        ProtocolParser.WriteUInt32(stream, RotationKeyLength);
        ms.WriteTo(stream);
      }
      if(instance.ActorID != null)
      {
        stream.WriteByte(26);
        ms.SetLength(0);
        global::cs.MyUint64.Serialize(ms, instance.ActorID);
        uint ActorIDKeyLength = (uint)ms.Length;
        ProtocolParser.WriteUInt32(stream, ActorIDKeyLength);
        ms.WriteTo(stream);
      }
      stack.Push(ms);
    }

    public static byte[] SerializeToBytes(CSJumpPosInSceneNotify instance)
    {
      using(var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes into a separate array first because the varint prefix needs the total length
    /// before any body byte is written.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CSJumpPosInSceneNotify instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
  }

}
