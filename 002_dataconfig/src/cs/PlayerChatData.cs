/*
 * Holds a player's chat history as protocol buffer messages and converts it to and from streams
 * and byte arrays through the SilentOrbit ProtocolParser helpers. PlayerChatData holds a list of
 * ChatData entries. Each ChatData pairs a ChatPlayerInfo with a list of ChatMsg entries, and each
 * ChatMsg is a receive time plus a text. Deserializing walks the key bytes and hands each nested
 * message to the child type's DeserializeLengthDelimited. The child objects are drawn from pools
 * of reusable instances held by the parent, and Clear puts them back. Serializing writes each
 * child into a per-thread scratch stream first, so its byte length can be written ahead of its
 * bytes.
 */
namespace cs
{
  using st = global::System.IO;
  using scg = global::System.Collections.Generic;
  
  /// <summary>
  /// Root message: field 1 is repeated and holds ChatData entries, each on the wire as a
  /// length-prefixed nested message.
  /// </summary>
  public class PlayerChatData
  {
    #region Members
    
    /// <summary>
    /// Each new PlayerChatData fills a pool of 50 ChatData, and each of those fills its own pool of
    /// 50 ChatMsg, so one construction allocates 50 ChatData and 2,500 ChatMsg up front.
    /// </summary>
    public PlayerChatData()
    {
	// The list must exist before Clear runs; the pool field needs no such step because its
	// initializer has already run when the constructor body starts.
	PlayerChatInfo = new global::System.Collections.Generic.List<PlayerChatData.ChatData>();
      InitAllCacheList();
      Clear();
    }
    
     /// <summary>
     /// Deserializing appends to this list, so a reused instance keeps its old entries unless Clear
     /// is called first.
     /// </summary>
     public System.Collections.Generic.List< PlayerChatData.ChatData> PlayerChatInfo{ get; set;}

      /// <summary>
      /// Resets each entry and hands it back to the pool before emptying the list, so the next
      /// deserialize can reuse those objects instead of allocating new ones.
      /// </summary>
      public void Clear()
      {
      if (PlayerChatInfo != null)
          {
              for (int i = 0; i < PlayerChatInfo.Count; i++)
              {
                  PlayerChatInfo[i].Clear();
                  // The entry stays in PlayerChatInfo until the list is cleared after the loop, so
                  // indexing stays valid while the loop runs.
                  ReturnPlayerChatInfoElement(PlayerChatInfo[i]);
              }

              PlayerChatInfo.Clear();
          }
      }
      /// <summary>
      /// Pool of spare ChatData objects; the capacity of 50 matches the fill count in
      /// InitAllCacheList, but returns can grow the pool past 50.
      /// </summary>
      public scg::List<PlayerChatData.ChatData> PlayerChatInfoCacheList = new System.Collections.Generic.List<cs.PlayerChatData.ChatData>(50 );
      /// <summary>
      /// Drops whatever the pool held and refills it with 50 fresh entries; the constructor calls
      /// it, and calling it again discards any returned objects.
      /// </summary>
      public void InitAllCacheList()
      {
          PlayerChatInfoCacheList.Clear();
          for (int i = 0; i < 50; i++)
          {
              PlayerChatInfoCacheList.Add(new PlayerChatData.ChatData());
          }
      }
      /// <summary>
      /// Hands out the first pooled entry, or a new one once the pool is empty, so callers always
      /// get a non-null object; handed-out entries are not tracked.
      /// </summary>
      public PlayerChatData.ChatData GetFreePlayerChatInfoElement()
      {
          PlayerChatData.ChatData element = null;
          if (PlayerChatInfoCacheList.Count > 0)
          {
              element = PlayerChatInfoCacheList[0];
              // Removing index 0 shifts the remaining pool entries down one place, a cost linear
              // in the pool size.
              PlayerChatInfoCacheList.RemoveAt(0);
          }
          else
          {
              element = new PlayerChatData.ChatData();
          }
          return element;
      }
      /// <summary>
      /// Checks for the same object by reference before adding, so returning an entry twice leaves
      /// a single copy in the pool; each return scans the whole pool.
      /// </summary>
      public void ReturnPlayerChatInfoElement(PlayerChatData.ChatData element)
      {
          bool isElementExist = false;
          for (int i = 0; i < PlayerChatInfoCacheList.Count; i++)
          {
              if (PlayerChatInfoCacheList[i] == element)
              {
                  isElementExist = true;
                  break;
              }
          }
          // The element is reset on return, so GetFree callers receive a cleared object whether it
          // came from the pool or was newly made.
          if (!isElementExist)
          {
              element.Clear();
              PlayerChatInfoCacheList.Add(element);
          }
      }
    #endregion
    #region Public static serializer methods
    
