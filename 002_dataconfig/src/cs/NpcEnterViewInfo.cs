/*
 * Carries one entity entering view (identifiers, position, direction, scale, speed, attribute and
 * buff lists) and converts it to and from the protocol buffers wire format. Each instance keeps
 * its own pools of AttrData and SingleBuffInfo objects, filled with 50 each at construction.
 * Parsing takes list elements from these pools and Clear hands them back, so an instance that is
 * cleared and parsed again reuses its element objects, and nested messages already present are
 * filled in place. Serialize requires ActorID, Direct and Pos, writes scalars always and other
 * messages only when not null, measuring each nested message in a per-thread scratch stream.
 */
using System;
using System.Collections.Generic;

namespace cs {
  /// <summary>
  ///场景广播实体信息
  /// </summary>
  public class NpcEnterViewInfo {
    /// <summary>
    /// The lists must exist before Clear runs; the cache lists are already built by their field
    /// initializers, which run before this body, and InitAllCacheList then fills them with 50 fresh
    /// objects each.
    /// </summary>
    public NpcEnterViewInfo() {
      AttrList = new List<AttrData>();
      Buff = new List<SingleBuffInfo>();
      InitAllCacheList();
      Clear();
    }

    public MyUint64 ActorID { get; set; }
    public uint NpcID { get; set; }
    public Triple Direct { get; set; }
    public Triple Pos { get; set; }

    /// <summary>
    ///npc移动速度 毫秒 / 1米
    /// </summary>
    public uint Speed { get; set; }
    public List<AttrData> AttrList { get; set; }
    public Triple Scale { get; set; }
    public MyUint64 MasterID { get; set; }
    public MyUint64 DoSkillUserID { get; set; }
    public List<SingleBuffInfo> Buff { get; set; }
    public bool IsBirth { get; set; }
    public uint CanPickTm { get; set; }
    public MyUint64 FactionID { get; set; }
    public string FactionName { get; set; }

    /// <summary>
    /// The capacity of 50 matches the initial fill, but a pool can grow past it, because elements
    /// allocated while a pool was empty are also returned here by Clear.
    /// </summary>
    public List<AttrData> AttrListCacheList = new List<AttrData>(50);
    public List<SingleBuffInfo> BuffCacheList = new List<SingleBuffInfo>(50);

    /// <summary>
    /// Resets scalars to zero and nested messages in place rather than setting them to null, so the
    /// next parse can refill the same objects. FactionName becomes an empty string, not null, so a
    /// later Serialize still writes field 14 with zero length.
    /// </summary>
    public void Clear() {
      if (ActorID != null) ActorID.Clear();
      NpcID = 0;
      if (Direct != null) Direct.Clear();

      if (Pos != null) Pos.Clear();
      Speed = 0;
      // Each element is handed back to its pool before the list is emptied; emptying first would
      // drop the only references to those objects.
      if (AttrList != null) {
        for (int i = 0; i < AttrList.Count; i++) {
          AttrList[i].Clear();
          ReturnAttrListElement(AttrList[i]);
        }
        AttrList.Clear();
      }

      if (Scale != null) Scale.Clear();
      if (MasterID != null) MasterID.Clear();
      if (DoSkillUserID != null) DoSkillUserID.Clear();
      if (Buff != null) {
        for (int i = 0; i < Buff.Count; i++) {
          Buff[i].Clear();
          ReturnBuffElement(Buff[i]);
        }
        Buff.Clear();
      }
      IsBirth = false;
      CanPickTm = 0;
      if (FactionID != null) FactionID.Clear();
      FactionName = "";
    }

    /// <summary>
    /// Discards whatever the pools held and refills each with 50 new objects; elements still
    /// sitting in AttrList or Buff stay outside the pools until Clear returns them.
    /// </summary>
    public void InitAllCacheList() {
      AttrListCacheList.Clear();
      for (int j = 0; j < 50; j++) AttrListCacheList.Add(new AttrData());
      BuffCacheList.Clear();
      for (int j = 0; j < 50; j++) BuffCacheList.Add(new SingleBuffInfo());
    }

    /// <summary>
    /// Takes the first pooled element, or allocates a new one when the pool is empty. RemoveAt(0)
    /// shifts the remaining entries, so the cost grows with pool size.
    /// </summary>
    public AttrData GetFreeAttrListElement() {
      AttrData element = null;
      if (AttrListCacheList.Count > 0) {
        element = AttrListCacheList[0];
        AttrListCacheList.RemoveAt(0);
      }
      else {
        element = new AttrData();
      }
      return element;
    }

