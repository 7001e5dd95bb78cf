/*
 * Holds one actor movement message (an actor ID, a speed, a position, an ordered list of path
 * points and an optional target ID) and converts it to and from the protocol buffer wire format
 * with the SilentOrbit ProtocolParser. Path points are Triple objects recycled through a
 * per-instance cache. Deserialization draws points from the cache and Clear hands them back, so
 * reusing one instance avoids new allocations for up to 50 points. Every Deserialize overload ends
 * in one of two loops: one reads to the end of the stream, the other stops at a byte limit.
 * Serialize writes each nested message through a thread-local scratch stream so it can be prefixed
 * with its length.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

namespace cs
{

    public class CSActorMovePathNotify
    {
        /// <summary>
        /// The list is created before InitAllCacheList fills the cache with 50 empty Triples. Clear
        /// then runs while ActorID, Pos and TargetActorID are still null, so a new instance has no
        /// nested messages and an empty path.
        /// </summary>
        public CSActorMovePathNotify() { PathList = new System.Collections.Generic.List<Triple>(); InitAllCacheList();Clear(); }
	
        /// <summary>
        /// Null until a deserialize call creates it. After that, Clear empties it in place rather
        /// than dropping it, and later reads fill the same object.
        /// </summary>
        private MyUint64 _ActorID = null;
        public MyUint64 ActorID
        {
            get { return _ActorID; }
            set { _ActorID = value; }
        }

        private int _Speed = default(int);
        public int Speed
        {
            get { return _Speed; }
            set { _Speed = value; }
        }

        private Triple _Pos = null;
        public Triple Pos
        {
            get { return _Pos; }
            set { _Pos = value; }
        }

        /// <summary>
        /// Pool of spare Triples for PathList, filled to 50 by InitAllCacheList. It can grow past
        /// 50 when more elements come back than were taken from it, because ReturnPathListElement
        /// refuses only elements already present.
        /// </summary>
        public System.Collections.Generic.List<Triple> PathListCacheList = new System.Collections.Generic.List<Triple>(50);
        
        private global::System.Collections.Generic.List<Triple> _PathList = null;
        public System.Collections.Generic.List<Triple> PathList
        {
            get { return _PathList; }
            set { _PathList = value; }
        }
	
        private MyUint64 _TargetActorID = null;
        public MyUint64 TargetActorID
        {
            get { return _TargetActorID; }
            set { _TargetActorID = value; }
        }

        /// <summary>
        /// Resets each field in place instead of replacing it, so nested objects survive for the
        /// next deserialize call to reuse.
        /// </summary>
        public void Clear()
        {
            if (ActorID != null)
            {
                ActorID.Clear();
            }
		
            this.Speed = 0;
		
            if (Pos != null)
            {
                Pos.Clear();
            }

            // Each path point goes back to the cache before the list is emptied; emptying the list
            // first would drop those Triples instead of recycling them.
            if (PathList != null)
            {
                for (int i = 0; i < PathList.Count; i++)
                {
                    PathList[i].Clear();
                    ReturnPathListElement(PathList[i]);
                }
                PathList.Clear();
            }
               
            if (TargetActorID != null)
            {
                TargetActorID.Clear();
            }
        }
        
        /// <summary>
        /// Discards whatever the cache held and refills it with exactly 50 fresh Triples; points
        /// currently in PathList are not touched.
        /// </summary>
        public void InitAllCacheList()
        {
            PathListCacheList.Clear();
            for (int i = 0; i < 50; ++i)
            {
                PathListCacheList.Add(new Triple());
            }
        }

        /// <summary>
        /// Takes from the front of the cache, so a full cache serves the first 50 path points and
        /// every point after that is a new Triple. The caller holds the element until it is handed
        /// back.
        /// </summary>
        public Triple GetFreePathListElement()
        {
            Triple freeElement = null;
            if (PathListCacheList.Count > 0)
            {
                freeElement = PathListCacheList[0];
                PathListCacheList.RemoveAt(0);
            }
            else
            {
                freeElement = new Triple();
            }

            return freeElement;
        }

        /// <summary>
        /// The scan compares references, not contents. The same Triple returned twice is stored
        /// once, while two distinct Triples with equal values are both kept. Each call costs one
        /// pass over the cache.
        /// </summary>
        public void ReturnPathListElement(Triple element)
        {
            bool bFind = false;
            for (int i = 0; i < PathListCacheList.Count; ++i)
            {
                if ((object)PathListCacheList[i] == (object)element)
                {
                    bFind = true;
                    break;
                }
            }

            if (bFind == false)
            {
                // Cleared here too, so a recycled element never carries old coordinates into the
                // next read.
                element.Clear();
                PathListCacheList.Add(element);
            }
        }

        /// <summary>
        /// Overloads without an instance build a new one and pass it on. The byte-array overloads
        /// wrap the buffer in a MemoryStream and read it to its end.
        /// </summary>
        public static CSActorMovePathNotify Deserialize(global::System.IO.Stream stream)
        {
            var instance = new CSActorMovePathNotify();
            Deserialize(stream, instance);
            return instance;
        }

        public static CSActorMovePathNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CSActorMovePathNotify instance = new CSActorMovePathNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSActorMovePathNotify DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CSActorMovePathNotify instance = new CSActorMovePathNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSActorMovePathNotify Deserialize(byte[] buffer)
        {
            var instance = new CSActorMovePathNotify();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance without clearing it first. Fields absent from the buffer keep
        /// their previous values, and path points are added after any already in PathList.
        /// </summary>
        public static CSActorMovePathNotify Deserialize(byte[] buffer, CSActorMovePathNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads fields until ReadByte reports the end of the stream, so the stream must hold one
        /// message and nothing after it. Each case byte is a protobuf key, field number times 8
        /// plus wire type: 10 is field 1 length-delimited, 16 is field 2 varint, and 26, 34 and 42
        /// are fields 3, 4 and 5, length-delimited. A field seen twice overwrites the earlier
        /// value, except PathList, which appends.
        /// </summary>
        public static CSActorMovePathNotify Deserialize(global::System.IO.Stream stream, CSActorMovePathNotify instance)
        {
            // Covers an instance whose PathList was set to null, since case 34 adds to the list
            // without checking it.
            if(instance.PathList == null)
                instance.PathList = new System.Collections.Generic.List<Triple>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                switch(keyByte){
                    case 10:
                        // The first ActorID creates a nested object; a later one deserializes into
                        // that object instead of replacing it.
                        if(instance.ActorID == null)
                        {
                            instance.ActorID = 
                            cs.MyUint64.DeserializeLengthDelimited(stream);
                            continue;
                        }
                        cs.MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
                        continue;
                    case 16:
                        // Reads a varint and truncates it to 32 bits, so a negative speed written
                        // as a sign-extended 64-bit varint comes back as the same negative int.
                        instance.Speed = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        if(instance.Pos == null) {
                            instance.Pos = Triple.DeserializeLengthDelimited(stream);
                            continue;
                        }
                        Triple.DeserializeLengthDelimited(stream, instance.Pos);
                        continue;
                    case 34:
                        // A repeated field arrives as one key per element, so each key 34 adds
                        // exactly one path point, taken from the cache and filled in place.
                        Triple pathListElement = instance.GetFreePathListElement();
                        instance.PathList.Add(cs.Triple.DeserializeLengthDelimited(stream,pathListElement));
                        continue;
                    case 42:
                        if(instance.TargetActorID == null)
                        {
                            instance.TargetActorID = 
                            cs.MyUint64.DeserializeLengthDelimited(stream);
                            continue;
                        }
                        cs.MyUint64.DeserializeLengthDelimited(stream, instance.TargetActorID);
                        continue;
                    // Any other key is decoded with ReadKey, which may read further key bytes, and
                    // its value is skipped. This includes a known field sent with a different wire
                    // type. Field number 0 cannot occur in valid data and stops the read.
                    default:
                    {
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        var field = key.Field;
                        if(field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                		
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
			

            return instance;
        }

        /// <summary>
        /// The length prefix is read as an unsigned varint and cast to int before it is used as a
        /// byte budget.
        /// </summary>
        public static CSActorMovePathNotify DeserializeLengthDelimited(global::System.IO.Stream stream, CSActorMovePathNotify instance)
        {
		    long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		    return DeserializeLength(stream, (int)length, instance);
        }

        /// <summary>
        /// Same field handling as the read-to-end loop, but bounded by the current position plus
        /// length. With position 5 and length 12 the limit is 17. Ending exactly at 17 succeeds,
        /// overshooting to 18 throws, and a stream ending before 17 throws EndOfStreamException.
        /// The stream must support Position.
        /// </summary>
        public static CSActorMovePathNotify DeserializeLength(global::System.IO.Stream stream, int length, CSActorMovePathNotify instance)
        {
           if(instance.PathList == null)
                instance.PathList = new System.Collections.Generic.List<Triple>();
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(keyByte){
                    case 10:
                        if(instance.ActorID == null)
                        {
                            instance.ActorID = 
                            cs.MyUint64.DeserializeLengthDelimited(stream);
                            continue;
                        }
                        cs.MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
                        continue;
                    case 16:
                        instance.Speed = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 26:
                        if(instance.Pos == null) {
                            instance.Pos = Triple.DeserializeLengthDelimited(stream);
                            continue;
                        }
                        Triple.DeserializeLengthDelimited(stream, instance.Pos);
                        continue;
                    case 34:
                        Triple pathListElement = instance.GetFreePathListElement();
                        instance.PathList.Add(cs.Triple.DeserializeLengthDelimited(stream,pathListElement));
                        continue;
                    case 42:
                        if(instance.TargetActorID == null)
                        {
                            instance.TargetActorID = 
                            cs.MyUint64.DeserializeLengthDelimited(stream);
                            continue;
                        }
                        cs.MyUint64.DeserializeLengthDelimited(stream, instance.TargetActorID);
                        continue;
                    default:
                    {
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        var field = key.Field;
                        if(field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                		
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
			

            return instance;
        }
		

        /// <summary>
        /// Writes fields in number order. ActorID and Pos are required and throw if null, Speed is
        /// written even when 0, each PathList element gets its own key 34, and TargetActorID is
        /// written only when set. Each nested message is first serialized into the scratch stream
        /// so its byte length can be written as a varint before its bytes are copied out.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CSActorMovePathNotify instance)
        {
            // A ThreadStatic field's initializer runs only for the thread that first touches the
            // class. Every other thread sees null here and creates its own stack.
            if (stack == null)
                stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var stackItem = stack.Pop();
		
            if(instance.ActorID == null)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("ActorID is required by the proto specification.");
            stream.WriteByte(10);
            // Emptying the scratch stream before each nested message keeps the previous message's
            // bytes out of this length.
            stackItem.SetLength(0);
            cs.MyUint64.Serialize(stackItem, instance.ActorID);
            var ActorID_stackLen = (uint)stackItem.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ActorID_stackLen);
            stackItem.WriteTo(stream);
            stream.WriteByte(16);
            // A negative speed is sign-extended to 64 bits and takes ten varint bytes. A speed of
            // 300 is written as key 16 followed by AC 02.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Speed);
            // When this throws, the ActorID and Speed bytes are already in the stream.
            if(instance.Pos == null)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Pos is required by the proto specification.");
            stream.WriteByte(26);
            stackItem.SetLength(0);
            Triple.Serialize(stackItem, instance.Pos);
            var Pos_stackLen = (uint)stackItem.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, Pos_stackLen);
            stackItem.WriteTo(stream);
            if (instance.PathList != null)
            {
                foreach(var pathListElements in instance.PathList)
                {
                    stream.WriteByte(34);
                    stackItem.SetLength(0);
                    Triple.Serialize(stackItem, pathListElements);
                    var PathList_stackLen = (uint)stackItem.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, PathList_stackLen);
                    stackItem.WriteTo(stream);
                }
            }
            if(instance.TargetActorID != null)
            {
                stream.WriteByte(42);
                stackItem.SetLength(0);
                cs.MyUint64.Serialize(stackItem, instance.TargetActorID);
                var TargetActorID_stackLen = (uint)stackItem.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, TargetActorID_stackLen);
                stackItem.WriteTo(stream);
            }

            // Returning the scratch stream lets later Serialize calls on this thread reuse it.
            stack.Push(stackItem);
        }
		
        /// <summary>
        /// Serializes into a fresh MemoryStream and copies its contents out, so the array holds the
        /// message without a length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(CSActorMovePathNotify instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Prefixes the message bytes with their count as a varint, the form
        /// DeserializeLengthDelimited reads back. A 7-byte message gets the single prefix byte 07.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSActorMovePathNotify instance)
        {
            var bytes = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
	

        /// <summary>
        /// Scratch streams for Serialize, one stack per thread, so serializers on different threads
        /// use different stacks.
        /// </summary>
        [global::System.ThreadStatic]
        static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
