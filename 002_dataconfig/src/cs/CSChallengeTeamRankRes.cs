/*
 * Reads and writes a protobuf message that carries a uint result code (field 1) and a repeated
 * list of ChallengeTeamRankInfo entries (field 2), using the SilentOrbit ProtocolParser helpers.
 * Each instance keeps a pool of reusable ChallengeTeamRankInfo objects, filled with 50 entries at
 * construction. Decoding takes list entries from that pool, and Clear puts them back. The
 * Deserialize variants differ only in where a message ends: at end of stream, after a varint
 * length prefix, or after a length the caller passes in. Serialize writes each list entry through
 * a per-thread scratch MemoryStream so that the entry's byte length can be written before its
 * bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
  public class CSChallengeTeamRankRes
  {
    public uint RetCode { get; set; }

    public List<ChallengeTeamRankInfo> ChallengeTeamRank { get; set; }

    /// <summary>
    /// Pool of spare entries; the capacity of 50 matches the count that InitAllCacheList
    /// preallocates.
    /// </summary>
    public List<ChallengeTeamRankInfo> ChallengeTeamRankCacheList = new List<ChallengeTeamRankInfo>(50);   
    
    public CSChallengeTeamRankRes()
    {
      ChallengeTeamRank = new List<ChallengeTeamRankInfo>();

      // The pool is filled before Clear runs, and the list is still empty at this point, so Clear
      // only resets RetCode here.
      InitAllCacheList();
      
      Clear();
    }
    
    public void Clear()
    {
      RetCode = 0;
      if (ChallengeTeamRank != null)
      {
        for (var i = 0; i < ChallengeTeamRank.Count;i++)
        {
          ChallengeTeamRank[i].Clear();
          // Hands each entry back to the pool before the list is emptied, so the next decode can
          // reuse these objects instead of allocating new ones.
          ReturnChallengeTeamRankElement(ChallengeTeamRank[i]);
        }
        ChallengeTeamRank.Clear();
      }
    }

    /// <summary>
    /// 初始化对象池
    /// </summary>
    public void InitAllCacheList()
    {
        // Clearing first means a repeated call resets the pool to exactly 50 fresh entries rather
        // than adding 50 more.
        ChallengeTeamRankCacheList.Clear();
        for (var i = 0; i < 50; i++)
        {
          ChallengeTeamRankCacheList.Add(new ChallengeTeamRankInfo());
        }
    }

    /// <summary>
    /// 获取空的对象
    /// </summary>
    public ChallengeTeamRankInfo GetFreeChallengeTeamRankElement()
    {
      ChallengeTeamRankInfo element = null;
      // Takes entries from the front of the pool. When the pool is empty it allocates a new entry,
      // so decoding a list longer than the pool still works.
      if (ChallengeTeamRankCacheList.Count > 0)
      {
        element = ChallengeTeamRankCacheList[0];
        ChallengeTeamRankCacheList.RemoveAt(0);
      }
      else
      {
        element = new ChallengeTeamRankInfo();
      }
      return element;
    }

    /// <summary>
    /// 回收对象
    /// </summary>
    public void ReturnChallengeTeamRankElement(ChallengeTeamRankInfo element)
    {
      var canReturn = false;
      // Checks by reference so that an entry already in the pool is not added twice, which would
      // let two list slots share one object later.
      for (var i = 0; i < ChallengeTeamRankCacheList.Count;i++)
      {
        if (ChallengeTeamRankCacheList[i] == element)
        {
          canReturn = true;
          break;
        }
      }
      if (canReturn == false)
      {
        element.Clear();
        ChallengeTeamRankCacheList.Add(element);
      }
    }
    
    public static CSChallengeTeamRankRes Deserialize(Stream stream)
    {
      var instance = new CSChallengeTeamRankRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CSChallengeTeamRankRes DeserializeLengthDelimited(Stream stream)
    {
      CSChallengeTeamRankRes instance = new CSChallengeTeamRankRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CSChallengeTeamRankRes DeserializeLength(Stream stream, int length)
    {
      CSChallengeTeamRankRes instance = new CSChallengeTeamRankRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CSChallengeTeamRankRes Deserialize(byte[] buffer)
    {
      CSChallengeTeamRankRes instance = new CSChallengeTeamRankRes();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CSChallengeTeamRankRes Deserialize(byte[] buffer, CSChallengeTeamRankRes instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CSChallengeTeamRankRes Deserialize(Stream stream, CSChallengeTeamRankRes instance)
    {
      // Entries are appended to whatever the list already holds; this method does not call Clear
      // first.
      if(instance.ChallengeTeamRank == null)
        instance.ChallengeTeamRank = new List<ChallengeTeamRankInfo>();
      while (true)
      {
        int i = stream.ReadByte();
        // ReadByte returns -1 only at end of stream, which is the normal end of an unprefixed
        // message.
        if (i == -1)
          break;      
        switch (i)
        {
          // 8 is the tag byte for field 1 with wire type 0 (varint).
          case 8:
            instance.RetCode = ProtocolParser.ReadUInt32(stream);
            continue;
          // 18 is the tag byte for field 2 with wire type 2 (length-delimited), so each entry
          // carries its own length prefix.
          case 18:
            var element = instance.GetFreeChallengeTeamRankElement();
            instance.ChallengeTeamRank.Add(cs.ChallengeTeamRankInfo.DeserializeLengthDelimited(stream, element));
            continue;
          default:
            // Any other tag is decoded in full, which may read more bytes, and its value is
            // skipped, so fields this class does not know are ignored.
            Key key = ProtocolParser.ReadKey((byte)i, stream);
            uint field = key.Field;
            // A field number of 0 is never valid in protobuf, so this points to a corrupt or
            // misaligned stream.
            if (field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }

    public static CSChallengeTeamRankRes DeserializeLengthDelimited(Stream stream, CSChallengeTeamRankRes instance)
    {
      if(instance.ChallengeTeamRank == null)
        instance.ChallengeTeamRank = new List<ChallengeTeamRankInfo>();
      long limit = ProtocolParser.ReadUInt32(stream);
      // Turns the prefix into an absolute end position. For example, a prefix of 10 read when the
      // position becomes 1 gives a limit of 11.
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Landing exactly on the limit ends the message. Going past it means a field ran over
          // the message's declared length.
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int num = stream.ReadByte();
        // Inside a length-bounded message, end of stream before the limit means the data is
        // truncated.
        if (num == -1)
          throw new EndOfStreamException();
        switch (num)
        {
          case 8:
            instance.RetCode = ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            var element = instance.GetFreeChallengeTeamRankElement();
            instance.ChallengeTeamRank.Add(cs.ChallengeTeamRankInfo.DeserializeLengthDelimited(stream, element));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static CSChallengeTeamRankRes DeserializeLength(Stream stream, int length, CSChallengeTeamRankRes instance)
    {
      if(instance.ChallengeTeamRank == null)
        instance.ChallengeTeamRank = new List<ChallengeTeamRankInfo>();
      // Same bound as the prefixed form, except that the caller supplies the length and no prefix
      // is read.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new EndOfStreamException();
        switch (num)
        {
          case 8:
            instance.RetCode = ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            var element = instance.GetFreeChallengeTeamRankElement();
            instance.ChallengeTeamRank.Add(cs.ChallengeTeamRankInfo.DeserializeLengthDelimited(stream, element));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static void Serialize(Stream stream, CSChallengeTeamRankRes instance)
    {
      // A ThreadStatic initializer runs only on the first thread that touches the class, so on any
      // other thread the field starts as null.
      if (stack == null) stack = new ThreadUnsafeStack();
      var msInner = stack.Pop();
      // RetCode is always written, even when it is 0.
      stream.WriteByte(8);
      ProtocolParser.WriteUInt32(stream, instance.RetCode);
      if (instance.ChallengeTeamRank != null)
      {
        foreach (ChallengeTeamRankInfo challengeTeamRankInfo in instance.ChallengeTeamRank)
        {
          stream.WriteByte(18);
					// Resets the scratch stream for each entry so that its length reflects this
					// entry alone. For example, an entry of 5 bytes is written as 18, then 5, then
					// those 5 bytes.
					msInner.SetLength(0);
          cs.ChallengeTeamRankInfo.Serialize(msInner, challengeTeamRankInfo);
          uint n = (uint)msInner.Length;
          ProtocolParser.WriteUInt32(stream, n);
          msInner.WriteTo(stream);
        }
      }
      // Returns the scratch stream to the per-thread stack for the next Serialize call on this
      // thread.
      stack.Push(msInner);
    }
    
    public static byte[] SerializeToBytes(CSChallengeTeamRankRes instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
				// ToArray copies the bytes out before the using block disposes the MemoryStream.
				return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, CSChallengeTeamRankRes instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      // Writes the body length as a varint so that DeserializeLengthDelimited can find where the
      // message ends.
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    [ThreadStatic]
    static MemoryStreamStack stack = new ThreadUnsafeStack();
  }
  
}
