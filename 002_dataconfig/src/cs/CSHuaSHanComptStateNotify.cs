/*
 * Holds one state notification with four scalar state fields, a repeated list of team results and
 * a repeated list of arena slots, and reads and writes it in protocol buffer wire format through
 * the SilentOrbit parser. Each instance owns two pools of list elements, filled with 50 blank
 * objects at construction. Deserialization takes elements from these pools and Clear hands them
 * back, so reusing one instance with Clear between reads avoids new allocations. Every Deserialize
 * overload ends in a key-dispatch loop that appends to the lists rather than replacing them.
 * Serialize writes each scalar field unconditionally and each list element as a length-prefixed
 * nested message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
namespace cs {
  
  public class CSHuaShanComptStateNotify {

    /// <summary>
    /// The lists are created before InitAllCacheList and Clear run, so Clear finds two empty lists
    /// and only zeroes the scalars, and each pool ends up with exactly 50 elements.
    /// </summary>
    public CSHuaShanComptStateNotify() {
	    TeamResultList = new global::System.Collections.Generic.List<cs.HuaShanTeamResultInfo>();
	    ArenaInfoList = new global::System.Collections.Generic.List<cs.HuaShanArenaInfo>();
      InitAllCacheList();
      Clear();
    }
    #region Properties
    /// <summary>
    /// 等级状态
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public int LevelState {
      get;
      set;
    }

    /// <summary>
    /// 状态剩余时间
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public uint StateEndTm {
      get;
      set;
    }

    /// <summary>
    /// 战斗结果模式
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public int FightResult {
      get;
      set;
    }

    /// <summary>
    /// 子状态
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public int SubState {
      get;
      set;
    }
    
    /// <summary>
    /// 战队信息，奇数位主场队伍，偶数位客场队伍
    /// 比赛之前同等级等积分的战队状态
    /// 启动战斗之后双方战队的状态
    /// 除上面的功能，当SubState=4时，将两队被淘汰的战队显示出来
    /// 当子状态是老三战开始比赛（SwStart= 7,）发出通知
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public List<cs.HuaShanTeamResultInfo> TeamResultList {
      get;
      set;
    }

    /// <summary>
    /// 竞技场位置映射类型，当子状态是老三战开始比赛（SwStart= 7,）发出通知
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public int ArenaPosStateType {
      get;
      set;
    }

    /// <summary>
    /// 竞技场位置状态，当子状态是老三战开始比赛（SwStart= 7,）发出通知
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public List<cs.HuaShanArenaInfo> ArenaInfoList {
      get;
      set;
    }
    #endregion


    /// <summary>
    /// Resets every scalar to zero and empties both lists, first clearing each element and
    /// returning it to its pool. Old references to those elements should not be kept after this,
    /// since the next deserialization may hand the same objects out again. A null list is skipped,
    /// not recreated.
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public void Clear() {
      LevelState = (int) 0;
      StateEndTm = (uint) 0u;
      FightResult = (int) 0;
      SubState = (int) 0;
      if(TeamResultList != null)
      {
        for (int rid=0; rid < TeamResultList.Count; rid++)
        {
          TeamResultList[rid].Clear();
          // Return compares by reference against the pool, so an element that is already pooled is
          // not stored a second time.
          ReturnTeamResultListElement(TeamResultList[rid]);
        }
        // The list is emptied only after the loop, so indexing by rid stays valid while elements
        // are returned.
        TeamResultList.Clear();
      }
      ArenaPosStateType = (int) 0;
      if(ArenaInfoList != null)
      {
        for (int rid=0; rid < ArenaInfoList.Count; rid++)
        {
          ArenaInfoList[rid].Clear();
          ReturnArenaInfoListElement(ArenaInfoList[rid]);
        }
        ArenaInfoList.Clear();
      }
    }
    /// <summary>
    /// 缓存
    /// </summary>

    #region Cache List define 
    public List<HuaShanTeamResultInfo> TeamResultListCacheList = new List<HuaShanTeamResultInfo>(50);
    /// <summary>
    /// Pools of spare elements, one per list type; 50 is only the starting capacity, and a pool
    /// grows when Clear returns elements that were created because the pool was empty.
    /// </summary>
    public List<HuaShanArenaInfo> ArenaInfoListCacheList = new List<HuaShanArenaInfo>(50);

    #endregion

    /// <summary>
    /// Discards whatever the pools held and refills each with 50 fresh elements, each already
    /// cleared by its own constructor. Calling it while the lists still hold elements leaves those
    /// elements outside the pools, and a later Clear adds them on top of the 50.
    /// </summary>
    public void InitAllCacheList()
    {
      TeamResultListCacheList.Clear();
      for (int i = 0; i< 50; ++i)
      {
        TeamResultListCacheList.Add(new HuaShanTeamResultInfo());
      }
      ArenaInfoListCacheList.Clear();
      for (int i = 0; i< 50; ++i)
      {
        ArenaInfoListCacheList.Add(new HuaShanArenaInfo());
      }
    }

    #region Free cached Response element

    /// <summary>
    /// Removes and returns the element at the front of the pool, so the same object is not handed
    /// out twice until it is returned. When the pool is empty a new element is built instead, so
    /// the caller always gets a non-null, cleared element.
    /// </summary>
    public HuaShanTeamResultInfo GetFreeTeamResultListElement()
    {
      HuaShanTeamResultInfo result = null;
      if (TeamResultListCacheList.Count > 0)
      {
        result = TeamResultListCacheList [0];
        TeamResultListCacheList.RemoveAt(0);
      }else
      {
        result = new HuaShanTeamResultInfo();
      }
      return result;
    }

    /// <summary>
    /// Clears the element and adds it back to the pool unless that same object is already there.
    /// The duplicate check is a linear scan, so with 50 pooled entries a return costs up to 50
    /// comparisons.
    /// </summary>
    public void ReturnTeamResultListElement(HuaShanTeamResultInfo element)
    {
      bool duplicated = false;
      for (int rid=0; rid < TeamResultListCacheList.Count; rid++)
      {
        if (TeamResultListCacheList [rid] == element)
        {
          duplicated = true;
          break;
        }
      }
      if (false == duplicated)
      {
        element.Clear();
        TeamResultListCacheList.Add(element);
      }
    }

    /// <summary>
    /// Same pattern as the team result pool: the front element is removed and handed out, or a new
    /// one is built when the pool is empty.
    /// </summary>
    public HuaShanArenaInfo GetFreeArenaInfoListElement()
    {
      HuaShanArenaInfo result = null;
      if (ArenaInfoListCacheList.Count > 0)
      {
        result = ArenaInfoListCacheList [0];
        ArenaInfoListCacheList.RemoveAt(0);
      }else
      {
        result = new HuaShanArenaInfo();
      }
      return result;
    }

    /// <summary>
    /// Same pattern as ReturnTeamResultListElement: cleared and pooled unless the same object is
    /// already pooled.
    /// </summary>
    public void ReturnArenaInfoListElement(HuaShanArenaInfo element)
    {
      bool duplicated = false;
      for (int rid=0; rid < ArenaInfoListCacheList.Count; rid++)
      {
        if (ArenaInfoListCacheList [rid] == element)
        {
          duplicated = true;
          break;
        }
      }
      if (false == duplicated)
      {
        element.Clear();
        ArenaInfoListCacheList.Add(element);
      }
    }

    #endregion

    #region Serialize


    /// <summary>
    /// Used by generated code only.
    /// </summary>
    [global::System.ThreadStaticAttribute]
    private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

    /// <summary>
    /// Builds a new instance, whose pools are filled by its constructor, and reads until the stream
    /// ends. No length limit applies, so the stream must hold only this message.
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public static cs.CSHuaShanComptStateNotify Deserialize(global::System.IO.Stream stream) {
      CSHuaShanComptStateNotify instance = new cs.CSHuaShanComptStateNotify();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads a varint length prefix first, then exactly that many bytes.
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public static cs.CSHuaShanComptStateNotify DeserializeLengthDelimited(global::System.IO.Stream stream) {
    	cs.CSHuaShanComptStateNotify instance = new cs.CSHuaShanComptStateNotify();
    	DeserializeLengthDelimited(stream, instance);
    	return instance;
    }

    [pb::DebuggerNonUserCodeAttribute]
    public static cs.CSHuaShanComptStateNotify DeserializeLength(global::System.IO.Stream stream, int length) {
    	cs.CSHuaShanComptStateNotify instance = new cs.CSHuaShanComptStateNotify();
    	DeserializeLength(stream, length, instance);
    	return instance;
    }

    [pb::DebuggerNonUserCodeAttribute]
    public static cs.CSHuaShanComptStateNotify Deserialize(byte[] buffer) {
      cs.CSHuaShanComptStateNotify instance = new cs.CSHuaShanComptStateNotify();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads into an existing instance; the caller should Clear it first, because list fields are
    /// appended to and not replaced.
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public static cs.CSHuaShanComptStateNotify Deserialize(byte[] buffer, cs.CSHuaShanComptStateNotify instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Creates any missing list, then reads one key byte at a time. Single-byte keys are the field
    /// number shifted left three bits plus the wire type: 8, 16, 24, 32 and 48 are fields 1, 2, 3,
    /// 4 and 6 as varints, and 42 and 58 are fields 5 and 7 as length-delimited messages.
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public static cs.CSHuaShanComptStateNotify Deserialize(global::System.IO.Stream stream, cs.CSHuaShanComptStateNotify instance) {
      if(instance.TeamResultList == null)
        instance.TeamResultList = new global::System.Collections.Generic.List<cs.HuaShanTeamResultInfo>();
      if(instance.ArenaInfoList == null)
        instance.ArenaInfoList = new global::System.Collections.Generic.List<cs.HuaShanArenaInfo>();      
      while (true)
      {
        // In this unbounded reader, -1 at a key position is the normal end of the message.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          case 8:
             // Signed fields travel as 64-bit varints; the cast back to int keeps the low 32 bits,
             // so -1 written as 0xFFFFFFFFFFFFFFFF reads back as -1.
             instance.LevelState = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
             instance.StateEndTm = (uint)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
             instance.FightResult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
             instance.SubState = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42: {
              // Each occurrence of field 5 appends one element, taken from the pool and filled by
              // the element's own length-bounded reader.
              HuaShanTeamResultInfo element = instance.GetFreeTeamResultListElement();
              instance.TeamResultList.Add(cs.HuaShanTeamResultInfo.DeserializeLengthDelimited(stream, element));
              continue;
            }
          case 48:
             instance.ArenaPosStateType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 58: {
              HuaShanArenaInfo element = instance.GetFreeArenaInfoListElement();
              instance.ArenaInfoList.Add(cs.HuaShanArenaInfo.DeserializeLengthDelimited(stream, element));
              continue;
            }
          default:
            // Any other key, including multi-byte keys for field numbers above 15, is decoded in
            // full. Field 0 throws, and every other unknown field is skipped by its wire type, so
            // it does not stop parsing.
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
    /// Ensures the lists exist, reads a 32-bit varint length and passes it to DeserializeLength.
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public static CSHuaShanComptStateNotify DeserializeLengthDelimited(global::System.IO.Stream stream, CSHuaShanComptStateNotify instance) {
      if(instance.TeamResultList == null)
        instance.TeamResultList = new global::System.Collections.Generic.List<cs.HuaShanTeamResultInfo>();
      if(instance.ArenaInfoList == null)
        instance.ArenaInfoList = new global::System.Collections.Generic.List<cs.HuaShanArenaInfo>();      
    	long len = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    	return DeserializeLength(stream, (int)len, instance);
    }

    [pb::DebuggerNonUserCodeAttribute]
    public static CSHuaShanComptStateNotify DeserializeLength(global::System.IO.Stream stream, int length, CSHuaShanComptStateNotify instance) {
      if(instance.TeamResultList == null)
        instance.TeamResultList = new global::System.Collections.Generic.List<cs.HuaShanTeamResultInfo>();
      if(instance.ArenaInfoList == null)
        instance.ArenaInfoList = new global::System.Collections.Generic.List<cs.HuaShanArenaInfo>();      
        // The read stops exactly at Position plus length: with Position 10 and length 5 it ends at
        // 15. Landing on 15 breaks the loop, and overshooting it throws. If the stream ends first,
        // EndOfStreamException is thrown. The stream must support Position.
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
             instance.LevelState = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
             instance.StateEndTm = (uint)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
             instance.FightResult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
             instance.SubState = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42: {
              HuaShanTeamResultInfo element = instance.GetFreeTeamResultListElement();
              instance.TeamResultList.Add(cs.HuaShanTeamResultInfo.DeserializeLengthDelimited(stream,element));
              continue;
            }
          case 48:
             instance.ArenaPosStateType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 58: {
              HuaShanArenaInfo element = instance.GetFreeArenaInfoListElement();
              instance.ArenaInfoList.Add(cs.HuaShanArenaInfo.DeserializeLengthDelimited(stream, element));
              continue;
            }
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
    /// Writes fields 1 to 4 and 6 even when they are zero, so a default message with empty lists is
    /// exactly 10 bytes: five one-byte keys, each followed by a one-byte zero varint.
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public static void Serialize(global::System.IO.Stream stream, cs.CSHuaShanComptStateNotify instance) {
      // A thread-static field's initializer runs only for the first thread that touches the class,
      // so other threads see null here and get a stack of their own.
      if (stack == null)
        stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      // One scratch stream per call, shared by every list element; it goes back on the stack at
      // the end.
      var msField = stack.Pop();

     {
      stream.WriteByte(8);
    	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.LevelState);
      stream.WriteByte(16);
    	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.StateEndTm);
      stream.WriteByte(24);
    	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.FightResult);
      stream.WriteByte(32);
    	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.SubState);
      if (instance.TeamResultList != null) {
        foreach (var element_HuaShanTeamResultInfo in instance.TeamResultList) {
          stream.WriteByte(42);
          // Each element is first serialized into the scratch stream, because its byte count must
          // be written before its bytes. SetLength(0) drops the previous element's bytes. An
          // element of 6 bytes is written as 42, 6, then those six bytes.
          msField.SetLength(0);
          cs.HuaShanTeamResultInfo.Serialize(msField, element_HuaShanTeamResultInfo);
      	  uint msFieldLength = (uint)msField.Length;
      	  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
      	  msField.WriteTo(stream);
        }
      }

      // Field 6 is written between the two lists, which keeps the output in ascending field number
      // order.
      stream.WriteByte(48);
    	SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.ArenaPosStateType);
      if (instance.ArenaInfoList != null) {
        foreach (var element_HuaShanArenaInfo in instance.ArenaInfoList) {
          stream.WriteByte(58);
          msField.SetLength(0);
          cs.HuaShanArenaInfo.Serialize(msField, element_HuaShanArenaInfo);
      	  uint msFieldLength = (uint)msField.Length;
      	  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msFieldLength);
      	  msField.WriteTo(stream);
        }
      }
      
    }
      
      stack.Push(msField);
    }

    /// <summary>
    /// Serializes into a fresh MemoryStream and copies out its bytes, with no length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(cs.CSHuaShanComptStateNotify instance) {
      using(var ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }


    /// <summary>
    /// The message is built in full first so its byte count is known, then written as a varint
    /// ahead of the bytes; this is the form DeserializeLengthDelimited reads.
    /// </summary>
    [pb::DebuggerNonUserCodeAttribute]
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, cs.CSHuaShanComptStateNotify instance) {
    	byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }


    #endregion
  }
  
}

#endregion

#pragma warning restore 1591, 0612, 3021
