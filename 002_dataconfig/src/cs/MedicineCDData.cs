/*
 * Holds two unsigned values, a type and an end time, and reads and writes them as protocol buffer
 * fields 30 and 31, both varints. The constructor sets both values to zero. Each Deserialize
 * overload either creates a new instance or fills a given one, and all of them run one of three
 * loops: read to end of stream, read a varint length prefix first, or read a byte count the caller
 * supplies. Serialize writes both fields every time. SerializeToBytes wraps Serialize in a
 * MemoryStream, and SerializeLengthDelimited writes the length of those bytes before them.
 */
using System;
using System.Linq;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
  public class MedicineCDData
  {
    /// <summary>
    /// With ThreadStatic, the initializer runs only for the first thread that touches the class. On
    /// any other thread the field starts null, which is why Serialize checks for null before using
    /// it.
    /// </summary>
    [ThreadStatic]
    private static MemoryStreamStack stack = new ThreadUnsafeStack();
      

    public MedicineCDData()
    {
      // 在这里进行初始化逻辑

      this.Clear();
    }
      
    public void Clear()
    {
      this.MedicineType = 0;

      this.MedicineEndTime = 0;
    }
      

    public uint MedicineType { get; set; }

    public uint MedicineEndTime { get; set; }
      

    #region Standard Protocol Buffers

    #region Deserialize

    public static MedicineCDData Deserialize(Stream stream)
    {
      MedicineCDData instance = new MedicineCDData();
      Deserialize (stream, instance);
      return instance;
    }

    public static MedicineCDData DeserializeLengthDelimited(Stream stream)
    {
      MedicineCDData instance = new MedicineCDData();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static MedicineCDData DeserializeLength(Stream stream, int length)
    {
      MedicineCDData instance = new MedicineCDData();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static MedicineCDData Deserialize(byte[] buffer)
    {
      MedicineCDData instance = new MedicineCDData();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static MedicineCDData Deserialize(byte[] buffer, MedicineCDData instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads keys until ReadByte returns -1, so the stream must hold only this message. Fields
    /// present in the stream overwrite the instance's values; nothing is reset first.
    /// </summary>
    public static MedicineCDData Deserialize(Stream stream, MedicineCDData instance)
    {
      while(true)
      {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          break;
        // The first key byte was already consumed to detect end of stream, so it is passed in.
        // Fields 30 and 31 need two-byte keys, so the full key is decoded rather than matched on
        // one byte.
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        // The listed cases either throw or continue, except a field 30 or 31 of another wire type,
        // which breaks out to the SkipKey below like any field not listed.
        switch (key.Field)
        {
          case 0:
            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          case 30:
            if(key.WireType != Wire.Varint)
              break;
            instance.MedicineType = ProtocolParser.ReadUInt32(stream);
            continue;
          case 31:
            if(key.WireType != Wire.Varint)
              break;
            instance.MedicineEndTime = ProtocolParser.ReadUInt32(stream);
            continue;
        }
        // SkipKey consumes the unknown field's value according to its wire type, so the loop
        // resumes at the next key.
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static MedicineCDData DeserializeLengthDelimited(Stream stream, MedicineCDData instance)
    {
      // The varint prefix is read first, so the limit counts from the position just after it: a
      // prefix of 4 read at position 0 leaves position 1 and a limit of 5. The stream's Position
      // must be readable.
      long limit = (long) ProtocolParser.ReadUInt32(stream) + stream.Position;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new EndOfStreamException();
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        switch (key.Field)
        {
          case 0:
            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          case 30:
            if(key.WireType != Wire.Varint)
              break;
            instance.MedicineType = ProtocolParser.ReadUInt32(stream);
            continue;
          case 31:
            if(key.WireType != Wire.Varint)
              break;
            instance.MedicineEndTime = ProtocolParser.ReadUInt32(stream);
            continue;
        }
        ProtocolParser.SkipKey(stream, key);
      }
      // A value that ran past the limit leaves the position beyond it, and that is reported here.
      if(stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static MedicineCDData DeserializeLength(Stream stream, int length, MedicineCDData instance)
    {
      // No prefix is read here; the caller's byte count sets the limit from the current position.
      long limit = stream.Position + (long)length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new EndOfStreamException();
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        switch (key.Field)
        {
          case 0:
            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          case 30:
            if(key.WireType != Wire.Varint)
              break;
            instance.MedicineType = ProtocolParser.ReadUInt32(stream);
            continue;
          case 31:
            if(key.WireType != Wire.Varint)
              break;
            instance.MedicineEndTime = ProtocolParser.ReadUInt32(stream);
            continue;
        }
        ProtocolParser.SkipKey(stream, key);
      }
      if(stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }
    #endregion

    #region Serialize

    public static void Serialize(Stream stream, MedicineCDData instance)
    {
      if (stack == null) stack = new ThreadUnsafeStack();
      MemoryStream tempStream = stack.Pop();
      // The key for field 30 as a varint is (30 << 3) | 0 = 240, which varint-encodes as 240 then
      // 1. Both fields are written even when zero.
      stream.WriteByte(240);
      stream.WriteByte(1);
      ProtocolParser.WriteUInt32(stream, instance.MedicineType);
      // The key for field 31 is (31 << 3) | 0 = 248, which encodes as 248 then 1.
      stream.WriteByte(248);
      stream.WriteByte(1);
      ProtocolParser.WriteUInt32(stream, instance.MedicineEndTime);
      stack.Push(tempStream);
    }

    public static byte[] SerializeToBytes(MedicineCDData instance)
    {
      using (var ms = new MemoryStream())
      { 
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The message is serialized to an array first because its length must be written before its
    /// bytes.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, MedicineCDData instance)
    {
      var data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }

    #endregion #region


    #endregion

  } // end class MedicineCDData
}
