/*
 * Holds one team's result entry, a nested team id message and a signed fight state, and converts
 * it to and from protocol buffer bytes with the SilentOrbit parser. The team id starts null and is
 * created only by reading; once it exists, Clear and later reads reuse the same object in place.
 * Writing requires the team id to be set, embeds it as a length-prefixed nested message under key
 * 10, then writes the state under key 16. The notification type takes these entries from its pool
 * and reads each through DeserializeLengthDelimited.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;

namespace cs {
  
  public class HuaShanTeamResultInfo {

    /// <summary>
    /// Clear finds ChallengeTeamID null here, so a new entry has no team id and cannot be
    /// serialized until one is read or assigned.
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public HuaShanTeamResultInfo() {
      Clear();
    }

    #region Properties
    
    /// <summary>
    /// 战队ID
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public cs.MyUint64 ChallengeTeamID {
      get;
      set;
    }

    /// <summary>
    /// 当前阶段状态 战队状态
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public int CurrFightState {
      get;
      set;
    }

    #endregion


    
    /// <summary>
    /// Keeps the ChallengeTeamID object and only clears its contents, so a pooled entry that once
    /// held an id keeps a non-null id after Clear.
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public void Clear() {
      if (ChallengeTeamID != null)
        ChallengeTeamID.Clear();
      CurrFightState = (int) 0;
    }

    #region Serialize

    
    /// <summary>
    /// Used by generated code only.
    /// </summary>
    [global::System.ThreadStaticAttribute]
    private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

    /// <summary>
    /// Reads until the stream ends, so the stream must hold only this entry.
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public static cs.HuaShanTeamResultInfo Deserialize(global::System.IO.Stream stream) {
      HuaShanTeamResultInfo instance = new cs.HuaShanTeamResultInfo();
      Deserialize(stream, instance);
      return instance;
    }

    [pb::DebuggerNonUserCodeAttribute]
    public static cs.HuaShanTeamResultInfo DeserializeLengthDelimited(global::System.IO.Stream stream) {
    	cs.HuaShanTeamResultInfo instance = new cs.HuaShanTeamResultInfo();
    	DeserializeLengthDelimited(stream, instance);
    	return instance;
    }

    [pb::DebuggerNonUserCodeAttribute]
    public static cs.HuaShanTeamResultInfo DeserializeLength(global::System.IO.Stream stream, int length) {
    	cs.HuaShanTeamResultInfo instance = new cs.HuaShanTeamResultInfo();
    	DeserializeLength(stream, length, instance);
    	return instance;
    }

    [pb::DebuggerNonUserCodeAttribute]
    public static cs.HuaShanTeamResultInfo Deserialize(byte[] buffer) {
      cs.HuaShanTeamResultInfo instance = new cs.HuaShanTeamResultInfo();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    [pb::DebuggerNonUserCodeAttribute]
    public static cs.HuaShanTeamResultInfo Deserialize(byte[] buffer, cs.HuaShanTeamResultInfo instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Key 10 is field 1 as a length-delimited message and key 16 is field 2 as a varint. Any other
    /// key is skipped unless its field number is 0, which throws.
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public static cs.HuaShanTeamResultInfo Deserialize(global::System.IO.Stream stream, cs.HuaShanTeamResultInfo instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          case 10:
            // A null team id is created by the reader; an existing one is refilled in place, so
            // reused entries do not allocate a new id object.
            if(instance.ChallengeTeamID == null)
            	instance.ChallengeTeamID = cs.MyUint64.DeserializeLengthDelimited(stream);
            else
            	cs.MyUint64.DeserializeLengthDelimited(stream, instance.ChallengeTeamID);
            continue;
          case 16:
             // The cast keeps the low 32 bits of the 64-bit varint, so a negative state written as
             // a ten-byte varint reads back as the same int.
             instance.CurrFightState = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

    [pb::DebuggerNonUserCodeAttribute]
    public static HuaShanTeamResultInfo DeserializeLengthDelimited(global::System.IO.Stream stream, HuaShanTeamResultInfo instance) {
    	// The length prefix is read as a 32-bit varint and cast to int before the bounded read.
    	long len = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    	return DeserializeLength(stream, (int)len, instance);
    }

    [pb::DebuggerNonUserCodeAttribute]
    public static HuaShanTeamResultInfo DeserializeLength(global::System.IO.Stream stream, int length, HuaShanTeamResultInfo instance) {
        // The loop ends exactly at Position plus length. Overshooting throws, the stream ending
        // first throws EndOfStreamException, and a length of 0 leaves the instance unchanged.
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

          case 10:
            if(instance.ChallengeTeamID == null)
            	instance.ChallengeTeamID = cs.MyUint64.DeserializeLengthDelimited(stream);
            else
            	cs.MyUint64.DeserializeLengthDelimited(stream, instance.ChallengeTeamID);
            continue;
          case 16:
             instance.CurrFightState = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    

    [pb::DebuggerNonUserCodeAttribute]
    public static void Serialize(global::System.IO.Stream stream, cs.HuaShanTeamResultInfo instance) {
      // Other threads see null for this thread-static field and create their own stack.
      if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      var msField = stack.Pop();

     {
      // The check runs before any byte is written, so a missing team id leaves the target stream
      // untouched.
      if (instance.ChallengeTeamID == null)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("ChallengeTeamID is required by the proto specification.");
      stream.WriteByte(10);
        // The team id goes to the scratch stream first so its length can precede it; an id of 5
        // bytes is written as 0A 05, then those five bytes.
        msField.SetLength(0);
        MyUint64.Serialize(msField, instance.ChallengeTeamID);
      	uint msFieldLength = (uint)msField.Length;
      	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
      	msField.WriteTo(stream);
      // The state is always written, even when zero, as a 64-bit varint of the sign-extended int.
      stream.WriteByte(16);
    	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.CurrFightState);
    }
      
      stack.Push(msField);
    }

    /// <summary>
    /// Returns the bare entry bytes, with no length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(cs.HuaShanTeamResultInfo instance) {
      using(var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }


    [pb::DebuggerNonUserCodeAttribute]
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, cs.HuaShanTeamResultInfo instance) {
    	// The entry is built in full first so its byte count can be written as a varint ahead of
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
