/*
 * Decodes and encodes a response made of RetCode (field 1, varint) and a repeated list of
 * DailyLevelBaseInfo messages (field 2, length-delimited). Each instance keeps its own pool of
 * DailyLevelBaseInfo objects, filled with 50 at construction. Decoding draws list elements from
 * that pool instead of allocating, and Clear cleans each element and puts it back in the pool. To
 * reuse an instance safely, call Clear before decoding into it again, because decoding only
 * appends to the list. Serialize writes each element with a length prefix computed through a
 * pooled scratch MemoryStream.
 */
#pragma warning disable 1591, 0612, 3021
using System;
using c_indie = global::cs;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace cs
{
    public class CSQueryDailyLevelBaseInfoRes
    {
        /// <summary>
        /// Per-instance pool of spare elements, not shared between responses. It starts at 50
        /// entries but can grow past that, because ReturnDailyLevelBaseInfoListElement adds without
        /// a cap.
        /// </summary>
        public List<DailyLevelBaseInfo> DailyLevelBaseInfoListCacheList = new List<DailyLevelBaseInfo>( 50 );

        /// <summary>
        /// The list and pool must exist before Clear runs. Clear on the fresh empty list returns
        /// nothing to the pool, which stays at 50.
        /// </summary>
        public CSQueryDailyLevelBaseInfoRes()
        {
            DailyLevelBaseInfoList = new List<DailyLevelBaseInfo>();
            InitAllCacheList();

            Clear();
        }

        public int RetCode { get; set; }

        public List<DailyLevelBaseInfo> DailyLevelBaseInfoList { get; set; }
    
        /// <summary>
        /// Each element is handed back to this instance's pool before the list is emptied, so later
        /// decodes reuse it. If the list is null, only RetCode is reset.
        /// </summary>
        public void Clear()
        {
            RetCode = 0;

            if( DailyLevelBaseInfoList != null )
            {
                for ( int i = 0; i < DailyLevelBaseInfoList.Count; i++ )
                {
                    DailyLevelBaseInfoList[ i ].Clear();
                    ReturnDailyLevelBaseInfoListElement( DailyLevelBaseInfoList[ i ] );
                }
                DailyLevelBaseInfoList.Clear();
            }
        }

        /// <summary>
        /// Drops whatever the pool held and refills it with exactly 50 new elements. Elements
        /// currently in DailyLevelBaseInfoList are not affected.
        /// </summary>
        public void InitAllCacheList()
        {
            DailyLevelBaseInfoListCacheList.Clear();
            for ( int i = 0; i < 50; i++ )
            {
                DailyLevelBaseInfoListCacheList.Add(new DailyLevelBaseInfo());
            }
            
        }

        /// <summary>
        /// Takes from the front of the pool, which shifts the remaining entries down. When the pool
        /// is empty, it allocates instead, so callers always get a non-null element.
        /// </summary>
        public DailyLevelBaseInfo GetFreeDailyLevelBaseInfoListElement()
        {
            DailyLevelBaseInfo msg = null;
            if ( DailyLevelBaseInfoListCacheList.Count > 0 )
            {
                msg = DailyLevelBaseInfoListCacheList[ 0 ];
                DailyLevelBaseInfoListCacheList.RemoveAt( 0 );
            }
            else
            {
                msg = new DailyLevelBaseInfo();
            }

            return msg;
        }

        /// <summary>
        /// Compares by reference so the same object cannot sit in the pool twice; a duplicate could
        /// otherwise be handed out to two list slots at once. The scan is linear in the pool size.
        /// An element not already present is cleared before it is added.
        /// </summary>
        public void ReturnDailyLevelBaseInfoListElement( DailyLevelBaseInfo element )
        {
            bool isExit = false;
            for ( int i = 0; i < DailyLevelBaseInfoListCacheList.Count; i++ )
            {
                if( DailyLevelBaseInfoListCacheList[ i ] == element )
                {
                    isExit = true;
                    break;
                }
            }
            if( !isExit )
            {
                element.Clear();
                DailyLevelBaseInfoListCacheList.Add( element );
            }
        }

		#region SilentOrbit

        /// <summary>
        /// On threads other than the one that first initialized the class, this starts as null;
        /// Serialize allocates one when needed.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();

        static public CSQueryDailyLevelBaseInfoRes Deserialize(global::System.IO.Stream stream)
        {
            CSQueryDailyLevelBaseInfoRes instance = new CSQueryDailyLevelBaseInfoRes();
            Deserialize(stream, instance);
            return instance;
        }

        static public CSQueryDailyLevelBaseInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CSQueryDailyLevelBaseInfoRes instance = new CSQueryDailyLevelBaseInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        static public CSQueryDailyLevelBaseInfoRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CSQueryDailyLevelBaseInfoRes instance = new CSQueryDailyLevelBaseInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        static public CSQueryDailyLevelBaseInfoRes Deserialize(byte[] buffer)
        {
            var instance = new CSQueryDailyLevelBaseInfoRes();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        static public CSQueryDailyLevelBaseInfoRes Deserialize(byte[] buffer, CSQueryDailyLevelBaseInfoRes instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Entries are appended, never replaced, so decoding into an instance that still holds
        /// elements keeps the old ones in front. RetCode uses last-one-wins. Reading stops only at
        /// end of stream.
        /// </summary>
        static public CSQueryDailyLevelBaseInfoRes Deserialize(global::System.IO.Stream stream, CSQueryDailyLevelBaseInfoRes instance)
        {
            if( instance.DailyLevelBaseInfoList == null )
            {
                instance.DailyLevelBaseInfoList = new List<DailyLevelBaseInfo>();
            }

            while (true)
            {
                int key = stream.ReadByte();
                if(key == -1)
                    break;
                switch (key)
                {
                    case 8:
						
                        instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 18 is field 2 with wire type 2 (2 << 3 | 2). Each occurrence is one list
                    // entry, read through its own length prefix so it stops at its own boundary.
                    // An entry that is not fully read raises an exception from inside that call,
                    // before anything is added.
                    case 18:
                        DailyLevelBaseInfo obj = instance.GetFreeDailyLevelBaseInfoListElement();
                        instance.DailyLevelBaseInfoList.Add(DailyLevelBaseInfo.DeserializeLengthDelimited(stream, obj));
						continue;

                    // Unknown fields are skipped by wire type so extra fields in newer messages
                    // are tolerated; field number 0 means the stream is out of step and is
                    // rejected.
                    default:
                        Key keyHeader = ProtocolParser.ReadKey((byte)key, stream);
                        uint field = keyHeader.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, keyHeader);
                        continue;
                }
            }

            return instance;
        }

        static public CSQueryDailyLevelBaseInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, CSQueryDailyLevelBaseInfoRes instance)
        {
            if( instance.DailyLevelBaseInfoList == null )
            {
                instance.DailyLevelBaseInfoList = new List<DailyLevelBaseInfo>();
            }

            // The limit is the body length plus the position right after the prefix. Every nested
            // entry inside must end at or before it, or the check after the loop throws.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                

                int key = stream.ReadByte();
                if(key == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (key)
                {
                    case 8:
						
                        instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        DailyLevelBaseInfo obj = instance.GetFreeDailyLevelBaseInfoListElement();
                        instance.DailyLevelBaseInfoList.Add(DailyLevelBaseInfo.DeserializeLengthDelimited(stream, obj));
						continue;

                    default:
                        Key keyHeader = ProtocolParser.ReadKey((byte)key, stream);
                        uint field = keyHeader.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, keyHeader);
                        continue;
                }
            }
            if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }

        static public CSQueryDailyLevelBaseInfoRes DeserializeLength(global::System.IO.Stream stream, int length, CSQueryDailyLevelBaseInfoRes instance)
        {
            if( instance.DailyLevelBaseInfoList == null )
            {
                instance.DailyLevelBaseInfoList = new List<DailyLevelBaseInfo>();
            }

            // Same field handling as the overloads above, bounded by a byte count from the caller
            // instead of a prefix.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int key = stream.ReadByte();
                if(key == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (key)
                {
                    case 8:
						
                        instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        DailyLevelBaseInfo obj = instance.GetFreeDailyLevelBaseInfoListElement();
                        instance.DailyLevelBaseInfoList.Add(DailyLevelBaseInfo.DeserializeLengthDelimited(stream, obj));
						continue;

                    default:
                        Key keyHeader = ProtocolParser.ReadKey((byte)key, stream);
                        uint field = keyHeader.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, keyHeader);
                        continue;
                }
            }
            if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }


        /// <summary>
        /// The scratch stream is needed because a nested message's length must be written before
        /// its bytes, and that length is only known after encoding. Example: an entry that encodes
        /// to 5 bytes comes out as 18, 5, then those 5 bytes. A null list writes only RetCode; an
        /// empty list writes nothing for field 2.
        /// </summary>
        static public void Serialize(global::System.IO.Stream stream, CSQueryDailyLevelBaseInfoRes instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            var ms = stack.Pop();

            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);

            if (instance.DailyLevelBaseInfoList != null)
            {
                
                foreach (DailyLevelBaseInfo item in instance.DailyLevelBaseInfoList)
                {
                    stream.WriteByte(18);
                    // Resetting the length discards the previous entry's bytes; without it, each
                    // prefix would include every earlier entry.
                    ms.SetLength(0L);
                    DailyLevelBaseInfo.Serialize(ms, item);
                    uint num = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, num);
                    ms.WriteTo(stream);
                }
            }
            // Pushing the stream back lets the next Serialize on this thread reuse it.
            stack.Push(ms);
        }

        	static public byte[] SerializeToBytes(CSQueryDailyLevelBaseInfoRes instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The whole message is encoded first so the outer prefix can carry its exact byte count.
        /// </summary>
        static public void SerializeLengthDelimited(global::System.IO.Stream stream, CSQueryDailyLevelBaseInfoRes instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
		#endregion
    }
	
}

#pragma warning restore 1591, 0612, 3021