    /// <summary>
    /// Scans the pool by reference and skips an element already in it, so returning the same object
    /// twice cannot later hand it out to two list slots at once. The element is cleared before it
    /// is pooled.
    /// </summary>
    public void ReturnAttrListElement(AttrData element) {
      bool repeat = false;
      for (int i = 0; i < AttrListCacheList.Count; i++) {
        if (AttrListCacheList[i] == element) {
          repeat = true;
          break;
        }
      }
      if (!repeat) {
        element.Clear();
        AttrListCacheList.Add(element);
      }
    }

    /// <summary>
    /// Same pooling as GetFreeAttrListElement, drawing from the buff pool.
    /// </summary>
    public SingleBuffInfo GetFreeBuffElement() {
      SingleBuffInfo element = null;
      if (BuffCacheList.Count > 0) {
        element = BuffCacheList[0];
        BuffCacheList.RemoveAt(0);
      }
      else {
        element = new SingleBuffInfo();
      }
      return element;
    }

    /// <summary>
    /// Same reference check and reset as ReturnAttrListElement, for the buff pool.
    /// </summary>
    public void ReturnBuffElement(SingleBuffInfo element) {
      bool repeat = false;
      for (int i = 0; i < BuffCacheList.Count; i++) {
        if (BuffCacheList[i] == element) {
          repeat = true;
          break;
        }
      }
      if (!repeat) {
        element.Clear();
        BuffCacheList.Add(element);
      }
    }
    [System.ThreadStaticAttribute]
    private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

