/*
 * Defines a four-field protobuf message of three unsigned integers and a byte payload, with
 * hand-written readers and writers built on the ProtocolParser helpers. Every decoder matches key
 * bytes directly: 8, 16 and 32 are varint fields 1, 2 and 4, and 26 is the length-delimited field
 * 3. Any other key is decoded in full and skipped. The three stream decoders differ only in where
 * they stop: at end of stream, at a varint length prefix, or at a length the caller supplies.
 * Serialize writes the fields in number order and leaves out data when it is null. The byte-array
 * and length-delimited forms build on Serialize.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using System;using System.IO;
namespace cs {

  #region Messages
  public class MsgInfoForSave {

    /// <summary>
    /// Clear sets the defaults, zero for the integers and null for data, so a field absent from the
    /// input keeps that default.
    /// </summary>
    public MsgInfoForSave() {
      Clear();
    }

    public uint cmdID {
      get;
      set;
    }

    public uint timeStamp {
      get;
      set;
    }

    /// <summary>
    /// Raw payload of field 3; when it is null, Serialize leaves the field out entirely.
    /// </summary>
    public byte[] data {
      get;
      set;
    }

    /// <summary>
    /// Field 4, read and written as given; nothing here ties it to the size of data.
    /// </summary>
    public uint length {
      get;
      set;
    }

    /// <summary>
    /// data is reset as well, so a reused instance keeps no old payload when no field 3 is read
    /// into it.
    /// </summary>
    public void Clear() {
      cmdID = 0;
      timeStamp = 0;
      data = null;
      length = 0;
    }
    public static MsgInfoForSave Deserialize(Stream stream)
    {
      MsgInfoForSave instance = new MsgInfoForSave();
      Deserialize(stream, instance);
      return instance;
    }

    public static MsgInfoForSave DeserializeLengthDelimited(Stream stream)
    {
      MsgInfoForSave instance = new MsgInfoForSave();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static MsgInfoForSave DeserializeLength(Stream stream, int length)
    {
      MsgInfoForSave instance = new MsgInfoForSave();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static MsgInfoForSave Deserialize(byte[] buffer)
    {
      MsgInfoForSave instance = new MsgInfoForSave();
      // The buffer is read as one whole message with no length prefix, until the MemoryStream
      // ends.
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static MsgInfoForSave Deserialize(byte[] buffer, MsgInfoForSave instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into instance without clearing it first, so fields missing from the stream keep the
    /// values the instance already held, and a repeated key overwrites the earlier value.
    /// </summary>
    public static MsgInfoForSave Deserialize(Stream stream, MsgInfoForSave instance)
    {
        while (true)
        {
          int keyByte = stream.ReadByte();
          // End of stream is the only normal exit, so a message read this way must be the last
          // thing in the stream.
          if (keyByte == -1) {
              break;
          }
          switch (keyByte) {
            default: {
              // Any other byte starts a key, possibly a multi-byte varint, which ReadKey completes
              // from the stream.
              var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field_id = key.Field;
              if (field_id == 0) {
                // Field number 0 is never valid in protobuf, so it signals a misaligned or corrupt
                // stream.
                throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              }
              // Unknown fields are consumed according to their wire type, which keeps parsing
              // aligned on the next key.
              pb::ProtocolParser.SkipKey(stream, key);
              // This break leaves the switch, not the loop, so the while goes on to the next key
              // just as the continue statements do.
              break;
            }
            case 8: {
              // Key 8 is field 1 with varint wire type: (1 << 3) | 0.
              instance.cmdID = pb::ProtocolParser.ReadUInt32(stream);
              continue;
            }
            case 16:{
                instance.timeStamp = pb::ProtocolParser.ReadUInt32(stream);
              continue;
            }
            case 26: {
              // Key 26 is field 3 with wire type 2: (3 << 3) | 2. ReadBytes reads the length
              // prefix and then that many bytes.
              instance.data = pb::ProtocolParser.ReadBytes(stream);
              continue;
            }
            case 32: {
              instance.length = pb::ProtocolParser.ReadUInt32(stream);
              continue;
            }
          }
        }


      return instance;
    }

    public static MsgInfoForSave DeserializeLengthDelimited(Stream stream, MsgInfoForSave instance)
    {
      // The prefix gives the message size, and adding the position after the prefix gives the
      // absolute end: a prefix of 5 whose varint ends at position 12 gives a limit of 17. The
      // stream must report Position.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        // Landing exactly on the limit ends the message; going past it means a field ran across
        // the boundary, and that is rejected.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
          {
            break;
          }
          else
          {
            throw new pb::ProtocolBufferException("Read past max limit");
          }
        }
        int keyByte = stream.ReadByte();
        // Running out of data before the limit is an error here, unlike in the unbounded
        // Deserialize.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte) {
          default: {
            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0) {
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            pb::ProtocolParser.SkipKey(stream, key);
            break;
          }
                    case 8: {
              instance.cmdID = pb::ProtocolParser.ReadUInt32(stream);
              continue;
            }
            case 16:{
                instance.timeStamp = pb::ProtocolParser.ReadUInt32(stream);
              continue;
            }
            case 26: {
              instance.data = pb::ProtocolParser.ReadBytes(stream);
              continue;
            }
            case 32: {
              instance.length = pb::ProtocolParser.ReadUInt32(stream);
              continue;
            }
        }

      }


      return instance;
    }

    public static MsgInfoForSave DeserializeLength(Stream stream, int length, MsgInfoForSave instance)
    {
      // Same loop as the prefixed form, but the caller supplies the size instead of the stream.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
          {
            break;
          }
          else
          {
            throw new pb::ProtocolBufferException("Read past max limit");
          }
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte) {
          default: {
            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0) {
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            pb::ProtocolParser.SkipKey(stream, key);
            break;
          }
          case 8: {
              instance.cmdID = pb::ProtocolParser.ReadUInt32(stream);
              continue;
            }
            case 16:{
                instance.timeStamp = pb::ProtocolParser.ReadUInt32(stream);
              continue;
            }
            case 26: {
              instance.data = pb::ProtocolParser.ReadBytes(stream);
              continue;
            }
            case 32: {
              instance.length = pb::ProtocolParser.ReadUInt32(stream);
              continue;
            }
        }

      }


      return instance;
    }
    /// <summary>
    /// ThreadStatic gives each thread its own pool. The inline initializer runs only for the first
    /// thread, so other threads see null until Serialize creates a pool lazily.
    /// </summary>
    [System.ThreadStaticAttribute]
    static pb::MemoryStreamStack stack = new pb::ThreadUnsafeStack();
    public static void Serialize(Stream stream, MsgInfoForSave instance)
    {

      if (stack == null) stack = new pb::ThreadUnsafeStack();
      // The pooled stream is taken and returned but is not written to in this method.
      var msTemp = stack.Pop();
      // Fields 1, 2 and 4 are always written, even when they are zero; only field 3 is optional.
      stream.WriteByte(8);
      pb::ProtocolParser.WriteUInt32(stream, instance.cmdID);
     
      stream.WriteByte(16);
      pb::ProtocolParser.WriteUInt32(stream, instance.timeStamp);
      if(instance.data != null)
      {
          stream.WriteByte(26);
          pb::ProtocolParser.WriteBytes(stream, instance.data);
      }
      stream.WriteByte(32);
      pb::ProtocolParser.WriteUInt32(stream, instance.length);

      stack.Push(msTemp);
    }

    public static byte[] SerializeToBytes(MsgInfoForSave instance)
    {
      using (var ms = new MemoryStream()) {
        Serialize(ms, instance);
        // ToArray copies only the written bytes, so the result is exactly one message without a
        // prefix.
        return ms.ToArray();
      }
    }


    public static void SerializeLengthDelimited(Stream stream, MsgInfoForSave instance)
    {
      // Serializing into a buffer first makes the size known before the varint length prefix is
      // written, which matches the format DeserializeLengthDelimited reads.
      byte[] buffer = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

  }
  
}

#endregion


#endregion Designer generated code