    /// <summary>
    /// Reads until the stream reports its end, so the stream must contain this one message and
    /// nothing after it.
    /// </summary>
    public static PlayerChatData Deserialize(st::Stream stream)
    {
      var instance = new PlayerChatData();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count before the message body and stops at that count, leaving any
    /// later data in the stream unread.
    /// </summary>
    public static PlayerChatData DeserializeLengthDelimited(st::Stream stream)
    {
      var instance = new PlayerChatData();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// The caller supplies the body length, which suits a container that has already read the
    /// length prefix itself.
    /// </summary>
    public static PlayerChatData DeserializeLength(st::Stream stream, int length)
    {
      var instance = new PlayerChatData();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Wraps the whole array in a MemoryStream that is disposed afterwards; the array must hold
    /// exactly one message without a length prefix.
    /// </summary>
    public static PlayerChatData Deserialize(byte[] buffer)
    {
      var instance = new PlayerChatData();
      using(var ms = new st::MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills the given instance rather than a new one; repeated entries are added after the ones it
    /// already holds.
    /// </summary>
    public static PlayerChatData Deserialize(byte[] buffer, PlayerChatData instance)
    {
      using(var ms = new st::MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Unlike the length-bounded forms, reaching the end of the stream here is the normal way out
    /// of the loop, not an error.
    /// </summary>
    public static PlayerChatData Deserialize(st::Stream stream, PlayerChatData instance)
    {
    // Recreates the list if a caller set it to null, since case 10 adds to it unconditionally.
    if(instance.PlayerChatInfo == null)
          instance.PlayerChatInfo = new global::System.Collections.Generic.List<PlayerChatData.ChatData>();

      while (true)
      {
        // Each field starts with a key whose low three bits are the wire type and whose higher
        // bits are the field number; known keys are matched on their single-byte form.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
            // Key 10 is field 1 with wire type 2 (length-delimited): a pooled ChatData is filled
            // from the nested bytes and appended.
            case 10:
              var value = instance.GetFreePlayerChatInfoElement();
              instance.PlayerChatInfo.Add(PlayerChatData.ChatData.DeserializeLengthDelimited(stream, value));
              break;      
          default:
            // Keys that do not match a known case go to the parser, which may read more key bytes
            // from the stream when the key is a multi-byte varint.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Field number 0 is never valid in protocol buffers, so a zero here means the reader
            // is out of step with the data.
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

 	  // Unknown fields are skipped according to their wire type, so data carrying extra fields
 	  // still loads.
 	  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }

      return instance;
    }

    /// <summary>
    /// Same field handling as Deserialize, but bounded by a length prefix instead of the stream's
    /// end.
    /// </summary>
    public static PlayerChatData DeserializeLengthDelimited(st::Stream stream, PlayerChatData instance)
    {
    if(instance.PlayerChatInfo == null)
      instance.PlayerChatInfo = new global::System.Collections.Generic.List<cs.PlayerChatData.ChatData>();
      // The length prefix is read first and then turned into an absolute end position; for example
      // a prefix of 5 read with the stream at position 20 gives a limit of 25.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
    limit += stream.Position;
      while(true)
      {
        // Stopping exactly at the limit is success; overshooting, say ending a field at 27 when
        // the limit is 25, means a nested length ran past this message and throws.
        if(stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

        int keyByte = stream.ReadByte();
        // Running out of stream before the limit means the message was cut short, so here it is an
        // error rather than a normal stop.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
            switch (keyByte)
        {
            case 10:
              var value = instance.GetFreePlayerChatInfoElement();
              instance.PlayerChatInfo.Add(PlayerChatData.ChatData.DeserializeLengthDelimited(stream, value));
              break;      
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

 	  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }

      return instance;
    }

    /// <summary>
    /// The limit is the current position plus the given length, so the stream must already be
    /// placed at the first key of the body.
    /// </summary>
    public static PlayerChatData DeserializeLength(st::Stream stream, int length, PlayerChatData instance)
    {
    if(instance.PlayerChatInfo == null)
      instance.PlayerChatInfo = new global::System.Collections.Generic.List<cs.PlayerChatData.ChatData>();
      long limit = stream.Position + length;
      while(true)
      {
        if(stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
            switch (keyByte)
        {
            case 10:
              var value = instance.GetFreePlayerChatInfoElement();
              instance.PlayerChatInfo.Add(PlayerChatData.ChatData.DeserializeLengthDelimited(stream, value));
              break;      
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

 	  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }

      return instance;
    }
      
    /// <summary>
    /// Writes each ChatData as key 0x0A, a varint byte count, and then the nested bytes.
    /// </summary>
    public static void Serialize(st::Stream stream, PlayerChatData instance)
    {
      // A thread-static field's initializer runs only for the first thread, so other threads see
      // null here and create their own scratch stack.
      if (stack == null) stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      var tmpStream = stack.Pop();
      
        if (instance.PlayerChatInfo != null)
        {
          foreach (var item in instance.PlayerChatInfo)
          {
            // The key byte goes straight to the output, but the body goes into the scratch stream,
            // because its length has to be written before it.
            stream.WriteByte(0xa);
            // Truncating the scratch stream lets one stream be reused for every item without
            // leftover bytes from the previous item.
            tmpStream.SetLength(0);
            PlayerChatData.ChatData.Serialize(tmpStream, item);
            // Measures the serialized child, for example 12 bytes, then writes that count as a
            // varint followed by the 12 bytes copied from the scratch stream.
            var size = (uint)tmpStream.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size );
            tmpStream.WriteTo(stream);
          }
        }
        
        // Returns the scratch stream to this thread's stack for the next Serialize call on the
        // same thread.
        stack.Push(tmpStream);
    }
    
    /// <summary>
    /// Serializes into a fresh in-memory stream and copies out its contents; the result has no
    /// length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(PlayerChatData instance)
    {
      using(var ms = new st::MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Builds the whole body as bytes first, since its length has to be known before the varint
    /// prefix can be written; DeserializeLengthDelimited reads this layout back.
    /// </summary>
    public static void SerializeLengthDelimited(st::Stream stream, PlayerChatData instance)
    {
      var data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    #endregion
    
    /// <summary>
    /// Each thread gets its own scratch stack, so concurrent serializers on different threads do
    /// not share scratch streams.
    /// </summary>
    [System.ThreadStaticAttribute]
    static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    
        
    #region Nested Message, Enum, Delegate
    /// <summary>
    /// Nested message with field 1 as a varint receive time and field 2 as a text.
    /// </summary>
    public class ChatMsg
    {
      #region Members
      
      public ChatMsg()
      {
        Clear();
      }
      
       public uint ReceiveTime{ get; set;}

   public string ChatMessage{ get; set;}

      /// <summary>
      /// Resets both fields to their defaults; pools call this when elements are returned.
      /// </summary>
      public void Clear()
      {
        ReceiveTime = 0;
        ChatMessage = "";
      }
      #endregion
      #region Public static serializer methods
      
      public static ChatMsg Deserialize(st::Stream stream)
      {
        var instance = new ChatMsg();
        Deserialize(stream, instance);
        return instance;
      }
      
      public static ChatMsg DeserializeLengthDelimited(st::Stream stream)
      {
        var instance = new ChatMsg();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }
      
      public static ChatMsg DeserializeLength(st::Stream stream, int length)
      {
        var instance = new ChatMsg();
        DeserializeLength(stream, length, instance);
        return instance;
      }
      
      public static ChatMsg Deserialize(byte[] buffer)
      {
        var instance = new ChatMsg();
        using(var ms = new st::MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }
      
      public static ChatMsg Deserialize(byte[] buffer, ChatMsg instance)
      {
        using(var ms = new st::MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }
      
      /// <summary>
      /// Key 8 is field 1 as a varint and key 18 is field 2 as a length-delimited string; a
      /// repeated field simply overwrites the earlier value.
      /// </summary>
      public static ChatMsg Deserialize(st::Stream stream, ChatMsg instance)
      {
        while (true)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            break;
          
          switch (keyByte)
          {
            case 8:
              instance.ReceiveTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              break;
            case 18:
              instance.ChatMessage = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              break;      
            default:
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
    
    	  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
          }
        }
    
        return instance;
      }

      /// <summary>
      /// The limit is computed the same way as in the parent type; an error in a nested string
      /// length shows up as "Read past max limit" or EndOfStreamException.
      /// </summary>
      public static ChatMsg DeserializeLengthDelimited(st::Stream stream, ChatMsg instance)
      {
        long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
        while(true)
        {
          if(stream.Position >= limit)
            if (stream.Position == limit)
              break;
            else
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
              switch (keyByte)
          {
            case 8:
              instance.ReceiveTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              break;
            case 18:
              instance.ChatMessage = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              break;      
            default:
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
    
    	  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
          }
        }
    
        return instance;
      }

      /// <summary>
      /// The caller-provided length bounds the read just as a prefix would.
      /// </summary>
      public static ChatMsg DeserializeLength(st::Stream stream, int length, ChatMsg instance)
      {
        long limit = stream.Position + length;
        while(true)
        {
          if(stream.Position >= limit)
            if (stream.Position == limit)
              break;
            else
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
              switch (keyByte)
          {
            case 8:
              instance.ReceiveTime = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              break;
            case 18:
              instance.ChatMessage = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              break;      
            default:
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
    
    	  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
          }
        }
    
        return instance;
      }
        
      /// <summary>
      /// Field 1 is written even when it is zero, so a serialized ChatMsg always has at least its
      /// key and a one-byte varint.
      /// </summary>
      public static void Serialize(st::Stream stream, ChatMsg instance)
      {
        if (stack == null) stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        var tmpStream = stack.Pop();
        
          // Key 0x08 marks field 1 with the varint wire type, and the receive time follows as a
          // varint.
          stream.WriteByte(0x8);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ReceiveTime);
          // A null text writes no field 2 at all, while an empty string still writes key 0x12 with
          // zero bytes, so after a round trip both read back as an empty string.
          if (instance.ChatMessage != null)
          {
            stream.WriteByte(0x12);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.ChatMessage) );
          }
          
          stack.Push(tmpStream);
      }
      
      public static byte[] SerializeToBytes(ChatMsg instance)
      {
        using(var ms = new st::MemoryStream())
        {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      
      public static void SerializeLengthDelimited(st::Stream stream, ChatMsg instance)
      {
        var data = SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
        stream.Write(data, 0, data.Length);
      }
      #endregion
      
      /// <summary>
      /// This nested class has its own thread-static stack, separate from the parent's.
      /// </summary>
      [System.ThreadStaticAttribute]
      static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
    
    /// <summary>
    /// Nested message: field 1 holds the ChatPlayerInfo and field 2 is a repeated list of ChatMsg,
    /// with ChatMsg objects reused through a pool in the same way as the parent.
    /// </summary>
    public class ChatData
    {
      #region Members
      
      /// <summary>
      /// Creates the content list before InitAllCacheList and Clear, because Clear walks that list.
      /// </summary>
      public ChatData()
      {
      ChatContent = new global::System.Collections.Generic.List<PlayerChatData.ChatMsg>();
        InitAllCacheList();
        Clear();
      }
      
       public ChatPlayerInfo BaseInfo{ get; set;}

       public System.Collections.Generic.List<PlayerChatData.ChatMsg> ChatContent{ get; set;}

      /// <summary>
      /// BaseInfo is reset in place rather than set to null, so the next deserialize can fill the
      /// same object.
      /// </summary>
      public void Clear()
      {
      if (BaseInfo != null)
            {
                BaseInfo.Clear();
            }

            if (ChatContent != null)
            {
                for (int i = 0; i < ChatContent.Count; i++)
                {
                    ChatContent[i].Clear();
                    ReturnChatContentElement(ChatContent[i]);
                }

                ChatContent.Clear();
            }
      }
      /// <summary>
      /// Pool of spare ChatMsg objects for this entry; it starts with 50, and returned items can
      /// make it larger.
      /// </summary>
      public scg::List<PlayerChatData.ChatMsg> ChatContentCacheList = new System.Collections.Generic.List<cs.PlayerChatData.ChatMsg>(50 );
      public void InitAllCacheList()
      {
          ChatContentCacheList.Clear();
          for (int i = 0; i < 50; i++)
          {
              ChatContentCacheList.Add(new PlayerChatData.ChatMsg());
          }
      }
      /// <summary>
      /// Same pooling scheme as the parent's GetFreePlayerChatInfoElement: takes the first pooled
      /// message, or allocates one when the pool is empty.
      /// </summary>
      public PlayerChatData.ChatMsg GetFreeChatContentElement()
      {
          PlayerChatData.ChatMsg element = null;
          if (ChatContentCacheList.Count > 0)
          {
              element = ChatContentCacheList[0];
              ChatContentCacheList.RemoveAt(0);
          }
          else
          {
              element = new PlayerChatData.ChatMsg();
          }
          return element;
      }
      /// <summary>
      /// Reference comparison stops the same message from being pooled twice; the element is
      /// cleared before it is stored.
      /// </summary>
      public void ReturnChatContentElement(PlayerChatData.ChatMsg element)
      {
          bool isElementExist = false;
          for (int i = 0; i < ChatContentCacheList.Count; i++)
          {
              if (ChatContentCacheList[i] == element)
              {
                  isElementExist = true;
                  break;
              }
          }
          if (!isElementExist)
          {
              element.Clear();
              ChatContentCacheList.Add(element);
          }
      }
      #endregion
      #region Public static serializer methods
      
      public static ChatData Deserialize(st::Stream stream)
      {
        var instance = new ChatData();
        Deserialize(stream, instance);
        return instance;
      }
      
      public static ChatData DeserializeLengthDelimited(st::Stream stream)
      {
        var instance = new ChatData();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }
      
      public static ChatData DeserializeLength(st::Stream stream, int length)
      {
        var instance = new ChatData();
        DeserializeLength(stream, length, instance);
        return instance;
      }
      
      public static ChatData Deserialize(byte[] buffer)
      {
        var instance = new ChatData();
        using(var ms = new st::MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }
      
      public static ChatData Deserialize(byte[] buffer, ChatData instance)
      {
        using(var ms = new st::MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }
      
      /// <summary>
      /// Reads until the end of the stream, so the stream must hold only this entry's body.
      /// </summary>
      public static ChatData Deserialize(st::Stream stream, ChatData instance)
      {
      if(instance.ChatContent == null)
            instance.ChatContent = new global::System.Collections.Generic.List<PlayerChatData.ChatMsg>();

        while (true)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            break;
          
          switch (keyByte)
          {
            case 10:
              // An existing BaseInfo is filled in place, so fields it already holds can remain if
              // the incoming data lacks them; otherwise a new one is read.
              if (instance.BaseInfo == null)
              instance.BaseInfo = cs.ChatPlayerInfo.DeserializeLengthDelimited(stream);
              else
              cs.ChatPlayerInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
              break;
              case 18:
              // Each occurrence of key 18 appends one message taken from the pool, so the list
              // keeps the order found on the wire.
              var value = instance.GetFreeChatContentElement();
              instance.ChatContent.Add(PlayerChatData.ChatMsg.DeserializeLengthDelimited(stream, value));
              break;      
            default:
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
    
    	  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
          }
        }
    
        return instance;
      }

      /// <summary>
      /// Bounded by a varint length prefix; this is the form the parent calls for each key-10
      /// entry.
      /// </summary>
      public static ChatData DeserializeLengthDelimited(st::Stream stream, ChatData instance)
      {
      if(instance.ChatContent == null)
        instance.ChatContent = new global::System.Collections.Generic.List<cs.PlayerChatData.ChatMsg>();
        long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
        while(true)
        {
          if(stream.Position >= limit)
            if (stream.Position == limit)
              break;
            else
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
              switch (keyByte)
          {
            case 10:
              if (instance.BaseInfo == null)
              instance.BaseInfo = cs.ChatPlayerInfo.DeserializeLengthDelimited(stream);
              else
              cs.ChatPlayerInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
              break;
              case 18:
              var value = instance.GetFreeChatContentElement();
              instance.ChatContent.Add(PlayerChatData.ChatMsg.DeserializeLengthDelimited(stream, value));
              break;      
            default:
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
    
    	  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
          }
        }
    
        return instance;
      }

      /// <summary>
      /// Same parsing as the other forms, but bounded by the supplied length rather than a prefix
      /// or the stream's end.
      /// </summary>
      public static ChatData DeserializeLength(st::Stream stream, int length, ChatData instance)
      {
      if(instance.ChatContent == null)
        instance.ChatContent = new global::System.Collections.Generic.List<cs.PlayerChatData.ChatMsg>();
        long limit = stream.Position + length;
        while(true)
        {
          if(stream.Position >= limit)
            if (stream.Position == limit)
              break;
            else
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new global::System.IO.EndOfStreamException();
              switch (keyByte)
          {
            case 10:
              if (instance.BaseInfo == null)
              instance.BaseInfo = cs.ChatPlayerInfo.DeserializeLengthDelimited(stream);
              else
              cs.ChatPlayerInfo.DeserializeLengthDelimited(stream, instance.BaseInfo);
              break;
              case 18:
              var value = instance.GetFreeChatContentElement();
              instance.ChatContent.Add(PlayerChatData.ChatMsg.DeserializeLengthDelimited(stream, value));
              break;      
            default:
              var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
    
    	  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
          }
        }
    
        return instance;
      }
        
      /// <summary>
      /// Writes BaseInfo first and then each ChatMsg, both length-prefixed through this class's own
      /// scratch stream.
      /// </summary>
      public static void Serialize(st::Stream stream, ChatData instance)
      {
        if (stack == null) stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        var tmpStream = stack.Pop();
        
          // A null BaseInfo writes no field 1 at all, and on reading back BaseInfo stays as it
          // was.
          if (instance.BaseInfo != null)
          {
            stream.WriteByte(0xa);
            tmpStream.SetLength(0);
            cs.ChatPlayerInfo.Serialize(tmpStream, instance.BaseInfo);
            var size = (uint)tmpStream.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size );
            tmpStream.WriteTo(stream);
          }
          // Each message is written with key 0x12, its varint length, and its bytes; the scratch
          // stream is truncated before each one.
          if (instance.ChatContent != null)
          {
            foreach (var item in instance.ChatContent)
            {
              stream.WriteByte(0x12);
              tmpStream.SetLength(0);
              PlayerChatData.ChatMsg.Serialize(tmpStream, item);
              var size = (uint)tmpStream.Length;
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size );
              tmpStream.WriteTo(stream);
            }
          }
        
        stack.Push(tmpStream);
      }
      
      public static byte[] SerializeToBytes(ChatData instance)
      {
        using(var ms = new st::MemoryStream())
        {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      
      /// <summary>
      /// Produces the length-prefixed layout that the parent's case 10 reads with
      /// DeserializeLengthDelimited.
      /// </summary>
      public static void SerializeLengthDelimited(st::Stream stream, ChatData instance)
      {
        var data = SerializeToBytes(instance);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
        stream.Write(data, 0, data.Length);
      }
      #endregion
      
      /// <summary>
      /// Separate from the parent's stack, so the parent's scratch stream, still being filled by
      /// this call, is not handed out again here.
      /// </summary>
      [System.ThreadStaticAttribute]
      static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
    #endregion
  }
}
