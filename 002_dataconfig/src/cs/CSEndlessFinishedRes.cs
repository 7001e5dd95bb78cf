/*
 * Holds a response message with a return code, success flag, score, ranking, a list of reward
 * items, a boss-wave flag and the next level's settings, and converts it to and from the protocol
 * buffer wire format using the SilentOrbit ProtocolParser. The Deserialize variants read tagged
 * fields into a new or existing instance, and Serialize writes them back out in field-number
 * order. Reward entries come from a per-instance pool: the constructor fills it with 50 objects,
 * deserialization takes from it, and Clear returns entries to it. Nested messages are serialized
 * into a reused memory stream first, so their length can be written before their bytes.
 */
namespace cs {
  public class CSEndlessFinishedRes {
    /// <summary>
    /// The order matters: the list must exist before Clear walks it, and the pool is filled before
    /// Clear runs. On a fresh instance the list is empty, so Clear returns nothing to the pool.
    /// </summary>
    public CSEndlessFinishedRes() {
      CurRewardInfoList = new global::System.Collections.Generic.List<CSEndlessFinishedRes.RewardInfo>();
      this.InitAllCacheList();
      Clear();
    }
    
    /// <summary>
    /// Encoded as a varint of the value cast to ulong, so a negative code is sign-extended. For
    /// example, -1 is written as 0xFFFFFFFFFFFFFFFF (ten varint bytes) and cast back to -1 when
    /// read.
    /// </summary>
    public int RetCode { get; set; }
    
    public bool IsSuccess { get; set; }
    
    /// <summary>
    /// 当前分数
    /// </summary>
    public ScoreInfo CurScoreInfo { get; set; }
    
    /// <summary>
    /// 当前排名
    /// </summary>
    public uint CurRanking { get; set; }
    
    /// <summary>
    /// 奖励列表
    /// </summary>
    public global::System.Collections.Generic.List<CSEndlessFinishedRes.RewardInfo> CurRewardInfoList { get; set; }
    
    /// <summary>
    /// 是否是Boss关
    /// </summary>
    public bool IsBossWave { get; set; }
    
    /// <summary>
    /// Written under key byte 58 (field 7, length-delimited) only when not null. Reading into an
    /// instance that already has one updates it in place.
    /// </summary>
    public SingleEndlessLevelConfig NextEndlessLevelInfo { get; set; }
    
    /// <summary>
    /// Nested score and level objects are cleared in place rather than set to null, so a later
    /// deserialization into this instance reuses them. Each reward entry is returned to the pool
    /// before the list is emptied, which lets the next read take them back out.
    /// </summary>
    public void Clear() {
      this.RetCode = (int)0;
      this.IsSuccess = (bool)false;
      if(this.CurScoreInfo != null)
      {
        this.CurScoreInfo.Clear();
      }
      this.CurRanking = (uint)0;
      if(this.CurRewardInfoList != null)
      {
        for(int i = 0; i < this.CurRewardInfoList.Count; i++)
        {
          this.CurRewardInfoList[i].Clear();
          this.ReturnCurRewardInfoListElement(this.CurRewardInfoList[i]);
        }
        this.CurRewardInfoList.Clear();
      }
      this.IsBossWave = (bool)false;
      if(this.NextEndlessLevelInfo != null)
      {
        this.NextEndlessLevelInfo.Clear();
      }
    }
    /// <summary>
    /// Pool of spare reward objects with room for 50. It can grow past 50 when more entries are
    /// returned than were taken from it.
    /// </summary>
    public global::System.Collections.Generic.List<CSEndlessFinishedRes.RewardInfo> CurRewardInfoListCacheList = new global::System.Collections.Generic.List<CSEndlessFinishedRes.RewardInfo>(50);
    
    /// <summary>
    /// Discards whatever the pool holds and refills it with exactly 50 new, zeroed entries.
    /// </summary>
    public void InitAllCacheList() {
      this.CurRewardInfoListCacheList.Clear();
      for(int i = 0; i < 50; i++)
      {
        this.CurRewardInfoListCacheList.Add(new CSEndlessFinishedRes.RewardInfo());
      }
    }
    
