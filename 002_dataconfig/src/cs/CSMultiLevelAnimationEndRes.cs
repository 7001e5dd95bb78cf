/*
 * Carries a single integer result, RetCode, as protocol buffer field 1 with varint wire type (key
 * byte 8). Reading goes through one of three loops that stop at end of stream, at a varint length
 * prefix, or at a caller-given length; any other field is decoded and skipped. Writing always
 * emits RetCode, even when it is zero, so a default instance serializes to the two bytes 8, 0.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
  //通知服务器前端已经播放完了动画
  public class CSMultiLevelAnimationEndRes {
    public CSMultiLevelAnimationEndRes() {
      this.Clear();
    }

    /// <summary>
    /// Zero after construction or Clear; if field 1 is absent from the input, the value held before
    /// the read is kept.
    /// </summary>
    public int RetCode { get; set; }

    public void Clear() {
      this.RetCode = default(int);
    }

    public static CSMultiLevelAnimationEndRes Deserialize(Stream stream) {
      var instance = new CSMultiLevelAnimationEndRes(); Deserialize(stream, instance); return instance;
    }

    public static CSMultiLevelAnimationEndRes DeserializeLengthDelimited(Stream stream) {
      var instance = new CSMultiLevelAnimationEndRes();
      CSMultiLevelAnimationEndRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CSMultiLevelAnimationEndRes DeserializeLength(Stream stream, int length) {
      var instance = new CSMultiLevelAnimationEndRes();
      CSMultiLevelAnimationEndRes.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CSMultiLevelAnimationEndRes Deserialize(byte[] buffer) {
      var instance = new CSMultiLevelAnimationEndRes();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CSMultiLevelAnimationEndRes Deserialize(byte[] buffer, CSMultiLevelAnimationEndRes instance) {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until the stream ends; a repeated field 1 overwrites the earlier value, so the last
    /// occurrence wins.
    /// </summary>
    public static CSMultiLevelAnimationEndRes Deserialize(Stream stream, CSMultiLevelAnimationEndRes instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        switch (keyByte) {
          case 8:
            // The varint is read as 64 bits and truncated to int, which undoes the sign extension
            // applied by Serialize: -1 arrives as a ten-byte varint and casts back to -1.
            instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
            continue;
        }

        // Keys other than 8 may take several varint bytes; ReadKey finishes them, field 0 throws,
        // and SkipKey drops the value so unknown fields are ignored.
        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CSMultiLevelAnimationEndRes DeserializeLengthDelimited(Stream stream, CSMultiLevelAnimationEndRes instance) {
      // Limit becomes the absolute end of this message: the prefixed length plus the position just
      // after the prefix.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        // Reaching limit exactly ends the message; overshooting means a value ran past the
        // declared length, which throws.
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");

        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();

        switch (keyByte) {
          case 8:
            instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
            continue;
        }

        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CSMultiLevelAnimationEndRes DeserializeLength(Stream stream, int length, CSMultiLevelAnimationEndRes instance) {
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

        switch (keyByte) {
          case 8:
            instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
            continue;
        }

        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    /// <summary>
    /// A [ThreadStatic] initializer runs only on the first thread, so the null check in Serialize
    /// gives every other thread its own stack.
    /// </summary>
    [ThreadStatic] static MemoryStreamStack stack = new ThreadUnsafeStack();
    public static void Serialize(Stream stream, CSMultiLevelAnimationEndRes instance) {
      if (stack == null) stack = new ThreadUnsafeStack();
      var ms = stack.Pop();
      {
        stream.WriteByte(8);
        // Casting a negative int to ulong sign-extends it, so negative codes take ten bytes, while
        // 0 to 127 take one.
        ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
      }
      stack.Push(ms);
    }

    public static byte[] SerializeToBytes(CSMultiLevelAnimationEndRes instance) {
      using (var ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CSMultiLevelAnimationEndRes instance) {
      // The message is serialized to an array first so its length can be written as the prefix; a
      // RetCode of 0 gives prefix 2 followed by 8, 0.
      byte[] buffer = CSMultiLevelAnimationEndRes.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
