/*
 * Holds one arena slot, a position id and an empty-slot flag, and converts it to and from protocol
 * buffer bytes with the SilentOrbit parser. Every reading overload ends in one of two key-dispatch
 * loops: one runs to the end of the stream, and the other stops at an exact byte count, given
 * directly or by a varint prefix. Writing always emits both fields, so even a cleared slot
 * produces bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;

namespace cs {
  
  public class HuaShanArenaInfo {

    /// <summary>
    /// Starts with ArenaID 0 and NoTargetFlag false, the same values Clear sets, so a new slot and
    /// a pooled slot look alike.
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public HuaShanArenaInfo() {
      Clear();
    }

    #region Properties
    
    /// <summary>
    /// 竞技场位置ID
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public uint ArenaID {
      get;
      set;
    }

    /// <summary>
    /// 是否空位
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public bool NoTargetFlag {
      get;
      set;
    }

    #endregion


    
    /// <summary>
    /// The notification's pool calls this before a slot is pooled again, so a reused slot carries
    /// no earlier values.
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public void Clear() {
      ArenaID = (uint) 0;
      NoTargetFlag = false;
    }

    #region Serialize

    
    /// <summary>
    /// Used by generated code only.
    /// </summary>
    [global::System.ThreadStaticAttribute]
    private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

    /// <summary>
    /// Reads until the stream ends, so the stream must hold only this slot; slots nested in a
    /// notification are read through DeserializeLengthDelimited instead.
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public static cs.HuaShanArenaInfo Deserialize(global::System.IO.Stream stream) {
      HuaShanArenaInfo instance = new cs.HuaShanArenaInfo();
      Deserialize(stream, instance);
      return instance;
    }

    [pb::DebuggerNonUserCodeAttribute]
    public static cs.HuaShanArenaInfo DeserializeLengthDelimited(global::System.IO.Stream stream) {
    	cs.HuaShanArenaInfo instance = new cs.HuaShanArenaInfo();
    	DeserializeLengthDelimited(stream, instance);
    	return instance;
    }

    [pb::DebuggerNonUserCodeAttribute]
    public static cs.HuaShanArenaInfo DeserializeLength(global::System.IO.Stream stream, int length) {
    	cs.HuaShanArenaInfo instance = new cs.HuaShanArenaInfo();
    	DeserializeLength(stream, length, instance);
    	return instance;
    }

    [pb::DebuggerNonUserCodeAttribute]
    public static cs.HuaShanArenaInfo Deserialize(byte[] buffer) {
      cs.HuaShanArenaInfo instance = new cs.HuaShanArenaInfo();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills an existing instance; a field missing from the buffer keeps its previous value.
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public static cs.HuaShanArenaInfo Deserialize(byte[] buffer, cs.HuaShanArenaInfo instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Key 8 is field 1 as a varint and key 16 is field 2 as a varint. If a key appears again, the
    /// later value overwrites the earlier one.
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public static cs.HuaShanArenaInfo Deserialize(global::System.IO.Stream stream, cs.HuaShanArenaInfo instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          case 8:
             // The bytes 08 AC 02, for example, set ArenaID to 300: AC carries the low seven bits
             // 44, and 02 adds 2 times 128.
             instance.ArenaID = (uint)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.NoTargetFlag = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          default:
            // Other keys are decoded in full; field 0 throws and any other unknown field is
            // skipped.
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

    [pb::DebuggerNonUserCodeAttribute]
    public static HuaShanArenaInfo DeserializeLengthDelimited(global::System.IO.Stream stream, HuaShanArenaInfo instance) {
    	// The length prefix is read as a 32-bit varint and cast to int before the bounded read.
    	long len = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    	return DeserializeLength(stream, (int)len, instance);
    }

    [pb::DebuggerNonUserCodeAttribute]
    public static HuaShanArenaInfo DeserializeLength(global::System.IO.Stream stream, int length, HuaShanArenaInfo instance) {
        // The loop stops exactly at the end position, so a length of 0 returns at once and leaves
        // the instance unchanged. Reading past the end throws, and so does the stream ending
        // first.
        long endPosition = stream.Position + length;
			while(true)
            {
                if(stream.Position >= endPosition)
                {
                    if(stream.Position == endPosition)
						break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
						throw new global::System.IO.EndOfStreamException();
				switch (keyByte) {

          case 8:
             instance.ArenaID = (uint)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.NoTargetFlag = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
      
      return instance;
    }
    

    /// <summary>
    /// Writes key 8 and the ArenaID varint, then key 16 and the flag, with no default value
    /// skipped.
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public static void Serialize(global::System.IO.Stream stream, cs.HuaShanArenaInfo instance) {
      if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      var msField = stack.Pop();

     {
      stream.WriteByte(8);
    	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ArenaID);
      stream.WriteByte(16);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.NoTargetFlag);
    }
      
      stack.Push(msField);
    }

    /// <summary>
    /// Returns the bare message bytes, with no length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(cs.HuaShanArenaInfo instance) {
      using(var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }


    [pb::DebuggerNonUserCodeAttribute]
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, cs.HuaShanArenaInfo instance) {
    	// The slot is built in full first so its byte count can be written as a varint ahead of
    	// it.
    	byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }


    #endregion
  }
  
}

#endregion

#pragma warning restore 1591, 0612, 3021