    /// <summary>
    /// Takes the first pooled entry; removing index 0 shifts the rest down. When the pool is empty,
    /// a new object is created instead. For example, reading 60 rewards uses the 50 pooled objects
    /// plus 10 new ones, and a later Clear returns all 60, leaving the pool at 60.
    /// </summary>
    public CSEndlessFinishedRes.RewardInfo GetFreeCurRewardInfoListElement() {
      CSEndlessFinishedRes.RewardInfo element_free = null;
      if(this.CurRewardInfoListCacheList.Count > 0)
      {
        element_free = this.CurRewardInfoListCacheList[0];
        this.CurRewardInfoListCacheList.RemoveAt(0);
      }
      else
      {
        element_free = new CSEndlessFinishedRes.RewardInfo();
      }
      return element_free;
    }
    
    /// <summary>
    /// A linear search compares by reference, so the same object is never pooled twice. An object
    /// not yet in the pool is zeroed before it is added.
    /// </summary>
    public void ReturnCurRewardInfoListElement(CSEndlessFinishedRes.RewardInfo element) {
      bool isExists = false;
      for(int i = 0; i < this.CurRewardInfoListCacheList.Count; i++)
      {
        if(this.CurRewardInfoListCacheList[i] == element)
        {
          isExists = true;
          break;
        }
      }
      if(!isExists)
      {
        element.Clear();
        this.CurRewardInfoListCacheList.Add(element);
      }
    }

