/*
 * Represents a message with no fields: every key read from the input is decoded only to be
 * skipped, and serializing writes nothing. The three read loops match those of the other messages
 * and bound the input by end of stream, a varint length prefix, or a caller-given length.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
  //通知服务器前端已经播放完了动画
  public class CSMultiLevelAnimationEndReq {
    public CSMultiLevelAnimationEndReq() {
      this.Clear();
    }

    public void Clear() {
    }

    public static CSMultiLevelAnimationEndReq Deserialize(Stream stream) {
      var instance = new CSMultiLevelAnimationEndReq(); Deserialize(stream, instance); return instance;
    }

    public static CSMultiLevelAnimationEndReq DeserializeLengthDelimited(Stream stream) {
      var instance = new CSMultiLevelAnimationEndReq();
      CSMultiLevelAnimationEndReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CSMultiLevelAnimationEndReq DeserializeLength(Stream stream, int length) {
      var instance = new CSMultiLevelAnimationEndReq();
      CSMultiLevelAnimationEndReq.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CSMultiLevelAnimationEndReq Deserialize(byte[] buffer) {
      var instance = new CSMultiLevelAnimationEndReq();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CSMultiLevelAnimationEndReq Deserialize(byte[] buffer, CSMultiLevelAnimationEndReq instance) {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until the stream ends; an empty stream returns at once, and any bytes present are
    /// parsed as keys and discarded as unknown fields.
    /// </summary>
    public static CSMultiLevelAnimationEndReq Deserialize(Stream stream, CSMultiLevelAnimationEndReq instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        // ReadKey completes a key that may span several varint bytes; field 0 cannot be valid and
        // throws, and SkipKey consumes the value according to its wire type.
        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CSMultiLevelAnimationEndReq DeserializeLengthDelimited(Stream stream, CSMultiLevelAnimationEndReq instance) {
      // For a prefix of 0 the limit equals the current position, so the loop exits at once without
      // reading further.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        // Exactly at limit ends the read; beyond it means a skipped value crossed the declared
        // length, which throws.
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");

        int keyByte = stream.ReadByte();
        // Running out of data before the limit means the input was cut short, unlike the unbounded
        // Deserialize where end of stream is the normal exit.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();

        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CSMultiLevelAnimationEndReq DeserializeLength(Stream stream, int length, CSMultiLevelAnimationEndReq instance) {
      // Same as the prefixed form, but the length comes from the caller; a length of 0 returns
      // without reading.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");

        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();

        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    [ThreadStatic] static MemoryStreamStack stack = new ThreadUnsafeStack();
    /// <summary>
    /// No bytes are written, so SerializeToBytes returns an empty array.
    /// </summary>
    public static void Serialize(Stream stream, CSMultiLevelAnimationEndReq instance) {
      if (stack == null) stack = new ThreadUnsafeStack();
      var ms = stack.Pop();
      stack.Push(ms);
    }

    public static byte[] SerializeToBytes(CSMultiLevelAnimationEndReq instance) {
      using (var ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CSMultiLevelAnimationEndReq instance) {
      // The buffer is empty, so this writes the single prefix byte 0, which
      // DeserializeLengthDelimited reads back as an empty message.
      byte[] buffer = CSMultiLevelAnimationEndReq.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