    /// <summary>
    /// Helper to deserialize a NpcEnterViewInfo
    /// </summary>
    public static NpcEnterViewInfo Deserialize(System.IO.Stream stream)
    {
      NpcEnterViewInfo instance = new NpcEnterViewInfo();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Helper to DeserializeLengthDelimited a NpcEnterViewInfo
    /// </summary>
    public static NpcEnterViewInfo DeserializeLengthDelimited(System.IO.Stream stream)
    {
      NpcEnterViewInfo instance = new NpcEnterViewInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Helper to DeserializeLength a NpcEnterViewInfo
    /// </summary>
    public static NpcEnterViewInfo DeserializeLength(System.IO.Stream stream, int length)
    {
      NpcEnterViewInfo instance = new NpcEnterViewInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Helper to Deserialize a NpcEnterViewInfo
    /// </summary>
    public static NpcEnterViewInfo Deserialize(byte[] buffer)
    {
      NpcEnterViewInfo instance = new NpcEnterViewInfo();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Helper to Deserialize a NpcEnterViewInfo
    /// </summary>
    public static NpcEnterViewInfo Deserialize(byte[] buffer, NpcEnterViewInfo instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Used to Deserialize object from stream.
    /// </summary>
    /// <param name="stream">
    /// Proto data input.
    /// </param>
    /// <param name="instance">
    /// Protobuf class to Deserialize into.
    /// </param>
    public static NpcEnterViewInfo Deserialize(System.IO.Stream stream, NpcEnterViewInfo instance)
    {
      // The list properties have public setters and may have been set to null, so they are
      // recreated before any element is added.
      if(instance.AttrList == null)
        instance.AttrList = new List<AttrData>();
      if(instance.Buff == null)
        instance.Buff = new List<SingleBuffInfo>();
      // Parses until end of stream. Tags 16, 40, 88 and 96 carry varints for fields 2, 5, 11 and
      // 12, while 10, 26, 34, 50, 58, 66, 74, 82, 106 and 114 carry length-delimited values for
      // fields 1, 3, 4, 6, 7, 8, 9, 10, 13 and 14 (field number times eight, plus wire type).
      while (true)
      {
        int field = stream.ReadByte();
        switch(field)
        {
          // End of input finishes the message: this break leaves the switch and the one after it
          // ends the loop.
          case -1:
            break;
            // A nested message is created only when absent; otherwise it is filled in place, so
            // the object kept from a previous parse is reused.
            case 10:
            if(instance.ActorID == null)
              instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
            else
              MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
            continue;
          case 16:
            
            instance.NpcID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            if(instance.Direct == null)
              instance.Direct = Triple.DeserializeLengthDelimited(stream);
            else
              Triple.DeserializeLengthDelimited(stream, instance.Direct);
            continue;
          case 34:
            if(instance.Pos == null)
              instance.Pos = Triple.DeserializeLengthDelimited(stream);
            else
              Triple.DeserializeLengthDelimited(stream, instance.Pos);
            continue;
          case 40:
            
            instance.Speed = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Field 6 is repeated: each occurrence takes a pooled element, fills it from its own
          // length-delimited block and appends it, so entries add to whatever the list already
          // holds; call Clear first when reusing an instance.
          case 50:
            // The local shares its type's name; the call below still binds to the static
            // AttrData.DeserializeLengthDelimited and passes the local as the instance to fill.
            var AttrData = instance.GetFreeAttrListElement();
            instance.AttrList.Add(AttrData.DeserializeLengthDelimited(stream, AttrData));
            continue;
          case 58:
            if(instance.Scale == null)
              instance.Scale = Triple.DeserializeLengthDelimited(stream);
            else
              Triple.DeserializeLengthDelimited(stream, instance.Scale);
            continue;
          case 66:
            if(instance.MasterID == null)
              instance.MasterID = MyUint64.DeserializeLengthDelimited(stream);
            else
              MyUint64.DeserializeLengthDelimited(stream, instance.MasterID);
            continue;
          case 74:
            if(instance.DoSkillUserID == null)
              instance.DoSkillUserID = MyUint64.DeserializeLengthDelimited(stream);
            else
              MyUint64.DeserializeLengthDelimited(stream, instance.DoSkillUserID);
            continue;
          // Field 10 is repeated the same way as field 6, drawing elements from the buff pool.
          case 82:
            var Buff = instance.GetFreeBuffElement();
            instance.Buff.Add(SingleBuffInfo.DeserializeLengthDelimited(stream, Buff));
            continue;
          // ReadBool reads the varint value of field 11.
          case 88:
            
            instance.IsBirth = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 96:
            
            instance.CanPickTm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 106:
            if(instance.FactionID == null)
              instance.FactionID = MyUint64.DeserializeLengthDelimited(stream);
            else
              MyUint64.DeserializeLengthDelimited(stream, instance.FactionID);
            continue;
          // Field 14 is a length-delimited UTF-8 string.
          case 114:
            
            instance.FactionName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          // Other keys, including ones longer than a byte, are decoded by ReadKey and skipped, so
          // unknown fields are ignored; field number 0 cannot occur in valid input and aborts the
          // parse.
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            switch (key.Field)
            {
              default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
              case 0:
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            continue;

        }
        break; // of for (;;)
      }

      return instance;
    }
    
    
    /// <summary>
    /// Helper to Deserialize a NpcEnterViewInfo
    /// </summary>
    public static NpcEnterViewInfo DeserializeLengthDelimited(System.IO.Stream stream, NpcEnterViewInfo instance)
    {
      if(instance.AttrList == null)
        instance.AttrList = new List<AttrData>();
      if(instance.Buff == null)
        instance.Buff = new List<SingleBuffInfo>();
      // The varint prefix gives the message length, counted from the position after the prefix: a
      // prefix of 40 read while the stream moves from 100 to 101 gives limit 141. The stream must
      // report Position.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (true)
      {
        // Parsing ends exactly on the limit; a position beyond it means a nested value ran past
        // the message boundary.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        
        int field = stream.ReadByte();
        switch(field)
        {
          // With a declared length, running out of input early means a truncated message.
          case -1:
            throw new System.IO.EndOfStreamException();
            case 10:
            if(instance.ActorID == null)
              instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
            else
              MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
            continue;
          case 16:
            
            instance.NpcID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            if(instance.Direct == null)
              instance.Direct = Triple.DeserializeLengthDelimited(stream);
            else
              Triple.DeserializeLengthDelimited(stream, instance.Direct);
            continue;
          case 34:
            if(instance.Pos == null)
              instance.Pos = Triple.DeserializeLengthDelimited(stream);
            else
              Triple.DeserializeLengthDelimited(stream, instance.Pos);
            continue;
          case 40:
            
            instance.Speed = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 50:
            // Each element's own length prefix keeps its parse inside its block, so the outer
            // limit check only runs between fields.
            var AttrData = instance.GetFreeAttrListElement();
            instance.AttrList.Add(AttrData.DeserializeLengthDelimited(stream, AttrData));
            continue;
          case 58:
            if(instance.Scale == null)
              instance.Scale = Triple.DeserializeLengthDelimited(stream);
            else
              Triple.DeserializeLengthDelimited(stream, instance.Scale);
            continue;
          case 66:
            if(instance.MasterID == null)
              instance.MasterID = MyUint64.DeserializeLengthDelimited(stream);
            else
              MyUint64.DeserializeLengthDelimited(stream, instance.MasterID);
            continue;
          case 74:
            if(instance.DoSkillUserID == null)
              instance.DoSkillUserID = MyUint64.DeserializeLengthDelimited(stream);
            else
              MyUint64.DeserializeLengthDelimited(stream, instance.DoSkillUserID);
            continue;
          case 82:
            var Buff = instance.GetFreeBuffElement();
            instance.Buff.Add(SingleBuffInfo.DeserializeLengthDelimited(stream, Buff));
            continue;
          case 88:
            
            instance.IsBirth = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 96:
            
            instance.CanPickTm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 106:
            if(instance.FactionID == null)
              instance.FactionID = MyUint64.DeserializeLengthDelimited(stream);
            else
              MyUint64.DeserializeLengthDelimited(stream, instance.FactionID);
            continue;
          case 114:
            
            instance.FactionName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            switch (key.Field)
            {
              default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
              case 0:
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            continue;

        }
        break; // of for (;;)
      }

      return instance;
    }

    /// <summary>
    /// Helper to Deserialize a NpcEnterViewInfo
    /// </summary>
    public static NpcEnterViewInfo DeserializeLength(System.IO.Stream stream, int length, NpcEnterViewInfo instance)
    {
      if(instance.AttrList == null)
        instance.AttrList = new List<AttrData>();
      if(instance.Buff == null)
        instance.Buff = new List<SingleBuffInfo>();
      // Same as the length-delimited form, but the caller supplies the byte count and the stream
      // must already sit on the first tag.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        
        int field = stream.ReadByte();
        switch(field)
        {
          case -1:
            throw new System.IO.EndOfStreamException();
            case 10:
            if(instance.ActorID == null)
              instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
            else
              MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
            continue;
          case 16:
            
            instance.NpcID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            if(instance.Direct == null)
              instance.Direct = Triple.DeserializeLengthDelimited(stream);
            else
              Triple.DeserializeLengthDelimited(stream, instance.Direct);
            continue;
          case 34:
            if(instance.Pos == null)
              instance.Pos = Triple.DeserializeLengthDelimited(stream);
            else
              Triple.DeserializeLengthDelimited(stream, instance.Pos);
            continue;
          case 40:
            
            instance.Speed = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 50:
            var AttrData = instance.GetFreeAttrListElement();
            instance.AttrList.Add(AttrData.DeserializeLengthDelimited(stream, AttrData));
            continue;
          case 58:
            if(instance.Scale == null)
              instance.Scale = Triple.DeserializeLengthDelimited(stream);
            else
              Triple.DeserializeLengthDelimited(stream, instance.Scale);
            continue;
          case 66:
            if(instance.MasterID == null)
              instance.MasterID = MyUint64.DeserializeLengthDelimited(stream);
            else
              MyUint64.DeserializeLengthDelimited(stream, instance.MasterID);
            continue;
          case 74:
            if(instance.DoSkillUserID == null)
              instance.DoSkillUserID = MyUint64.DeserializeLengthDelimited(stream);
            else
              MyUint64.DeserializeLengthDelimited(stream, instance.DoSkillUserID);
            continue;
          case 82:
            var Buff = instance.GetFreeBuffElement();
            instance.Buff.Add(SingleBuffInfo.DeserializeLengthDelimited(stream, Buff));
            continue;
          case 88:
            
            instance.IsBirth = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 96:
            
            instance.CanPickTm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 106:
            if(instance.FactionID == null)
              instance.FactionID = MyUint64.DeserializeLengthDelimited(stream);
            else
              MyUint64.DeserializeLengthDelimited(stream, instance.FactionID);
            continue;
          case 114:
            
            instance.FactionName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            switch (key.Field)
            {
              default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
              case 0:
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            continue;

        }
        break; // of for (;;)
      }

      return instance;
    }

    /// <summary>
    /// Writes fields in field-number order into the target stream.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, NpcEnterViewInfo instance)
    {
      // The ThreadStatic initializer only ran on the first thread to touch the class, so other
      // threads build their own stack here.
      if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      // One scratch stream serves every nested field: each is reset with SetLength(0), filled,
      // measured and copied out before the next, and the stream goes back on the stack at the end.
      var msfield = stack.Pop();

      // ActorID, Direct and Pos are required; a null one throws instead of being omitted.
      if(instance.ActorID == null)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("ActorID is required by the proto specification.");
        stream.WriteByte((byte)(10));
      
      msfield.SetLength(0);
      // The nested message goes into the scratch stream rather than the target so its length is
      // known before anything past the tag reaches the target.
      MyUint64.Serialize(msfield, instance.ActorID);
      
      uint _ActorID_size = (uint)msfield.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _ActorID_size);
            msfield.WriteTo(stream);
      
        stream.WriteByte((byte)(16));
      
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.NpcID);
      
      if(instance.Direct == null)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Direct is required by the proto specification.");
        stream.WriteByte((byte)(26));
      
      msfield.SetLength(0);
      Triple.Serialize(msfield, instance.Direct);
      
      // The byte count goes out as a varint before the content: a Triple that serializes to 15
      // bytes is written as 26, 15, then those 15 bytes.
      uint _Direct_size = (uint)msfield.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _Direct_size);
            msfield.WriteTo(stream);
      
      if(instance.Pos == null)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Pos is required by the proto specification.");
        stream.WriteByte((byte)(34));
      
      msfield.SetLength(0);
      Triple.Serialize(msfield, instance.Pos);
      
      uint _Pos_size = (uint)msfield.Length;
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _Pos_size);
            msfield.WriteTo(stream);
      
        // Scalars are written even when zero, so every encoded message carries fields 2, 5, 11 and
        // 12.
        stream.WriteByte((byte)(40));
      
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Speed);
      // Each element becomes its own field 6 entry with tag and length, matching how the parser
      // appends one element per occurrence; an empty list writes nothing.
      if(instance.AttrList != null)
      {
        foreach(var entitem in instance.AttrList)
        {
          stream.WriteByte((byte)(50));
          
          msfield.SetLength(0);
          AttrData.Serialize(msfield, entitem);
          
          uint _AttrList_size = (uint)msfield.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _AttrList_size);
          msfield.WriteTo(stream);
        }
      }
      // Scale, MasterID, DoSkillUserID and FactionID are optional: a null one is left out
      // entirely, and parsing that output into an existing instance keeps whatever that instance
      // already held there.
      if(instance.Scale != null)
      {
        stream.WriteByte((byte)(58));
        
        msfield.SetLength(0);
        Triple.Serialize(msfield, instance.Scale);
        
        uint _Scale_size = (uint)msfield.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _Scale_size);
                msfield.WriteTo(stream);
      }
      if(instance.MasterID != null)
      {
        stream.WriteByte((byte)(66));
        
        msfield.SetLength(0);
        MyUint64.Serialize(msfield, instance.MasterID);
        
        uint _MasterID_size = (uint)msfield.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _MasterID_size);
                msfield.WriteTo(stream);
      }
      if(instance.DoSkillUserID != null)
      {
        stream.WriteByte((byte)(74));
        
        msfield.SetLength(0);
        MyUint64.Serialize(msfield, instance.DoSkillUserID);
        
        uint _DoSkillUserID_size = (uint)msfield.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _DoSkillUserID_size);
                msfield.WriteTo(stream);
      }
      if(instance.Buff != null)
      {
        foreach(var entitem in instance.Buff)
        {
          stream.WriteByte((byte)(82));
          
          msfield.SetLength(0);
          SingleBuffInfo.Serialize(msfield, entitem);
          
          uint _Buff_size = (uint)msfield.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _Buff_size);
          msfield.WriteTo(stream);
        }
      }
        // IsBirth and CanPickTm follow the two lists as fields 11 and 12, keeping field-number
        // order.
        stream.WriteByte((byte)(88));
      
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsBirth);
      
        stream.WriteByte((byte)(96));
      
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.CanPickTm);
      
      if(instance.FactionID != null)
      {
        stream.WriteByte((byte)(106));
        
        msfield.SetLength(0);
        MyUint64.Serialize(msfield, instance.FactionID);
        
        uint _FactionID_size = (uint)msfield.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _FactionID_size);
                msfield.WriteTo(stream);
      }
      // WriteBytes emits the UTF-8 bytes as a length-delimited value under tag 114.
      if(instance.FactionName != null)
      {
        stream.WriteByte((byte)(114));
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.FactionName));
      }

      stack.Push(msfield);
    }

    /// <summary>
    /// Buffers the whole message so the caller gets a byte array whose length is the encoded size.
    /// </summary>
    public static byte[] SerializeToBytes(NpcEnterViewInfo instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, NpcEnterViewInfo instance)
    {
      // The message is serialized to an array first because its length must be written as a varint
      // before the content, which is the prefix DeserializeLengthDelimited reads back.
      byte[] data = NpcEnterViewInfo.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