    /// <summary>
    /// Helper: Deserialize(MemoryStream, CSEndlessFinishedRes)
    /// </summary>
    public static CSEndlessFinishedRes Deserialize(global::System.IO.Stream stream) {
      // Reads until the stream ends, so the stream must hold only this message.
      CSEndlessFinishedRes instance = new CSEndlessFinishedRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte-length prefix before the message body.
    /// </summary>
    public static CSEndlessFinishedRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CSEndlessFinishedRes instance = new CSEndlessFinishedRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads exactly the given number of bytes from the current position, with no prefix.
    /// </summary>
    public static CSEndlessFinishedRes DeserializeLength(global::System.IO.Stream stream, int length) {
      CSEndlessFinishedRes instance = new CSEndlessFinishedRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CSEndlessFinishedRes Deserialize(byte[] buffer) {
      CSEndlessFinishedRes instance = new CSEndlessFinishedRes();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills the caller's instance without clearing it first. Reward entries are appended to any
    /// already in the list, and fields missing from the input keep their earlier values, so call
    /// Clear first when the instance should be replaced.
    /// </summary>
    public static CSEndlessFinishedRes Deserialize(byte[] buffer, CSEndlessFinishedRes instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// The list is recreated if it is null, because the property is publicly settable and the
    /// reward case appends to it.
    /// </summary>
    public static CSEndlessFinishedRes Deserialize(global::System.IO.Stream stream, CSEndlessFinishedRes instance) {
      if(instance.CurRewardInfoList == null)
        instance.CurRewardInfoList = new global::System.Collections.Generic.List<CSEndlessFinishedRes.RewardInfo>();
      // Running out of bytes between fields is the normal end of the message here.
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Each case matches a one-byte protocol buffer key, (field number << 3) | wire type. For
        // example, 26 is field 3 with wire type 2 (length-delimited), and 32 is field 4 with wire
        // type 0 (varint).
        switch (keyByte) {
          case 8:
            instance.RetCode = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.IsSuccess = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          // A repeated field 3 merges into the existing score object instead of replacing it.
          case 26:
            if(instance.CurScoreInfo == null)
              instance.CurScoreInfo = ScoreInfo.DeserializeLengthDelimited(stream);
            else
              ScoreInfo.DeserializeLengthDelimited(stream, instance.CurScoreInfo);
            continue;
          case 32:
            instance.CurRanking = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 42:
            // Each occurrence of field 5 adds one reward, taken from the pool when possible and
            // filled from its own length-prefixed body.
            var element_free_0 = instance.GetFreeCurRewardInfoListElement();
            instance.CurRewardInfoList.Add(CSEndlessFinishedRes.RewardInfo.DeserializeLengthDelimited(stream, element_free_0));
            continue;
          case 48:
            instance.IsBossWave = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 58:
            if(instance.NextEndlessLevelInfo == null)
              instance.NextEndlessLevelInfo = SingleEndlessLevelConfig.DeserializeLengthDelimited(stream);
            else
              SingleEndlessLevelConfig.DeserializeLengthDelimited(stream, instance.NextEndlessLevelInfo);
            continue;
          // Any other byte starts a key that ReadKey parses fully, which may run past one byte.
          // That field is then skipped according to its wire type, so unknown fields are
          // tolerated. Field number 0 is never valid in the format, so it stops the read.
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Reads the varint length, then turns it into an absolute end position. For example, a prefix
    /// of 12 read when Position reaches 5 gives an end of 17. The stream must support Position.
    /// </summary>
    public static CSEndlessFinishedRes DeserializeLengthDelimited(global::System.IO.Stream stream, CSEndlessFinishedRes instance) {
      if(instance.CurRewardInfoList == null)
        instance.CurRewardInfoList = new global::System.Collections.Generic.List<CSEndlessFinishedRes.RewardInfo>();
      long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (true) {
        // Stopping exactly at the end position is the normal finish. Passing it means a field ran
        // over the message boundary, which throws.
        if (stream.Position >= length)
          if (stream.Position == length)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        int keyByte = stream.ReadByte();
        // Running out of bytes before the end position is an error here, unlike the plain stream
        // reader.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.RetCode = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.IsSuccess = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 26:
            if(instance.CurScoreInfo == null)
              instance.CurScoreInfo = ScoreInfo.DeserializeLengthDelimited(stream);
            else
              ScoreInfo.DeserializeLengthDelimited(stream, instance.CurScoreInfo);
            continue;
          case 32:
            instance.CurRanking = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 42:
            var element_free_1 = instance.GetFreeCurRewardInfoListElement();
            instance.CurRewardInfoList.Add(CSEndlessFinishedRes.RewardInfo.DeserializeLengthDelimited(stream, element_free_1));
            continue;
          case 48:
            instance.IsBossWave = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 58:
            if(instance.NextEndlessLevelInfo == null)
              instance.NextEndlessLevelInfo = SingleEndlessLevelConfig.DeserializeLengthDelimited(stream);
            else
              SingleEndlessLevelConfig.DeserializeLengthDelimited(stream, instance.NextEndlessLevelInfo);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    /// <summary>
    /// Same field handling as the prefixed reader, but the byte count comes from the caller. For
    /// example, a length of 4 with Position 10 ends reading at 14.
    /// </summary>
    public static CSEndlessFinishedRes DeserializeLength(global::System.IO.Stream stream, int length, CSEndlessFinishedRes instance) {
      if(instance.CurRewardInfoList == null)
        instance.CurRewardInfoList = new global::System.Collections.Generic.List<CSEndlessFinishedRes.RewardInfo>();
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.RetCode = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.IsSuccess = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 26:
            if(instance.CurScoreInfo == null)
              instance.CurScoreInfo = ScoreInfo.DeserializeLengthDelimited(stream);
            else
              ScoreInfo.DeserializeLengthDelimited(stream, instance.CurScoreInfo);
            continue;
          case 32:
            instance.CurRanking = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 42:
            var element_free_2 = instance.GetFreeCurRewardInfoListElement();
            instance.CurRewardInfoList.Add(CSEndlessFinishedRes.RewardInfo.DeserializeLengthDelimited(stream, element_free_2));
            continue;
          case 48:
            instance.IsBossWave = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 58:
            if(instance.NextEndlessLevelInfo == null)
              instance.NextEndlessLevelInfo = SingleEndlessLevelConfig.DeserializeLengthDelimited(stream);
            else
              SingleEndlessLevelConfig.DeserializeLengthDelimited(stream, instance.NextEndlessLevelInfo);
            continue;
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    /// <summary>
    /// A static initializer runs only once, so on any thread other than the first to touch the
    /// type, this field starts as null.
    /// </summary>
    [global::System.ThreadStatic]
    static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    
    public static void Serialize(global::System.IO.Stream stream, CSEndlessFinishedRes instance) {
      // Covers threads whose thread-static field was never initialized.
      if (stack == null)
        stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      // One pooled stream is shared by all nested fields in this call and reset to empty before
      // each use.
      var stackMemStream = stack.Pop();
      // Scalar fields are always written, even when zero or false. Only null nested objects and an
      // empty or null reward list are left out.
      stream.WriteByte((byte)8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
      stream.WriteByte((byte)16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsSuccess);
      if(instance.CurScoreInfo != null)
      {
        stream.WriteByte((byte)26);
        // Each nested message is written into the scratch stream first, because its byte length
        // must precede its bytes on the wire.
        stackMemStream.SetLength(0);
        ScoreInfo.Serialize(stackMemStream, instance.CurScoreInfo);
        // The measured length becomes the varint prefix that DeserializeLengthDelimited reads
        // back.
        uint curScoreInfoLength = (uint)stackMemStream.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, curScoreInfoLength);
        stackMemStream.WriteTo(stream);
      }
      stream.WriteByte((byte)32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.CurRanking);
      if(instance.CurRewardInfoList != null)
      {
        // Each reward is written as its own field-5 record, key 42 plus a length and a body, in
        // list order.
        foreach(var element in instance.CurRewardInfoList)
        {
          stream.WriteByte((byte)42);
          stackMemStream.SetLength(0);
          CSEndlessFinishedRes.RewardInfo.Serialize(stackMemStream, element);
          uint curRewardInfoListLength = (uint)stackMemStream.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, curRewardInfoListLength);
          stackMemStream.WriteTo(stream);
        }
      }
      stream.WriteByte((byte)48);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsBossWave);
      if(instance.NextEndlessLevelInfo != null)
      {
        stream.WriteByte((byte)58);
        stackMemStream.SetLength(0);
        SingleEndlessLevelConfig.Serialize(stackMemStream, instance.NextEndlessLevelInfo);
        uint nextEndlessLevelInfoLength = (uint)stackMemStream.Length;
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, nextEndlessLevelInfoLength);
        stackMemStream.WriteTo(stream);
      }
      // Returns the scratch stream so later calls on this thread can reuse it.
      stack.Push(stackMemStream);
    }
    
    /// <summary>
    /// Serializes into a fresh memory stream and copies out its contents.
    /// </summary>
    public static byte[] SerializeToBytes(CSEndlessFinishedRes instance) {
      using (var ms = new global::System.IO.MemoryStream()) {
        CSEndlessFinishedRes.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Builds the whole body first so its length is known. Then it writes that length as a varint,
    /// then the bytes, which is the layout DeserializeLengthDelimited expects.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSEndlessFinishedRes instance) {
      var arr = CSEndlessFinishedRes.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)arr.Length);
      stream.Write(arr, 0, arr.Length);
    }
    /// <summary>
    /// One reward entry: a goods id (field 1) and a count (field 2), both unsigned varints.
    /// </summary>
    public class RewardInfo {
      
      /// <summary>
      /// Starting from zero values means fields missing from the input read as 0.
      /// </summary>
      public RewardInfo() {
        this.Clear();
      }
      
      /// <summary>
      /// 物品ID
      /// </summary>
      public uint GoodsID { get; set; }
      
      /// <summary>
      /// 物品数量
      /// </summary>
      public uint GoodsNum { get; set; }
      
      /// <summary>
      /// Used both on reset and when an entry goes back into the parent's pool.
      /// </summary>
      public void Clear() {
        this.GoodsID = (uint)0;
        this.GoodsNum = (uint)0;
      }

      /// <summary>
      /// Helper: Deserialize(MemoryStream, CSEndlessFinishedRes.RewardInfo)
      /// </summary>
      public static CSEndlessFinishedRes.RewardInfo Deserialize(global::System.IO.Stream stream) {
        CSEndlessFinishedRes.RewardInfo instance = new CSEndlessFinishedRes.RewardInfo();
        CSEndlessFinishedRes.RewardInfo.Deserialize(stream, instance);
        return instance;
      }
      
      public static CSEndlessFinishedRes.RewardInfo DeserializeLengthDelimited(global::System.IO.Stream stream) {
        CSEndlessFinishedRes.RewardInfo instance = new CSEndlessFinishedRes.RewardInfo();
        CSEndlessFinishedRes.RewardInfo.DeserializeLengthDelimited(stream, instance);
        return instance;
      }
      
      public static CSEndlessFinishedRes.RewardInfo DeserializeLength(global::System.IO.Stream stream, int length) {
        CSEndlessFinishedRes.RewardInfo instance = new CSEndlessFinishedRes.RewardInfo();
        CSEndlessFinishedRes.RewardInfo.DeserializeLength(stream, length, instance);
        return instance;
      }
      
      public static CSEndlessFinishedRes.RewardInfo Deserialize(byte[] buffer) {
        CSEndlessFinishedRes.RewardInfo instance = new CSEndlessFinishedRes.RewardInfo();
        using (var ms = new global::System.IO.MemoryStream(buffer))
          CSEndlessFinishedRes.RewardInfo.Deserialize(ms, instance);
        return instance;
      }
      
      public static CSEndlessFinishedRes.RewardInfo Deserialize(byte[] buffer, CSEndlessFinishedRes.RewardInfo instance) {
        using (var ms = new global::System.IO.MemoryStream(buffer))
          CSEndlessFinishedRes.RewardInfo.Deserialize(ms, instance);
        return instance;
      }
      
      /// <summary>
      /// Reads keys until the stream ends. Key 8 is field 1 and key 16 is field 2, both varints.
      /// Other keys are skipped, and field 0 is rejected.
      /// </summary>
      public static CSEndlessFinishedRes.RewardInfo Deserialize(global::System.IO.Stream stream, CSEndlessFinishedRes.RewardInfo instance) {
        while (true) {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            break;
          switch (keyByte) {
            case 8:
              instance.GoodsID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.GoodsNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            default:
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        return instance;
      }
      
      /// <summary>
      /// The length prefix sets the end position. For example, prefix 5 read when Position reaches
      /// 20 stops reading at 25.
      /// </summary>
      public static CSEndlessFinishedRes.RewardInfo DeserializeLengthDelimited(global::System.IO.Stream stream, CSEndlessFinishedRes.RewardInfo instance) {
        long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        length += stream.Position;
        while (true) {
          // Stopping exactly at the end is normal, while overrunning it throws, so a damaged entry
          // cannot consume bytes that belong to the next parent field.
          if (stream.Position >= length)
            if (stream.Position == length)
              break;
            else
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (keyByte) {
            case 8:
              instance.GoodsID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.GoodsNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            default:
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        return instance;
      }
      
      /// <summary>
      /// Bounded by the caller's byte count instead of a prefix. Running out of bytes before the
      /// limit throws EndOfStreamException.
      /// </summary>
      public static CSEndlessFinishedRes.RewardInfo DeserializeLength(global::System.IO.Stream stream, int length, CSEndlessFinishedRes.RewardInfo instance) {
        long limit = stream.Position + length;
        while (true) {
          if (stream.Position >= limit)
            if (stream.Position == limit)
              break;
            else
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (keyByte) {
            case 8:
              instance.GoodsID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.GoodsNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            default:
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        return instance;
      }
      /// <summary>
      /// Null on threads other than the first, so Serialize checks it before use.
      /// </summary>
      [global::System.ThreadStatic]
      static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      
      /// <summary>
      /// Both fields are always written. For example, GoodsID 1001 and GoodsNum 3 produce the bytes
      /// 08 E9 07 10 03, since 1001 splits into varint bytes 0xE9 and 0x07.
      /// </summary>
      public static void Serialize(global::System.IO.Stream stream, CSEndlessFinishedRes.RewardInfo instance) {
        if (stack == null)
          stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        var stackMemStream = stack.Pop();
        stream.WriteByte((byte)8);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.GoodsID);
        stream.WriteByte((byte)16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.GoodsNum);
        stack.Push(stackMemStream);
      }
      
      /// <summary>
      /// For the example above this returns those 5 bytes, which the parent writes after key 42 and
      /// a length of 5.
      /// </summary>
      public static byte[] SerializeToBytes(CSEndlessFinishedRes.RewardInfo instance) {
        using (var ms = new global::System.IO.MemoryStream()) {
          CSEndlessFinishedRes.RewardInfo.Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      
      /// <summary>
      /// Writes the body length as a varint, then the body, matching
      /// RewardInfo.DeserializeLengthDelimited.
      /// </summary>
      public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSEndlessFinishedRes.RewardInfo instance) {
        var arr = CSEndlessFinishedRes.RewardInfo.SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)arr.Length);
        stream.Write(arr, 0, arr.Length);
      }
    }
  }
}
