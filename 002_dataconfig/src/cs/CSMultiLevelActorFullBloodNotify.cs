/*
 * Holds one nested MyUint64 value, ActorID, and converts it to and from protocol buffer wire bytes
 * as field 1 with length-delimited wire type (key byte 10). The byte-array and single-argument
 * entry points create or wrap a stream and pass it to one of three read loops. The loops differ
 * only in where they stop: at end of stream, at a varint length prefix read first, or at a
 * caller-given length. Serialize requires ActorID to be set and borrows a scratch MemoryStream
 * from a per-thread stack to measure the nested message before writing it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
  public class CSMultiLevelActorFullBloodNotify {
    public CSMultiLevelActorFullBloodNotify() {
      // A new instance has ActorID null, so Clear has nothing to reset here; ActorID stays null
      // until a field 1 is read or a caller assigns it.
      this.Clear();
    }

    public MyUint64 ActorID { get; set; }

    /// <summary>
    /// Clear keeps the existing ActorID object and clears it in place, so a later read into this
    /// instance refills that same object.
    /// </summary>
    public void Clear() {
      if (this.ActorID != null) {
        this.ActorID.Clear();
      }
      
    }

    public static CSMultiLevelActorFullBloodNotify Deserialize(Stream stream) {
      var instance = new CSMultiLevelActorFullBloodNotify(); Deserialize(stream, instance); return instance;
    }

    public static CSMultiLevelActorFullBloodNotify DeserializeLengthDelimited(Stream stream) {
      var instance = new CSMultiLevelActorFullBloodNotify();
      CSMultiLevelActorFullBloodNotify.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CSMultiLevelActorFullBloodNotify DeserializeLength(Stream stream, int length) {
      var instance = new CSMultiLevelActorFullBloodNotify();
      CSMultiLevelActorFullBloodNotify.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CSMultiLevelActorFullBloodNotify Deserialize(byte[] buffer) {
      var instance = new CSMultiLevelActorFullBloodNotify();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CSMultiLevelActorFullBloodNotify Deserialize(byte[] buffer, CSMultiLevelActorFullBloodNotify instance) {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads keys until ReadByte returns -1, so the rest of the stream is treated as this message;
    /// an empty stream leaves ActorID as it was (null for a fresh instance), with no required-field
    /// check on read.
    /// </summary>
    public static CSMultiLevelActorFullBloodNotify Deserialize(Stream stream, CSMultiLevelActorFullBloodNotify instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        switch (keyByte) {
          // Key byte 10 is field 1 with wire type 2; an existing ActorID is filled in place,
          // otherwise a new one is built from the length-prefixed bytes.
          case 10:
            if (instance.ActorID == null)
              instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
            else
              MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
            continue;
        }

        // Any other byte starts a key that may span several varint bytes; ReadKey finishes
        // decoding it, field 0 throws as corrupt, and SkipKey discards the value by its wire type,
        // so unknown fields are ignored.
        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CSMultiLevelActorFullBloodNotify DeserializeLengthDelimited(Stream stream, CSMultiLevelActorFullBloodNotify instance) {
      // The prefix counts bytes after itself, so adding Position gives the absolute end: a prefix
      // of 5 read from position 0 leaves the stream at 1 and limit at 6. The stream must report
      // Position.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        // Landing exactly on limit ends the message; being past it means a field ran over the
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
          case 10:
            if (instance.ActorID == null)
              instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
            else
              MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
            continue;
        }

        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CSMultiLevelActorFullBloodNotify DeserializeLength(Stream stream, int length, CSMultiLevelActorFullBloodNotify instance) {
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
          case 10:
            if (instance.ActorID == null)
              instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
            else
              MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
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
    /// A [ThreadStatic] initializer runs only on the first thread that touches the class, so every
    /// other thread sees null and gets its stack from the check in Serialize.
    /// </summary>
    [ThreadStatic] static MemoryStreamStack stack = new ThreadUnsafeStack();
    public static void Serialize(Stream stream, CSMultiLevelActorFullBloodNotify instance) {
      if (stack == null) stack = new ThreadUnsafeStack();
      var ms = stack.Pop();
      if (instance.ActorID == null)
        throw new ProtocolBufferException("ActorID is required by the proto specification.");
      {
        // The nested message goes into the scratch stream first because its length prefix must
        // precede its bytes; if MyUint64 yields 3 bytes, the output is 10, 3, then those 3 bytes.
        stream.WriteByte(10);
        ms.SetLength(0);
        MyUint64.Serialize(ms, instance.ActorID);
        uint MyUint64length = (uint)ms.Length;
        ProtocolParser.WriteUInt32(stream, MyUint64length);
        ms.WriteTo(stream);
      }
      stack.Push(ms);
    }

    public static byte[] SerializeToBytes(CSMultiLevelActorFullBloodNotify instance) {
      using (var ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CSMultiLevelActorFullBloodNotify instance) {
      // Serializing to an array first gives the byte count for the varint prefix written ahead of
      // the message.
      byte[] buffer = CSMultiLevelActorFullBloodNotify.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
