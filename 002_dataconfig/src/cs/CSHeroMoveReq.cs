/*
 * Carries two Triple values, Direct and Pos, and converts them to and from protocol buffer wire
 * format. Both are nested messages. Reading passes each to Triple's length-delimited reader, which
 * merges into an existing object when one is present. Writing serializes each into a per-thread
 * scratch buffer so its byte count can go first. Serialize treats both as required and throws if
 * either is null. The static Deserialize overloads only create an instance or wrap a buffer and
 * then call one of the two reading loops.
 */
using System;
using System.IO;

namespace cs{
  public class CSHeroMoveReq
  {
    public CSHeroMoveReq() {this.Clear();}
            
    #region Properties
    private Triple _Direct = null;
    public Triple Direct
    {
      get { return _Direct; }
      set { _Direct = value; }
    }

    private Triple _Pos = null;
    public Triple Pos
    {
      get { return _Pos; }
      set { _Pos = value; }
    }
    #endregion

    /// <summary>
    /// Existing Triples are cleared in place and kept rather than set to null, so Serialize on a
    /// cleared instance still writes both instead of throwing.
    /// </summary>
    public void Clear() {
      if (Direct != null) Direct.Clear();
      if (Pos != null) Pos.Clear();
    }
    #region Serialize

    /// <summary>
    /// Only the first thread to use the class gets this initializer; Serialize creates the stack
    /// when it finds null on another thread.
    /// </summary>
    [ThreadStatic()]static private SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

    static public CSHeroMoveReq Deserialize(Stream stream)
    {
      CSHeroMoveReq instance = new CSHeroMoveReq();
      Deserialize(stream, instance);
      return instance;
    }

    static public CSHeroMoveReq DeserializeLengthDelimited(Stream stream)
    {
      CSHeroMoveReq instance = new CSHeroMoveReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    static public CSHeroMoveReq DeserializeLength(Stream stream, int length)
    {
      CSHeroMoveReq instance = new CSHeroMoveReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    static public CSHeroMoveReq Deserialize(byte[] buffer)
    {
      CSHeroMoveReq instance = new CSHeroMoveReq();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    static public CSHeroMoveReq Deserialize(byte[] buffer, CSHeroMoveReq instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Keys 10 and 18 are fields 1 and 2 with the length-delimited wire type. A repeated field
    /// merges into the object already read rather than replacing it. Other keys are skipped, and
    /// field number 0 throws.
    /// </summary>
    static public CSHeroMoveReq Deserialize(Stream stream, CSHeroMoveReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          case 10:
            if(instance.Direct == null)
              instance.Direct = Triple.DeserializeLengthDelimited(stream);
            else
              Triple.DeserializeLengthDelimited(stream, instance.Direct);
            continue;
          case 18:
            if(instance.Pos == null)
              instance.Pos = Triple.DeserializeLengthDelimited(stream);
            else
              Triple.DeserializeLengthDelimited(stream, instance.Pos);
            continue;
          default:
          {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }

    static public CSHeroMoveReq DeserializeLengthDelimited(Stream stream, CSHeroMoveReq instance)
    {
      long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    static public CSHeroMoveReq DeserializeLength(Stream stream, int length, CSHeroMoveReq instance)
    {
      // Position must be readable. The loop ends only when exactly length bytes are consumed, and
      // it throws if a nested Triple runs past the limit or the stream ends early.
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
          case 10:
            if(instance.Direct == null)
              instance.Direct = Triple.DeserializeLengthDelimited(stream);
            else
              Triple.DeserializeLengthDelimited(stream, instance.Direct);
            continue;
          case 18:
            if(instance.Pos == null)
              instance.Pos = Triple.DeserializeLengthDelimited(stream);
            else
              Triple.DeserializeLengthDelimited(stream, instance.Pos);
            continue;
          default:
          {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }

    //for writing into stream
    static public void Serialize(Stream stream, CSHeroMoveReq instance)
    {
      if (stack == null)
        stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      // One scratch buffer serves both fields, and each is reset with SetLength(0) before reuse.
      var stackStream = stack.Pop();
      
      // instance.Direct
      if(instance.Direct == null)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Direct is required by the proto specification.");
      // When Direct is null, the check above throws before anything is written to stream.
      stream.WriteByte((byte)10);
      // Write size to stackStream first
      stackStream.SetLength(0);
      Triple.Serialize(stackStream, instance.Direct);
      // Write size to stream
      uint DirectSize = (uint)stackStream.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, DirectSize);
      stackStream.WriteTo(stream);

      // instance.Pos
      if(instance.Pos == null)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Pos is required by the proto specification.");
      // When Pos is null, the throw comes after Direct's key, length and body are already in
      // stream.
      stream.WriteByte((byte)18);
      // Write size to stackStream first
      stackStream.SetLength(0);
      Triple.Serialize(stackStream, instance.Pos);
      // Write size to stream
      uint PosSize = (uint)stackStream.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, PosSize);
      // For example, a 15-byte Direct body is emitted as 0A 0F followed by those bytes, and Pos
      // then follows as 12 with its own length.
      stackStream.WriteTo(stream);

      stack.Push(stackStream);
    }
      
    static public byte[] SerializeToBytes(CSHeroMoveReq instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    static public void SerializeLengthDelimited(Stream stream, CSHeroMoveReq instance)
    {
      // The whole message is serialized into an array first so its varint length can be written
      // before it.
      byte [] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
  }
	
}
