/*
 * Defines a ranking record and its nested sub-records, each able to read and write itself in the
 * Protocol Buffers wire format through SilentOrbit's ProtocolParser. RankInfo holds a rank
 * position and a rank value, plus optional nested messages: a ScoreInfo, a role summary, a faction
 * summary, a challenge team, and two records that each pair two role summaries. Every message
 * class has the same shape: Clear resets its fields; three stream readers differ only in how they
 * find the end of the message; and Serialize writes fields in field-number order. Serialize stages
 * each nested message in a per-thread scratch MemoryStream so that the message's byte length can
 * be written before its bytes. Readers match the one-byte key of each known field and skip any
 * other field. ChallengeTeamInfo also keeps a pool of member objects that its readers draw from
 * and its Clear returns to.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;


namespace cs
{
    /// <summary>
    /// Top-level ranking entry. The constructor runs Clear, which only zeroes the two numeric
    /// fields because every nested reference starts out null. A freshly built instance therefore
    /// serializes to just four bytes: 8, 0, 40, 0, which are the keys and zero varints for Ranking
    /// and RankValue.
    /// </summary>
    public class RankInfo
    {
        public RankInfo ()
        {
            this.Clear ();
        }
        
        #region Ranking
        /// <summary>
        /// Field 1, a varint with key 8. Serialize writes it every time, so a zero value is sent
        /// explicitly rather than omitted.
        /// </summary>
        public uint Ranking { get; set; }
        
        #endregion
        
        #region ScoreInfo
        /// <summary>
        /// Field 2, length-delimited with key 18. It stays null until assigned or read from a
        /// stream, and while it is null Serialize leaves the field out entirely.
        /// </summary>
        public ScoreInfo ScoreInfo { get; set; }
        
        #endregion
        /// <summary>
        /// Summary of one role, carried as fields 1 through 9. RoleID is a nested message, RoleName
        /// and FactionName are UTF-8 strings, and the remaining fields are varints. RankInfo embeds
        /// one of these, and Affection and HomeLand each embed two.
        /// </summary>
        public class RoleBriefInfo
        {
            public RoleBriefInfo ()
            {
                this.Clear ();
            }
            
            #region RoleID
            /// <summary>
            /// Left null by the constructor, because Clear only resets an existing RoleID.
            /// Serialize omits field 1 until a caller assigns this or a reader creates it.
            /// </summary>
            public MyUint64 RoleID { get; set; }
            
            #endregion
            
            #region RoleName
            /// <summary>
            /// Clear sets this to the empty string rather than null. A cleared instance still
            /// writes field 2, as key 18 followed by a zero length byte.
            /// </summary>
            public string RoleName { get; set; }
            
            #endregion
            
            #region ModelID
            /// <summary>
            /// Field 3, read with ReadUInt32 and written with WriteUInt32, so it round-trips as an
            /// unsigned 32-bit varint.
            /// </summary>
            public uint ModelID { get; set; }
            
            #endregion
            
            #region Grade
            /// <summary>
            /// Field 4 with key 32, an unsigned varint. FactionBriefInfo.Grade, by contrast, is a
            /// signed int carried through a ulong cast.
            /// </summary>
            public uint Grade { get; set; }
            
            #endregion
            
            #region WeaponID
            public uint WeaponID { get; set; }
            
            #endregion
            
            #region FactionName
            /// <summary>
            /// Field 6 with key 50, a second UTF-8 string. Like RoleName it is emptied rather than
            /// nulled by Clear, so it is written as a zero-length string after a reset.
            /// </summary>
            public string FactionName { get; set; }
            
            #endregion
            
            #region Fighting
            /// <summary>
            /// Signed, but carried as an unsigned 64-bit varint: Serialize casts it to ulong and
            /// the readers cast the read ulong back to int. For -1, the ulong cast sets all 64
            /// bits, which are written as ten varint bytes; the read-back cast to int truncates to
            /// the low 32 bits and yields -1 again.
            /// </summary>
            public int Fighting { get; set; }
            
            #endregion
            
            #region HonorTitle
            /// <summary>
            /// Field 8 with key 64, encoded through the same int-to-ulong round trip as Fighting.
            /// </summary>
            public int HonorTitle { get; set; }
            
            #endregion
            
            #region Vip
            /// <summary>
            /// Field 9 with key 72, the highest field number in this record; it uses the same
            /// int-to-ulong encoding as Fighting.
            /// </summary>
            public int Vip { get; set; }
            
            #endregion
            /// <summary>
            /// Resets every field in place. RoleID is reset through its own Clear rather than
            /// replaced, so any caller holding that same MyUint64 reference sees it emptied too.
            /// </summary>
            public void Clear ()
            {
                if (this.RoleID != null) {
                    this.RoleID.Clear ();
                }
                this.RoleName = "";
                this.ModelID = 0;
                this.Grade = 0;
                this.WeaponID = 0;
                this.FactionName = "";
                this.Fighting = 0;
                this.HonorTitle = 0;
                this.Vip = 0;
            }
    
            /// <summary>
            /// Per-thread pool of scratch MemoryStreams, used by Serialize to measure nested
            /// messages before writing them. The initializer of a ThreadStatic field runs only on
            /// the thread that first touches the class, so every other thread finds this field
            /// null; that is why Serialize recreates it on demand. Because each thread has its own
            /// instance, the stack object is never shared between threads.
            /// </summary>
            [ThreadStatic]
            static MemoryStreamStack stack =  new ThreadUnsafeStack ();
    
            /// <summary>
            /// Reads a bare message body from the current position up to the end of the stream into
            /// a new instance. It fits only when the message occupies the rest of the stream.
            /// </summary>
            public static RoleBriefInfo Deserialize (Stream stream)
            {
                var instance = new RoleBriefInfo ();
                Deserialize (stream, instance);
                return instance;
            }
        
            /// <summary>
            /// Reads a varint length prefix and then exactly that many bytes of fields into a new
            /// instance, leaving the stream positioned just after the message.
            /// </summary>
            public static RoleBriefInfo DeserializeLengthDelimited (Stream stream)
            {
                RoleBriefInfo instance = new RoleBriefInfo ();
                DeserializeLengthDelimited (stream, instance);
                return instance;
            }
        
            /// <summary>
            /// Like the length-delimited reader, but the caller supplies the byte count. This fits
            /// when the length has already been consumed or is known from elsewhere.
            /// </summary>
            public static RoleBriefInfo DeserializeLength (Stream stream, int length)
            {
                RoleBriefInfo instance = new RoleBriefInfo ();
                DeserializeLength (stream, length, instance);
                return instance;
            }
        
            /// <summary>
            /// Wrapping the whole array in a MemoryStream makes the end-of-stream reader stop
            /// exactly at the end of the array.
            /// </summary>
            public static RoleBriefInfo Deserialize (byte[] buffer)
            {
                RoleBriefInfo instance = new RoleBriefInfo ();
                using (var ms = new MemoryStream (buffer)) {
                    Deserialize (ms, instance);
                }
                return instance;
            }
        
            /// <summary>
            /// Merges the array's fields into an existing instance. Fields absent from the bytes
            /// keep whatever value the instance already had, because Clear is not called first.
            /// </summary>
            public static RoleBriefInfo Deserialize (byte[] buffer, RoleBriefInfo instance)
            {
                using (var ms = new MemoryStream (buffer)) {
                    Deserialize (ms, instance);
                }
                return instance;
            }
        
            /// <summary>
            /// Loops one field at a time until ReadByte returns -1. Each key is matched as a single
            /// byte, (field number &lt;&lt; 3) | wire type, which works because every known field
            /// number is at most 15. For example, 10 is field 1 with wire type 2
            /// (length-delimited), and 24 is field 3 with wire type 0 (varint). Running out of
            /// stream between fields ends the message normally here, whereas the bounded readers
            /// treat it as an error.
            /// </summary>
            public static RoleBriefInfo Deserialize (Stream stream, RoleBriefInfo instance)
            {
                while (true) {
                    int keyByte = stream.ReadByte ();
                    if (keyByte == -1) {
                        break;
                    }
                    switch (keyByte) {
                    
                    case 10:
                        // An existing RoleID is filled in place instead of replaced, so repeated
                        // occurrences of field 1 merge into one object.
                        if (instance.RoleID == null) {
                            instance.RoleID = MyUint64.DeserializeLengthDelimited (stream);
                        } else {
                            MyUint64.DeserializeLengthDelimited (stream, instance.RoleID);
                        }
                        continue;
                    
                    case 18:
                        // Wire type 2: a varint byte count followed by that many bytes of text. If
                        // the key appears again later, the later value overwrites this one.
                        instance.RoleName = ProtocolParser.ReadString (stream);
                        continue;
                    
                    case 24:
                        instance.ModelID = ProtocolParser.ReadUInt32 (stream);
                        continue;
                    
                    case 32:
                        instance.Grade = ProtocolParser.ReadUInt32 (stream);
                        continue;
                    
                    case 40:
                        instance.WeaponID = ProtocolParser.ReadUInt32 (stream);
                        continue;
                    
                    case 50:
                        instance.FactionName = ProtocolParser.ReadString (stream);
                        continue;
                    
                    case 56:
                        // Read as a 64-bit varint and truncated to int, which is the inverse of
                        // the ulong cast Serialize uses for this field.
                        instance.Fighting = (int)ProtocolParser.ReadUInt64 (stream);
                        continue;
                    
                    case 64:
                        instance.HonorTitle = (int)ProtocolParser.ReadUInt64 (stream);
                        continue;
                    
                    case 72:
                        instance.Vip = (int)ProtocolParser.ReadUInt64 (stream);
                        continue;
                    }
                    // Any byte not matched above starts either an unknown field or a key too large
                    // for one byte. ReadKey finishes decoding the key from this first byte, and
                    // SkipKey then consumes the value according to its wire type, so unknown
                    // fields are dropped without failing.
                    var key = ProtocolParser.ReadKey ((byte)keyByte, stream);
                    uint field = key.Field;
                    // Field number 0 is not valid in the wire format, so a zero here means the
                    // stream is misaligned or the bytes are not this message.
                    if (field == 0) {
                        throw new ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey (stream, key);
                }
                
                return instance;
            }
            
            /// <summary>
            /// Reads the varint length prefix, then adds the position just after it to get an
            /// absolute end offset. For example, if a prefix of 20 is read at offset 5, Position
            /// becomes 6 and limit becomes 26, so the loop stops when Position reaches 26. The
            /// stream must support Position.
            /// </summary>
            public static RoleBriefInfo DeserializeLengthDelimited (Stream stream, RoleBriefInfo instance)
            {
                long limit = ProtocolParser.ReadUInt32 (stream);
                limit += stream.Position;
                while (true) {
                    // Stopping exactly at limit is the normal end. Being past it means the last
                    // value ran over the declared length, which is reported as an error rather
                    // than silently accepted.
                    if (stream.Position >= limit) {
                        if (stream.Position == limit) {
                            break;
                        } else {
                            throw new ProtocolBufferException ("Read past max limit");
                        }
                    }
                    int keyByte = stream.ReadByte ();
                    // Inside a bounded message, reaching end of stream before limit means the
                    // input was truncated, so it throws instead of returning a partial instance.
                    if (keyByte == -1) {
                        throw new System.IO.EndOfStreamException ();
                    }
                    switch (keyByte) {
                    
                    // Same key table as the end-of-stream reader. Only the loop bounds differ
                    // between the three readers.
                    case 10:
                        if (instance.RoleID == null) {
                            instance.RoleID = MyUint64.DeserializeLengthDelimited (stream);
                        } else {
                            MyUint64.DeserializeLengthDelimited (stream, instance.RoleID);
                        }
                        continue;
                    
                    case 18:
                        instance.RoleName = ProtocolParser.ReadString (stream);
                        continue;
                    
                    case 24:
                        instance.ModelID = ProtocolParser.ReadUInt32 (stream);
                        continue;
                    
                    case 32:
                        instance.Grade = ProtocolParser.ReadUInt32 (stream);
                        continue;
                    
                    case 40:
                        instance.WeaponID = ProtocolParser.ReadUInt32 (stream);
                        continue;
                    
                    case 50:
                        instance.FactionName = ProtocolParser.ReadString (stream);
                        continue;
                    
                    case 56:
                        instance.Fighting = (int)ProtocolParser.ReadUInt64 (stream);
                        continue;
                    
                    case 64:
                        instance.HonorTitle = (int)ProtocolParser.ReadUInt64 (stream);
                        continue;
                    
                    case 72:
                        instance.Vip = (int)ProtocolParser.ReadUInt64 (stream);
                        continue;
                    }
                    var key = ProtocolParser.ReadKey ((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0) {
                        throw new ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey (stream, key);
                }
                
                return instance;
            }
            
            /// <summary>
            /// Same bounded loop as the length-delimited reader, except that limit is the current
            /// position plus the given length and no prefix is read. A length of 0 reads nothing
            /// and returns the instance unchanged.
            /// </summary>
            public static RoleBriefInfo DeserializeLength (Stream stream, int length, RoleBriefInfo instance)
            {
                long limit = stream.Position + length;
                while (true) {
                    if (stream.Position >= limit) {
                        if (stream.Position == limit) {
                            break;
                        } else {
                            throw new ProtocolBufferException ("Read past max limit");
                        }
                    }
                    int keyByte = stream.ReadByte ();
                    if (keyByte == -1) {
                        throw new System.IO.EndOfStreamException ();
                    }
                    switch (keyByte) {
                    
                    case 10:
                        if (instance.RoleID == null) {
                            instance.RoleID = MyUint64.DeserializeLengthDelimited (stream);
                        } else {
                            MyUint64.DeserializeLengthDelimited (stream, instance.RoleID);
                        }
                        continue;
                    
                    case 18:
                        instance.RoleName = ProtocolParser.ReadString (stream);
                        continue;
                    
                    case 24:
                        instance.ModelID = ProtocolParser.ReadUInt32 (stream);
                        continue;
                    
                    case 32:
                        instance.Grade = ProtocolParser.ReadUInt32 (stream);
                        continue;
                    
                    case 40:
                        instance.WeaponID = ProtocolParser.ReadUInt32 (stream);
                        continue;
                    
                    case 50:
                        instance.FactionName = ProtocolParser.ReadString (stream);
                        continue;
                    
                    case 56:
                        instance.Fighting = (int)ProtocolParser.ReadUInt64 (stream);
                        continue;
                    
                    case 64:
                        instance.HonorTitle = (int)ProtocolParser.ReadUInt64 (stream);
                        continue;
                    
                    case 72:
                        instance.Vip = (int)ProtocolParser.ReadUInt64 (stream);
                        continue;
                    }
                    var key = ProtocolParser.ReadKey ((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0) {
                        throw new ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey (stream, key);
                }
                
                return instance;
            }
            
            /// <summary>
            /// Writes fields in ascending field order straight into stream. Varint fields are
            /// always written, even when zero; string and message fields are skipped only when
            /// null. A scratch stream is borrowed from this thread's stack for the nested RoleID
            /// and pushed back at the end.
            /// </summary>
            public static void Serialize (Stream stream, RankInfo.RoleBriefInfo instance)
            {
                // The ThreadStatic initializer ran on one thread only, and every other thread
                // starts with null, so this thread's stack is created on first use.
                if (stack == null) stack = new ThreadUnsafeStack ();
                var msSerialize = stack.Pop ();
                
                // A nested message needs its length before its bytes. RoleID is therefore
                // serialized into the scratch stream first; its length is then written as a
                // varint, and the scratch bytes are copied out with WriteTo.
                if (instance.RoleID != null) {
                    stream.WriteByte (10);
                    // Truncates the scratch stream, which may still hold bytes from an earlier
                    // use, so that its Length counts only this RoleID.
                    msSerialize.SetLength (0);
                    MyUint64.Serialize (msSerialize, instance.RoleID);
                    uint roleIDLength = (uint)msSerialize.Length;
                    ProtocolParser.WriteUInt32 (stream, roleIDLength);
                    msSerialize.WriteTo (stream);
                }
                
                if (instance.RoleName != null) {
                    stream.WriteByte (18);
                    // Encodes to UTF-8, and WriteBytes writes the byte count before the bytes. The
                    // count is of encoded bytes, not characters, so a name of two three-byte
                    // characters is written with a length of 6.
                    ProtocolParser.WriteBytes (stream, System.Text.Encoding.UTF8.GetBytes (instance.RoleName));
                }
                
                // Key 24 is field 3 as a varint. It is written unconditionally, so a ModelID of 0
                // still costs two bytes: 24 and 0.
                stream.WriteByte (24);
                ProtocolParser.WriteUInt32 (stream, instance.ModelID);
                
                stream.WriteByte (32);
                ProtocolParser.WriteUInt32 (stream, instance.Grade);
                
                stream.WriteByte (40);
                ProtocolParser.WriteUInt32 (stream, instance.WeaponID);
                
                if (instance.FactionName != null) {
                    stream.WriteByte (50);
                    ProtocolParser.WriteBytes (stream, System.Text.Encoding.UTF8.GetBytes (instance.FactionName));
                }
                
                stream.WriteByte (56);
                // Casts to ulong, so a negative value sign-extends and is written as ten varint
                // bytes rather than five.
                ProtocolParser.WriteUInt64 (stream, (ulong)instance.Fighting);
                
                stream.WriteByte (64);
                ProtocolParser.WriteUInt64 (stream, (ulong)instance.HonorTitle);
                
                stream.WriteByte (72);
                ProtocolParser.WriteUInt64 (stream, (ulong)instance.Vip);
                
                // Returns the scratch stream to this thread's stack so the next Serialize call on
                // the same thread can reuse it.
                stack.Push (msSerialize);
            }
            
            /// <summary>
            /// Serializes into a fresh MemoryStream and returns a copy of its contents via ToArray.
            /// The result carries no length prefix.
            /// </summary>
            public static byte[] SerializeToBytes (RoleBriefInfo instance)
            {
                using (var ms = new MemoryStream ()) {
                    Serialize (ms, instance);
                    return ms.ToArray ();
                }
            }

            /// <summary>
            /// Serializes to a separate array first, because the length prefix must be known before
            /// any body byte is written. A 12-byte body produces the single varint byte 12 followed
            /// by those 12 bytes.
            /// </summary>
            public static void SerializeLengthDelimited (Stream stream, RoleBriefInfo instance)
            {
                byte[] buffer = SerializeToBytes (instance);
                ProtocolParser.WriteUInt32 (stream, (uint)buffer.Length);
                stream.Write (buffer, 0, buffer.Length);
            }
        }
        
        #region RoleBrief
        /// <summary>
        /// Field 3 of RankInfo with key 26; null means absent. Affection and HomeLand reuse the
        /// same type for their two members.
        /// </summary>
        public RankInfo.RoleBriefInfo RoleBrief { get; set; }
        
        #endregion
        /// <summary>
        /// Summary of a faction: an ID message, two names and two signed counts, as fields 1 to 5.
        /// Unlike RoleBriefInfo, its Serialize rejects a null ID or a null name instead of omitting
        /// the field.
        /// </summary>
        public class FactionBriefInfo
        {
            public FactionBriefInfo ()
            {
                this.Clear ();
            }
            
            #region FactionID
            /// <summary>
            /// Starts out null, so Serialize throws on a freshly constructed instance until this is
            /// assigned or read from a stream.
            /// </summary>
            public MyUint64 FactionID { get; set; }
            
            #endregion
            
            #region Name
            public string Name { get; set; }
            
            #endregion
            
            #region LeaderName
            public string LeaderName { get; set; }
            
            #endregion
            
            #region Grade
            /// <summary>
            /// Field 4, a signed int written through an int-to-ulong cast and read back by
            /// truncation, like the RoleBriefInfo counters.
            /// </summary>
            public int Grade { get; set; }
            
            #endregion
            
            #region LeaderVip
            /// <summary>
            /// Field 5 with key 40, encoded the same way as Grade.
            /// </summary>
            public int LeaderVip { get; set; }
            
            #endregion
            /// <summary>
            /// Names become empty strings rather than null, so a cleared instance still passes the
            /// name checks in Serialize. FactionID is reset only if it exists, so an instance that
            /// never had one still fails the ID check.
            /// </summary>
            public void Clear ()
            {
                if (this.FactionID != null) {
                    this.FactionID.Clear ();
                }
                this.Name = "";
                this.LeaderName = "";
                this.Grade = 0;
                this.LeaderVip = 0;
            }
    
            [ThreadStatic]
            static MemoryStreamStack stack =  new ThreadUnsafeStack ();
    
            public static FactionBriefInfo Deserialize (Stream stream)
            {
                var instance = new FactionBriefInfo ();
                Deserialize (stream, instance);
                return instance;
            }
        
            public static FactionBriefInfo DeserializeLengthDelimited (Stream stream)
            {
                FactionBriefInfo instance = new FactionBriefInfo ();
                DeserializeLengthDelimited (stream, instance);
                return instance;
            }
        
            public static FactionBriefInfo DeserializeLength (Stream stream, int length)
            {
                FactionBriefInfo instance = new FactionBriefInfo ();
                DeserializeLength (stream, length, instance);
                return instance;
            }
        
            public static FactionBriefInfo Deserialize (byte[] buffer)
            {
                FactionBriefInfo instance = new FactionBriefInfo ();
                using (var ms = new MemoryStream (buffer)) {
                    Deserialize (ms, instance);
                }
                return instance;
            }
        
            public static FactionBriefInfo Deserialize (byte[] buffer, FactionBriefInfo instance)
            {
                using (var ms = new MemoryStream (buffer)) {
                    Deserialize (ms, instance);
                }
                return instance;
            }
        
            /// <summary>
            /// Same end-of-stream loop as in RoleBriefInfo. Here 26 is field 3 (length-delimited)
            /// for LeaderName, and 32 and 40 are varint fields 4 and 5.
            /// </summary>
            public static FactionBriefInfo Deserialize (Stream stream, FactionBriefInfo instance)
            {
                while (true) {
                    int keyByte = stream.ReadByte ();
                    if (keyByte == -1) {
                        break;
                    }
                    switch (keyByte) {
                    
                    case 10:
                        if (instance.FactionID == null) {
                            // The first occurrence creates the ID object; later occurrences are
                            // read into the same object.
                            instance.FactionID = MyUint64.DeserializeLengthDelimited (stream);
                        } else {
                            MyUint64.DeserializeLengthDelimited (stream, instance.FactionID);
                        }
                        continue;
                    
                    case 18:
                        instance.Name = ProtocolParser.ReadString (stream);
                        continue;
                    
                    case 26:
                        instance.LeaderName = ProtocolParser.ReadString (stream);
                        continue;
                    
                    case 32:
                        // Read as a 64-bit varint and truncated to int, matching the ulong cast in
                        // Serialize.
                        instance.Grade = (int)ProtocolParser.ReadUInt64 (stream);
                        continue;
                    
                    case 40:
                        instance.LeaderVip = (int)ProtocolParser.ReadUInt64 (stream);
                        continue;
                    }
                    var key = ProtocolParser.ReadKey ((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0) {
                        throw new ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey (stream, key);
                }
                
                return instance;
            }
            
            /// <summary>
            /// Bounded by a varint length prefix, as in RoleBriefInfo. A value that runs past the
            /// limit raises the read-past error, and an early end of stream raises
            /// EndOfStreamException.
            /// </summary>
            public static FactionBriefInfo DeserializeLengthDelimited (Stream stream, FactionBriefInfo instance)
            {
                long limit = ProtocolParser.ReadUInt32 (stream);
                limit += stream.Position;
                while (true) {
                    if (stream.Position >= limit) {
                        if (stream.Position == limit) {
                            break;
                        } else {
                            throw new ProtocolBufferException ("Read past max limit");
                        }
                    }
                    int keyByte = stream.ReadByte ();
                    if (keyByte == -1) {
                        throw new System.IO.EndOfStreamException ();
                    }
                    switch (keyByte) {
                    
                    case 10:
                        if (instance.FactionID == null) {
                            instance.FactionID = MyUint64.DeserializeLengthDelimited (stream);
                        } else {
                            MyUint64.DeserializeLengthDelimited (stream, instance.FactionID);
                        }
                        continue;
                    
                    case 18:
                        instance.Name = ProtocolParser.ReadString (stream);
                        continue;
                    
                    case 26:
                        instance.LeaderName = ProtocolParser.ReadString (stream);
                        continue;
                    
                    case 32:
                        instance.Grade = (int)ProtocolParser.ReadUInt64 (stream);
                        continue;
                    
                    case 40:
                        instance.LeaderVip = (int)ProtocolParser.ReadUInt64 (stream);
                        continue;
                    }
                    var key = ProtocolParser.ReadKey ((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0) {
                        throw new ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey (stream, key);
                }
                
                return instance;
            }
            
            /// <summary>
            /// Caller-supplied length instead of a prefix; otherwise the same field handling as the
            /// two readers above.
            /// </summary>
            public static FactionBriefInfo DeserializeLength (Stream stream, int length, FactionBriefInfo instance)
            {
                long limit = stream.Position + length;
                while (true) {
                    if (stream.Position >= limit) {
                        if (stream.Position == limit) {
                            break;
                        } else {
                            throw new ProtocolBufferException ("Read past max limit");
                        }
                    }
                    int keyByte = stream.ReadByte ();
                    if (keyByte == -1) {
                        throw new System.IO.EndOfStreamException ();
                    }
                    switch (keyByte) {
                    
                    case 10:
                        if (instance.FactionID == null) {
                            instance.FactionID = MyUint64.DeserializeLengthDelimited (stream);
                        } else {
                            MyUint64.DeserializeLengthDelimited (stream, instance.FactionID);
                        }
                        continue;
                    
                    case 18:
                        instance.Name = ProtocolParser.ReadString (stream);
                        continue;
                    
                    case 26:
                        instance.LeaderName = ProtocolParser.ReadString (stream);
                        continue;
                    
                    case 32:
                        instance.Grade = (int)ProtocolParser.ReadUInt64 (stream);
                        continue;
                    
                    case 40:
                        instance.LeaderVip = (int)ProtocolParser.ReadUInt64 (stream);
                        continue;
                    }
                    var key = ProtocolParser.ReadKey ((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0) {
                        throw new ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey (stream, key);
                }
                
                return instance;
            }
            
            /// <summary>
            /// Unlike the other writers in this file, this one treats fields 1 to 3 as required and
            /// throws ProtocolBufferException when any of them is null.
            /// </summary>
            public static void Serialize (Stream stream, RankInfo.FactionBriefInfo instance)
            {
                if (stack == null) stack = new ThreadUnsafeStack ();
                var msSerialize = stack.Pop ();
                
                // This check runs before anything is written, so a missing FactionID leaves the
                // output stream untouched. A missing Name or LeaderName is detected only after
                // earlier fields are already in the stream, leaving a partial message there.
                if (instance.FactionID == null) {
                    throw new ProtocolBufferException ("FactionID is required by the proto specification.");
                }
                stream.WriteByte (10);
                msSerialize.SetLength (0);
                // The ID is staged in the scratch stream so its byte length can be written as the
                // prefix for key 10.
                MyUint64.Serialize (msSerialize, instance.FactionID);
                uint FactionIDLength = (uint)msSerialize.Length;
                ProtocolParser.WriteUInt32 (stream, FactionIDLength);
                msSerialize.WriteTo (stream);
                
                if (instance.Name == null) {
                    throw new ProtocolBufferException ("Name is required by the proto specification.");
                }
                stream.WriteByte (18);
                // The UTF-8 byte count is written before the bytes. An empty Name, as left by
                // Clear, writes 18 followed by 0.
                ProtocolParser.WriteBytes (stream, System.Text.Encoding.UTF8.GetBytes (instance.Name));
                
                if (instance.LeaderName == null) {
                    throw new ProtocolBufferException ("LeaderName is required by the proto specification.");
                }
                stream.WriteByte (26);
                ProtocolParser.WriteBytes (stream, System.Text.Encoding.UTF8.GetBytes (instance.LeaderName));
                
                stream.WriteByte (32);
                // The signed Grade becomes ulong, so negative values take ten varint bytes.
                ProtocolParser.WriteUInt64 (stream, (ulong)instance.Grade);
                
                stream.WriteByte (40);
                ProtocolParser.WriteUInt64 (stream, (ulong)instance.LeaderVip);
                
                // Scratch stream goes back to this class's per-thread stack.
                stack.Push (msSerialize);
            }
            
            public static byte[] SerializeToBytes (FactionBriefInfo instance)
            {
                using (var ms = new MemoryStream ()) {
                    Serialize (ms, instance);
                    return ms.ToArray ();
                }
            }

            /// <summary>
            /// Writes the varint byte count of the whole serialized faction, then the bytes, so a
            /// reader can use DeserializeLengthDelimited on it.
            /// </summary>
            public static void SerializeLengthDelimited (Stream stream, FactionBriefInfo instance)
            {
                byte[] buffer = SerializeToBytes (instance);
                ProtocolParser.WriteUInt32 (stream, (uint)buffer.Length);
                stream.Write (buffer, 0, buffer.Length);
            }
        }
        
        #region FactionBrief
        /// <summary>
        /// Field 4 of RankInfo with key 34. Serializing a RankInfo whose FactionBrief is present
        /// but lacks an ID or a name throws, because of the checks in FactionBriefInfo.Serialize.
        /// </summary>
        public RankInfo.FactionBriefInfo FactionBrief { get; set; }
        
        #endregion
        
        #region RankValue
        /// <summary>
        /// Field 5, a varint with key 40. Like Ranking, it is written on every Serialize.
        /// </summary>
        public uint RankValue { get; set; }
        
        #endregion
        /// <summary>
        /// Team record with a repeated member list. Member objects are pooled: the readers take
        /// them from ChallengeTeamMemberCacheList instead of allocating, and Clear gives them back.
        /// Reading into one instance repeatedly therefore draws from the pool for up to 50 members
        /// before new ones are created.
        /// </summary>
        public class ChallengeTeamInfo
        {
            
            /// <summary>
            /// Pool of spare member objects owned by this instance. Each ChallengeTeamInfo has its
            /// own pool, so member objects do not move between teams. The initial capacity of 50
            /// matches the count InitAllCacheList creates.
            /// </summary>
            public List<ChallengeTeamMemberInfo> ChallengeTeamMemberCacheList = new List<ChallengeTeamMemberInfo>(50);

            /// <summary>
            /// Creates the empty member list, fills the pool with 50 new members, and then lets
            /// Clear reset the scalar fields. With the member list still empty at that point, Clear
            /// returns nothing to the freshly filled pool.
            /// </summary>
            public ChallengeTeamInfo () 
            {
                this.ChallengeTeamMember = new List<ChallengeTeamMemberInfo>();

                InitAllCacheList();
                this.Clear ();
            }

            #region ChallengeTeamName
            /// <summary>
            /// Field 1 with key 10, a UTF-8 string. It is required by Serialize, and Clear sets it
            /// to the empty string, which satisfies that check.
            /// </summary>
            public string ChallengeTeamName { get; set; }

            #endregion
            #region WinNum
            /// <summary>
            /// Field 2 with key 16, an unsigned varint that is always written.
            /// </summary>
            public uint WinNum { get; set; }

            #endregion
            #region FightTime
            /// <summary>
            /// Field 3 with key 24, an unsigned varint that is always written.
            /// </summary>
            public uint FightTime { get; set; }

            #endregion
            #region Score
            /// <summary>
            /// Unsigned 64-bit field 4 with key 32, read and written directly with no cast.
            /// </summary>
            public ulong Score { get; set; }

            #endregion
            #region ChallengeTeamMember
            /// <summary>
            /// Members currently in use. Each element came from the pool, or was created when the
            /// pool was empty. Clear returns to the pool only the elements that are in this list
            /// when Clear runs.
            /// </summary>
            public List<ChallengeTeamMemberInfo> ChallengeTeamMember { get; set; }

            #endregion
            #region ChallengeTeamID
            /// <summary>
            /// Optional nested message, field 6 with key 50. It is written last, and only when
            /// non-null.
            /// </summary>
            public MyUint64 ChallengeTeamID { get; set; }

            #endregion
            /// <summary>
            /// Besides resetting the scalars, this hands every current member back to the pool and
            /// empties the list, so the next read refills the list from pooled objects. The pool
            /// keeps the same references, so a caller who held on to a member from the list will
            /// see it reset and later reused for another member.
            /// </summary>
            public void Clear ()
            {
                this.ChallengeTeamName = "";
                this.WinNum = 0;
                this.FightTime = 0;
                this.Score = 0;
                if (this.ChallengeTeamMember != null)
                {
                    for (int i = 0; i < this.ChallengeTeamMember.Count; i++)
                    {
                        // Return also clears the elements it adds. Clearing here as well resets an
                        // element even when it is already in the pool and Return skips it.
                        this.ChallengeTeamMember[i].Clear();
                        ReturnChallengeTeamMemberElement(this.ChallengeTeamMember[i]);
                    }
                    // The list is emptied only after the loop, so the index walk covers every
                    // element.
                    this.ChallengeTeamMember.Clear();
                }
                if (this.ChallengeTeamID != null) {
                    this.ChallengeTeamID.Clear ();
                }
            }

            /// <summary>
            /// Discards whatever the pool held and refills it with 50 new members. Elements
            /// currently in ChallengeTeamMember are not affected; if Clear later returns them, the
            /// pool grows beyond 50.
            /// </summary>
            public void InitAllCacheList()
            {
                ChallengeTeamMemberCacheList.Clear();
                for (int i = 0; i < 50; i++)
                {
                    ChallengeTeamMemberCacheList.Add(new ChallengeTeamMemberInfo());
                }
            }


            /// <summary>
            /// Takes the first pooled element, or creates a new one if the pool is empty.
            /// RemoveAt(0) shifts the remaining entries down, so each call costs time proportional
            /// to the pool size. The element is not cleared here; pooled elements were cleared when
            /// created or when returned.
            /// </summary>
            public ChallengeTeamMemberInfo GetFreeChallengeTeamMemberElement()
            {
                ChallengeTeamMemberInfo element = null;
                if (ChallengeTeamMemberCacheList.Count > 0)
                {
                    element = ChallengeTeamMemberCacheList[0];
                    ChallengeTeamMemberCacheList.RemoveAt(0);
                }
                else
                {
                    element = new ChallengeTeamMemberInfo();
                }
                return element;
            }

            /// <summary>
            /// Clears the element and adds it to the pool, unless that exact reference is already
            /// pooled. The reference-equality scan keeps one object from appearing twice in the
            /// pool, and so from being handed out twice by later GetFree calls. A null argument
            /// reaches element.Clear and throws.
            /// </summary>
            public void ReturnChallengeTeamMemberElement(ChallengeTeamMemberInfo element)
            {
                bool bFind = false;
                for (int i = 0; i < ChallengeTeamMemberCacheList.Count; i++)
                {
                    if(ChallengeTeamMemberCacheList[i] == element)
                    {
                        bFind = true;
                        break;
                    }
                }
                if(!bFind)
                {
                    element.Clear();
                    ChallengeTeamMemberCacheList.Add(element);
                }
            }

            /// <summary>
            /// Scratch-stream stack for this class alone, separate from the ones in the sibling
            /// classes and in RankInfo.
            /// </summary>
            [ThreadStatic]
            static MemoryStreamStack stack =  new ThreadUnsafeStack ();

            public static ChallengeTeamInfo Deserialize (Stream stream)
            {
                var instance = new ChallengeTeamInfo ();
                Deserialize (stream, instance);
                return instance;
            }
        
            public static ChallengeTeamInfo DeserializeLengthDelimited (Stream stream)
            {
                ChallengeTeamInfo instance = new ChallengeTeamInfo ();
                DeserializeLengthDelimited (stream, instance);
                return instance;
            }
        
            public static ChallengeTeamInfo DeserializeLength (Stream stream, int length)
            {
                ChallengeTeamInfo instance = new ChallengeTeamInfo ();
                DeserializeLength (stream, length, instance);
                return instance;
            }
        
            public static ChallengeTeamInfo Deserialize (byte[] buffer)
            {
                ChallengeTeamInfo instance = new ChallengeTeamInfo ();
                using (var ms = new MemoryStream (buffer)) {
                    Deserialize (ms, instance);
                }
                return instance;
            }
        
            public static ChallengeTeamInfo Deserialize (byte[] buffer, ChallengeTeamInfo instance)
            {
                using (var ms = new MemoryStream (buffer)) {
                    Deserialize (ms, instance);
                }
                return instance;
            }
        
            /// <summary>
            /// Ensures the member list exists, then reads fields until end of stream. Each key 42
            /// (field 5, length-delimited) adds one member, so repeated members accumulate in
            /// arrival order. The list is not emptied first, so reading into a used instance
            /// appends to its existing members unless Clear was called beforehand.
            /// </summary>
            public static ChallengeTeamInfo Deserialize (Stream stream, ChallengeTeamInfo instance)
            {
                if (instance.ChallengeTeamMember == null)
                    instance.ChallengeTeamMember = new List<ChallengeTeamMemberInfo>();
                while (true) {
                    int keyByte = stream.ReadByte ();
                    if (keyByte == -1) {
                        break;
                    }
                    switch (keyByte) {
                    
                    case 10:
                        instance.ChallengeTeamName = ProtocolParser.ReadString (stream);
                        continue;
                    
                    case 16:
                        instance.WinNum = ProtocolParser.ReadUInt32 (stream);
                        continue;
                    
                    case 24:
                        instance.FightTime = ProtocolParser.ReadUInt32 (stream);
                        continue;
                    
                    case 32:
                        instance.Score = ProtocolParser.ReadUInt64 (stream);
                        continue;
                    
                    case 42:
                        // Takes a pooled object and has ChallengeTeamMemberInfo fill it from the
                        // length-prefixed bytes, then appends whatever that call returns.
                        ChallengeTeamMemberInfo childChallengeTeamMemberElement = instance.GetFreeChallengeTeamMemberElement();
                        instance.ChallengeTeamMember.Add (ChallengeTeamMemberInfo.DeserializeLengthDelimited (stream, childChallengeTeamMemberElement));
                        continue;
                    
                    case 50:
                        // Field 6: the ID is created on first sight and read in place on later
                        // occurrences.
                        if (instance.ChallengeTeamID == null) {
                            instance.ChallengeTeamID = MyUint64.DeserializeLengthDelimited (stream);
                        } else {
                            MyUint64.DeserializeLengthDelimited (stream, instance.ChallengeTeamID);
                        }
                        continue;
                    }
                    var key = ProtocolParser.ReadKey ((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0) {
                        throw new ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey (stream, key);
                }
                
                return instance;
            }
            
            /// <summary>
            /// Bounded version of the reader above. The member list is still appended to, and the
            /// loop ends exactly at the prefix-derived limit or throws.
            /// </summary>
            public static ChallengeTeamInfo DeserializeLengthDelimited (Stream stream, ChallengeTeamInfo instance)
            {
                // The list is created before anything is read, so an instance whose list was set
                // to null does not fail on its first member.
                if (instance.ChallengeTeamMember == null)
                    instance.ChallengeTeamMember = new List<ChallengeTeamMemberInfo>();
                long limit = ProtocolParser.ReadUInt32 (stream);
                limit += stream.Position;
                while (true) {
                    if (stream.Position >= limit) {
                        if (stream.Position == limit) {
                            break;
                        } else {
                            throw new ProtocolBufferException ("Read past max limit");
                        }
                    }
                    int keyByte = stream.ReadByte ();
                    if (keyByte == -1) {
                        throw new System.IO.EndOfStreamException ();
                    }
                    switch (keyByte) {
                    
                    case 10:
                        instance.ChallengeTeamName = ProtocolParser.ReadString (stream);
                        continue;
                    
                    case 16:
                        instance.WinNum = ProtocolParser.ReadUInt32 (stream);
                        continue;
                    
                    case 24:
                        instance.FightTime = ProtocolParser.ReadUInt32 (stream);
                        continue;
                    
                    case 32:
                        instance.Score = ProtocolParser.ReadUInt64 (stream);
                        continue;
                    
                    case 42:
                        ChallengeTeamMemberInfo childChallengeTeamMemberElement = instance.GetFreeChallengeTeamMemberElement();
                        instance.ChallengeTeamMember.Add (ChallengeTeamMemberInfo.DeserializeLengthDelimited (stream, childChallengeTeamMemberElement));
                        continue;
                    
                    case 50:
                        if (instance.ChallengeTeamID == null) {
                            instance.ChallengeTeamID = MyUint64.DeserializeLengthDelimited (stream);
                        } else {
                            MyUint64.DeserializeLengthDelimited (stream, instance.ChallengeTeamID);
                        }
                        continue;
                    }
                    var key = ProtocolParser.ReadKey ((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0) {
                        throw new ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey (stream, key);
                }
                
                return instance;
            }
            
            /// <summary>
            /// Caller-supplied length instead of a prefix; member handling and pooling are the same
            /// as in the other two readers.
            /// </summary>
            public static ChallengeTeamInfo DeserializeLength (Stream stream, int length, ChallengeTeamInfo instance)
            {
                if (instance.ChallengeTeamMember == null)
                    instance.ChallengeTeamMember = new List<ChallengeTeamMemberInfo>();
                long limit = stream.Position + length;
                while (true) {
                    if (stream.Position >= limit) {
                        if (stream.Position == limit) {
                            break;
                        } else {
                            throw new ProtocolBufferException ("Read past max limit");
                        }
                    }
                    int keyByte = stream.ReadByte ();
                    if (keyByte == -1) {
                        throw new System.IO.EndOfStreamException ();
                    }
                    switch (keyByte) {
                    
                    case 10:
                        instance.ChallengeTeamName = ProtocolParser.ReadString (stream);
                        continue;
                    
                    case 16:
                        instance.WinNum = ProtocolParser.ReadUInt32 (stream);
                        continue;
                    
                    case 24:
                        instance.FightTime = ProtocolParser.ReadUInt32 (stream);
                        continue;
                    
                    case 32:
                        instance.Score = ProtocolParser.ReadUInt64 (stream);
                        continue;
                    
                    case 42:
                        ChallengeTeamMemberInfo childChallengeTeamMemberElement = instance.GetFreeChallengeTeamMemberElement();
                        instance.ChallengeTeamMember.Add (ChallengeTeamMemberInfo.DeserializeLengthDelimited (stream, childChallengeTeamMemberElement));
                        continue;
                    
                    case 50:
                        if (instance.ChallengeTeamID == null) {
                            instance.ChallengeTeamID = MyUint64.DeserializeLengthDelimited (stream);
                        } else {
                            MyUint64.DeserializeLengthDelimited (stream, instance.ChallengeTeamID);
                        }
                        continue;
                    }
                    var key = ProtocolParser.ReadKey ((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0) {
                        throw new ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey (stream, key);
                }
                
                return instance;
            }
            
            /// <summary>
            /// ChallengeTeamName is required and, when null, throws before anything is written.
            /// WinNum, FightTime and Score are always written. Each member becomes its own key 42
            /// entry in list order, and the ID is written last if present.
            /// </summary>
            public static void Serialize (Stream stream, RankInfo.ChallengeTeamInfo instance)
            {
                if (stack == null) stack = new ThreadUnsafeStack ();
                var msSerialize = stack.Pop ();
                
                if (instance.ChallengeTeamName == null) {
                    throw new ProtocolBufferException ("ChallengeTeamName is required by the proto specification.");
                }
                stream.WriteByte (10);
                // Key 10, then the UTF-8 byte count and the bytes. An empty name writes 10
                // followed by 0.
                ProtocolParser.WriteBytes (stream, System.Text.Encoding.UTF8.GetBytes (instance.ChallengeTeamName));
                
                stream.WriteByte (16);
                ProtocolParser.WriteUInt32 (stream, instance.WinNum);
                
                stream.WriteByte (24);
                ProtocolParser.WriteUInt32 (stream, instance.FightTime);
                
                stream.WriteByte (32);
                // Score is already a ulong, so it is written as is, taking up to ten varint bytes.
                ProtocolParser.WriteUInt64 (stream, instance.Score);
                
                // Each member is staged in the same scratch stream, reset with SetLength(0) per
                // member, so its length prefix counts only that member. Two members therefore
                // produce two separate entries of key 42, length and bytes, rather than one
                // combined block.
                if (instance.ChallengeTeamMember != null) {
                    foreach (var i in instance.ChallengeTeamMember)
                    {
                        stream.WriteByte (42);
                        msSerialize.SetLength (0);
                        ChallengeTeamMemberInfo.Serialize (msSerialize, i);
                        uint familyMemberinfoLength = (uint)msSerialize.Length;
                        ProtocolParser.WriteUInt32 (stream, familyMemberinfoLength);
                        msSerialize.WriteTo (stream);
                    }
                }
                // Optional ID: it is measured in the scratch stream after the members, so the
                // earlier contents are discarded by SetLength(0) first.
                if (instance.ChallengeTeamID != null) {
                    stream.WriteByte (50);
                    msSerialize.SetLength (0);
                    MyUint64.Serialize (msSerialize, instance.ChallengeTeamID);
                    uint ChallengeTeamIDLength = (uint)msSerialize.Length;
                    ProtocolParser.WriteUInt32 (stream, ChallengeTeamIDLength);
                    msSerialize.WriteTo (stream);
                }
                
                // Scratch stream goes back to this class's per-thread stack.
                stack.Push (msSerialize);
            }
            
            public static byte[] SerializeToBytes (ChallengeTeamInfo instance)
            {
                using (var ms = new MemoryStream ()) {
                    Serialize (ms, instance);
                    return ms.ToArray ();
                }
            }

            /// <summary>
            /// Serializes the whole team to an array, then writes its length and bytes. This is the
            /// form RankInfo's readers expect for field 6.
            /// </summary>
            public static void SerializeLengthDelimited (Stream stream, ChallengeTeamInfo instance)
            {
                byte[] buffer = SerializeToBytes (instance);
                ProtocolParser.WriteUInt32 (stream, (uint)buffer.Length);
                stream.Write (buffer, 0, buffer.Length);
            }
        }

        
        #region ChallengeTeam
        /// <summary>
        /// Field 6 of RankInfo with key 50; null means absent.
        /// </summary>
        public RankInfo.ChallengeTeamInfo ChallengeTeam { get; set; }
        
        #endregion
        /// <summary>
        /// Pairs two role summaries as fields 1 and 2 (keys 10 and 18). HomeLand has the same
        /// layout and keys as a separate type.
        /// </summary>
        public class Affection
        {
            public Affection ()
            {
                this.Clear ();
            }
            
            #region Husband
            /// <summary>
            /// Optional field 1. Null means absent; a non-null value is written even after Clear
            /// has emptied it.
            /// </summary>
            public RankInfo.RoleBriefInfo Husband { get; set; }
            
            #endregion
            
            #region Wife
            public RankInfo.RoleBriefInfo Wife { get; set; }
            
            #endregion
            /// <summary>
            /// Resets both summaries in place but keeps the objects. After Clear they are still
            /// present, and Serialize writes them as cleared summaries rather than omitting them.
            /// </summary>
            public void Clear ()
            {
                if (this.Husband != null) {
                    this.Husband.Clear ();
                }
                if (this.Wife != null) {
                    this.Wife.Clear ();
                }
            }
    
            [ThreadStatic]
            static MemoryStreamStack stack =  new ThreadUnsafeStack ();
    
            public static Affection Deserialize (Stream stream)
            {
                var instance = new Affection ();
                Deserialize (stream, instance);
                return instance;
            }
        
            public static Affection DeserializeLengthDelimited (Stream stream)
            {
                Affection instance = new Affection ();
                DeserializeLengthDelimited (stream, instance);
                return instance;
            }
        
            public static Affection DeserializeLength (Stream stream, int length)
            {
                Affection instance = new Affection ();
                DeserializeLength (stream, length, instance);
                return instance;
            }
        
            public static Affection Deserialize (byte[] buffer)
            {
                Affection instance = new Affection ();
                using (var ms = new MemoryStream (buffer)) {
                    Deserialize (ms, instance);
                }
                return instance;
            }
        
            public static Affection Deserialize (byte[] buffer, Affection instance)
            {
                using (var ms = new MemoryStream (buffer)) {
                    Deserialize (ms, instance);
                }
                return instance;
            }
        
            /// <summary>
            /// Keys 10 and 18 are fields 1 and 2, both length-delimited. Each is passed to
            /// RoleBriefInfo's length-delimited reader, which consumes exactly that summary's bytes
            /// and leaves the stream at the next key.
            /// </summary>
            public static Affection Deserialize (Stream stream, Affection instance)
            {
                while (true) {
                    int keyByte = stream.ReadByte ();
                    if (keyByte == -1) {
                        break;
                    }
                    switch (keyByte) {
                    
                    case 10:
                        // The summary is created on first sight; a repeated key merges into the
                        // existing object instead of replacing it.
                        if (instance.Husband == null) {
                            instance.Husband = RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream);
                        } else {
                            RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream, instance.Husband);
                        }
                        continue;
                    
                    case 18:
                        if (instance.Wife == null) {
                            instance.Wife = RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream);
                        } else {
                            RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream, instance.Wife);
                        }
                        continue;
                    }
                    var key = ProtocolParser.ReadKey ((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0) {
                        throw new ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey (stream, key);
                }
                
                return instance;
            }
            
            /// <summary>
            /// Bounded by the varint prefix. Each nested summary applies its own limit inside this
            /// one, and this loop checks the outer limit after each summary returns.
            /// </summary>
            public static Affection DeserializeLengthDelimited (Stream stream, Affection instance)
            {
                long limit = ProtocolParser.ReadUInt32 (stream);
                limit += stream.Position;
                while (true) {
                    if (stream.Position >= limit) {
                        if (stream.Position == limit) {
                            break;
                        } else {
                            throw new ProtocolBufferException ("Read past max limit");
                        }
                    }
                    int keyByte = stream.ReadByte ();
                    if (keyByte == -1) {
                        throw new System.IO.EndOfStreamException ();
                    }
                    switch (keyByte) {
                    
                    case 10:
                        if (instance.Husband == null) {
                            instance.Husband = RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream);
                        } else {
                            RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream, instance.Husband);
                        }
                        continue;
                    
                    case 18:
                        if (instance.Wife == null) {
                            instance.Wife = RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream);
                        } else {
                            RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream, instance.Wife);
                        }
                        continue;
                    }
                    var key = ProtocolParser.ReadKey ((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0) {
                        throw new ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey (stream, key);
                }
                
                return instance;
            }
            
            /// <summary>
            /// Caller-supplied length; nested summaries are handled as in the other two readers.
            /// </summary>
            public static Affection DeserializeLength (Stream stream, int length, Affection instance)
            {
                long limit = stream.Position + length;
                while (true) {
                    if (stream.Position >= limit) {
                        if (stream.Position == limit) {
                            break;
                        } else {
                            throw new ProtocolBufferException ("Read past max limit");
                        }
                    }
                    int keyByte = stream.ReadByte ();
                    if (keyByte == -1) {
                        throw new System.IO.EndOfStreamException ();
                    }
                    switch (keyByte) {
                    
                    case 10:
                        if (instance.Husband == null) {
                            instance.Husband = RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream);
                        } else {
                            RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream, instance.Husband);
                        }
                        continue;
                    
                    case 18:
                        if (instance.Wife == null) {
                            instance.Wife = RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream);
                        } else {
                            RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream, instance.Wife);
                        }
                        continue;
                    }
                    var key = ProtocolParser.ReadKey ((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0) {
                        throw new ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey (stream, key);
                }
                
                return instance;
            }
            
            /// <summary>
            /// Both summaries are optional. The scratch stream is shared between them and reset
            /// before each one. RoleBriefInfo.Serialize borrows its own scratch stream from its own
            /// per-class stack, so writing into msSerialize here does not disturb it.
            /// </summary>
            public static void Serialize (Stream stream, RankInfo.Affection instance)
            {
                if (stack == null) stack = new ThreadUnsafeStack ();
                var msSerialize = stack.Pop ();
                
                if (instance.Husband != null) {
                    stream.WriteByte (10);
                    msSerialize.SetLength (0);
                    // The nested RoleID inside the summary is length-prefixed by RoleBriefInfo
                    // itself, so msSerialize ends up holding the complete summary body.
                    RankInfo.RoleBriefInfo.Serialize (msSerialize, instance.Husband);
                    uint HusbandLength = (uint)msSerialize.Length;
                    ProtocolParser.WriteUInt32 (stream, HusbandLength);
                    msSerialize.WriteTo (stream);
                }
                if (instance.Wife != null) {
                    stream.WriteByte (18);
                    msSerialize.SetLength (0);
                    RankInfo.RoleBriefInfo.Serialize (msSerialize, instance.Wife);
                    uint WifeLength = (uint)msSerialize.Length;
                    ProtocolParser.WriteUInt32 (stream, WifeLength);
                    msSerialize.WriteTo (stream);
                }
                
                stack.Push (msSerialize);
            }
            
            /// <summary>
            /// Fresh stream per call; ToArray returns a copy of exactly the bytes written.
            /// </summary>
            public static byte[] SerializeToBytes (Affection instance)
            {
                using (var ms = new MemoryStream ()) {
                    Serialize (ms, instance);
                    return ms.ToArray ();
                }
            }

            /// <summary>
            /// Length prefix then body, matching what DeserializeLengthDelimited reads.
            /// </summary>
            public static void SerializeLengthDelimited (Stream stream, Affection instance)
            {
                byte[] buffer = SerializeToBytes (instance);
                ProtocolParser.WriteUInt32 (stream, (uint)buffer.Length);
                stream.Write (buffer, 0, buffer.Length);
            }
        }
        
        #region AffectionInfo
        /// <summary>
        /// Field 8 of RankInfo with key 66. It is written after HomeLandInfo, because Serialize
        /// follows field order.
        /// </summary>
        public RankInfo.Affection AffectionInfo { get; set; }
        
        #endregion
        /// <summary>
        /// Same two-summary layout as Affection, under its own type; it is used as field 7 of
        /// RankInfo.
        /// </summary>
        public class HomeLand
        {
            public HomeLand ()
            {
                this.Clear ();
            }
            
            #region Husband
            public RankInfo.RoleBriefInfo Husband { get; set; }
            
            #endregion
            
            #region Wife
            public RankInfo.RoleBriefInfo Wife { get; set; }
            
            #endregion
            /// <summary>
            /// As in Affection, the summaries are cleared but kept, so they stay present on the
            /// next Serialize.
            /// </summary>
            public void Clear ()
            {
                if (this.Husband != null) {
                    this.Husband.Clear ();
                }
                if (this.Wife != null) {
                    this.Wife.Clear ();
                }
            }
    
            [ThreadStatic]
            static MemoryStreamStack stack =  new ThreadUnsafeStack ();
    
            public static HomeLand Deserialize (Stream stream)
            {
                var instance = new HomeLand ();
                Deserialize (stream, instance);
                return instance;
            }
        
            public static HomeLand DeserializeLengthDelimited (Stream stream)
            {
                HomeLand instance = new HomeLand ();
                DeserializeLengthDelimited (stream, instance);
                return instance;
            }
        
            public static HomeLand DeserializeLength (Stream stream, int length)
            {
                HomeLand instance = new HomeLand ();
                DeserializeLength (stream, length, instance);
                return instance;
            }
        
            public static HomeLand Deserialize (byte[] buffer)
            {
                HomeLand instance = new HomeLand ();
                using (var ms = new MemoryStream (buffer)) {
                    Deserialize (ms, instance);
                }
                return instance;
            }
        
            public static HomeLand Deserialize (byte[] buffer, HomeLand instance)
            {
                using (var ms = new MemoryStream (buffer)) {
                    Deserialize (ms, instance);
                }
                return instance;
            }
        
            /// <summary>
            /// Same key handling as Affection's reader: 10 and 18 are the two length-delimited
            /// summaries, and anything else is skipped.
            /// </summary>
            public static HomeLand Deserialize (Stream stream, HomeLand instance)
            {
                while (true) {
                    int keyByte = stream.ReadByte ();
                    if (keyByte == -1) {
                        break;
                    }
                    switch (keyByte) {
                    
                    case 10:
                        if (instance.Husband == null) {
                            instance.Husband = RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream);
                        } else {
                            RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream, instance.Husband);
                        }
                        continue;
                    
                    case 18:
                        if (instance.Wife == null) {
                            instance.Wife = RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream);
                        } else {
                            RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream, instance.Wife);
                        }
                        continue;
                    }
                    var key = ProtocolParser.ReadKey ((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0) {
                        throw new ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey (stream, key);
                }
                
                return instance;
            }
            
            /// <summary>
            /// Bounded reader; stops at the prefix-derived limit or throws on overrun or early end
            /// of stream.
            /// </summary>
            public static HomeLand DeserializeLengthDelimited (Stream stream, HomeLand instance)
            {
                long limit = ProtocolParser.ReadUInt32 (stream);
                limit += stream.Position;
                while (true) {
                    if (stream.Position >= limit) {
                        if (stream.Position == limit) {
                            break;
                        } else {
                            throw new ProtocolBufferException ("Read past max limit");
                        }
                    }
                    int keyByte = stream.ReadByte ();
                    if (keyByte == -1) {
                        throw new System.IO.EndOfStreamException ();
                    }
                    switch (keyByte) {
                    
                    case 10:
                        if (instance.Husband == null) {
                            instance.Husband = RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream);
                        } else {
                            RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream, instance.Husband);
                        }
                        continue;
                    
                    case 18:
                        if (instance.Wife == null) {
                            instance.Wife = RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream);
                        } else {
                            RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream, instance.Wife);
                        }
                        continue;
                    }
                    var key = ProtocolParser.ReadKey ((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0) {
                        throw new ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey (stream, key);
                }
                
                return instance;
            }
            
            /// <summary>
            /// Caller-supplied length variant of the bounded reader.
            /// </summary>
            public static HomeLand DeserializeLength (Stream stream, int length, HomeLand instance)
            {
                long limit = stream.Position + length;
                while (true) {
                    if (stream.Position >= limit) {
                        if (stream.Position == limit) {
                            break;
                        } else {
                            throw new ProtocolBufferException ("Read past max limit");
                        }
                    }
                    int keyByte = stream.ReadByte ();
                    if (keyByte == -1) {
                        throw new System.IO.EndOfStreamException ();
                    }
                    switch (keyByte) {
                    
                    case 10:
                        if (instance.Husband == null) {
                            instance.Husband = RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream);
                        } else {
                            RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream, instance.Husband);
                        }
                        continue;
                    
                    case 18:
                        if (instance.Wife == null) {
                            instance.Wife = RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream);
                        } else {
                            RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream, instance.Wife);
                        }
                        continue;
                    }
                    var key = ProtocolParser.ReadKey ((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0) {
                        throw new ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey (stream, key);
                }
                
                return instance;
            }
            
            /// <summary>
            /// Writes each present summary as key, varint length and bytes, staged in the shared
            /// scratch stream.
            /// </summary>
            public static void Serialize (Stream stream, RankInfo.HomeLand instance)
            {
                if (stack == null) stack = new ThreadUnsafeStack ();
                var msSerialize = stack.Pop ();
                
                if (instance.Husband != null) {
                    stream.WriteByte (10);
                    msSerialize.SetLength (0);
                    RankInfo.RoleBriefInfo.Serialize (msSerialize, instance.Husband);
                    uint HusbandLength = (uint)msSerialize.Length;
                    ProtocolParser.WriteUInt32 (stream, HusbandLength);
                    msSerialize.WriteTo (stream);
                }
                if (instance.Wife != null) {
                    stream.WriteByte (18);
                    msSerialize.SetLength (0);
                    RankInfo.RoleBriefInfo.Serialize (msSerialize, instance.Wife);
                    uint WifeLength = (uint)msSerialize.Length;
                    ProtocolParser.WriteUInt32 (stream, WifeLength);
                    msSerialize.WriteTo (stream);
                }
                
                stack.Push (msSerialize);
            }
            
            public static byte[] SerializeToBytes (HomeLand instance)
            {
                using (var ms = new MemoryStream ()) {
                    Serialize (ms, instance);
                    return ms.ToArray ();
                }
            }

            /// <summary>
            /// Length-prefixed form used when HomeLand is embedded as a field of another message.
            /// </summary>
            public static void SerializeLengthDelimited (Stream stream, HomeLand instance)
            {
                byte[] buffer = SerializeToBytes (instance);
                ProtocolParser.WriteUInt32 (stream, (uint)buffer.Length);
                stream.Write (buffer, 0, buffer.Length);
            }
        }
        
        #region HomeLandInfo
        /// <summary>
        /// Field 7 of RankInfo with key 58; null means absent.
        /// </summary>
        public RankInfo.HomeLand HomeLandInfo { get; set; }
        
        #endregion
        /// <summary>
        /// Zeroes the two numbers and clears each present sub-message in place. Sub-messages stay
        /// non-null, so Serialize still writes them afterwards. ChallengeTeam.Clear also returns
        /// that team's members to its pool.
        /// </summary>
        public void Clear ()
        {
            this.Ranking = 0;
            if (this.ScoreInfo != null) {
                this.ScoreInfo.Clear ();
            }
            if (this.RoleBrief != null) {
                this.RoleBrief.Clear ();
            }
            if (this.FactionBrief != null) {
                this.FactionBrief.Clear ();
            }
            this.RankValue = 0;
            if (this.ChallengeTeam != null) {
                this.ChallengeTeam.Clear ();
            }
            if (this.HomeLandInfo != null) {
                this.HomeLandInfo.Clear ();
            }
            if (this.AffectionInfo != null) {
                this.AffectionInfo.Clear ();
            }
        }

        /// <summary>
        /// RankInfo's own scratch-stream stack, separate from the nested classes' stacks, which
        /// lets a nested Serialize pop while this one holds its buffer.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack =  new ThreadUnsafeStack ();

        public static RankInfo Deserialize (Stream stream)
        {
            var instance = new RankInfo ();
            Deserialize (stream, instance);
            return instance;
        }
    
        public static RankInfo DeserializeLengthDelimited (Stream stream)
        {
            RankInfo instance = new RankInfo ();
            DeserializeLengthDelimited (stream, instance);
            return instance;
        }
    
        public static RankInfo DeserializeLength (Stream stream, int length)
        {
            RankInfo instance = new RankInfo ();
            DeserializeLength (stream, length, instance);
            return instance;
        }
    
        public static RankInfo Deserialize (byte[] buffer)
        {
            RankInfo instance = new RankInfo ();
            using (var ms = new MemoryStream (buffer)) {
                Deserialize (ms, instance);
            }
            return instance;
        }
    
        public static RankInfo Deserialize (byte[] buffer, RankInfo instance)
        {
            using (var ms = new MemoryStream (buffer)) {
                Deserialize (ms, instance);
            }
            return instance;
        }
    
        /// <summary>
        /// 8 is field 1 as a varint, and 40 is field 5 as a varint. 18, 26, 34, 50, 58 and 66 are
        /// fields 2, 3, 4, 6, 7 and 8, all length-delimited (for example 58 = 7 &lt;&lt; 3 | 2).
        /// Existing sub-messages are filled in place, so repeated keys merge.
        /// </summary>
        public static RankInfo Deserialize (Stream stream, RankInfo instance)
        {
            while (true) {
                int keyByte = stream.ReadByte ();
                if (keyByte == -1) {
                    break;
                }
                switch (keyByte) {
                
                case 8:
                    instance.Ranking = ProtocolParser.ReadUInt32 (stream);
                    continue;
                
                case 18:
                    if (instance.ScoreInfo == null) {
                        // The first occurrence creates the ScoreInfo through its own
                        // length-delimited reader; later occurrences are read into the same
                        // object.
                        instance.ScoreInfo = cs.ScoreInfo.DeserializeLengthDelimited (stream);
                    } else {
                        cs.ScoreInfo.DeserializeLengthDelimited (stream, instance.ScoreInfo);
                    }
                    continue;
                
                case 26:
                    if (instance.RoleBrief == null) {
                        instance.RoleBrief = RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream);
                    } else {
                        RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream, instance.RoleBrief);
                    }
                    continue;
                
                case 34:
                    if (instance.FactionBrief == null) {
                        instance.FactionBrief = RankInfo.FactionBriefInfo.DeserializeLengthDelimited (stream);
                    } else {
                        RankInfo.FactionBriefInfo.DeserializeLengthDelimited (stream, instance.FactionBrief);
                    }
                    continue;
                
                case 40:
                    instance.RankValue = ProtocolParser.ReadUInt32 (stream);
                    continue;
                
                case 50:
                    if (instance.ChallengeTeam == null) {
                        // A new ChallengeTeamInfo comes with its own pool of 50. An existing one
                        // is filled in place, which appends members to any it already holds.
                        instance.ChallengeTeam = RankInfo.ChallengeTeamInfo.DeserializeLengthDelimited (stream);
                    } else {
                        RankInfo.ChallengeTeamInfo.DeserializeLengthDelimited (stream, instance.ChallengeTeam);
                    }
                    continue;
                
                case 58:
                    if (instance.HomeLandInfo == null) {
                        instance.HomeLandInfo = RankInfo.HomeLand.DeserializeLengthDelimited (stream);
                    } else {
                        RankInfo.HomeLand.DeserializeLengthDelimited (stream, instance.HomeLandInfo);
                    }
                    continue;
                
                case 66:
                    if (instance.AffectionInfo == null) {
                        instance.AffectionInfo = RankInfo.Affection.DeserializeLengthDelimited (stream);
                    } else {
                        RankInfo.Affection.DeserializeLengthDelimited (stream, instance.AffectionInfo);
                    }
                    continue;
                }
                // Unknown or multi-byte keys are decoded and skipped by wire type, so fields added
                // later to the message do not break this reader.
                var key = ProtocolParser.ReadKey ((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0) {
                    throw new ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey (stream, key);
            }
            
            return instance;
        }
        
        /// <summary>
        /// Bounded by a varint prefix. Each nested message's reader applies its own inner limit,
        /// and this loop then checks the outer one. A stream that lacks Position support cannot be
        /// used.
        /// </summary>
        public static RankInfo DeserializeLengthDelimited (Stream stream, RankInfo instance)
        {
            long limit = ProtocolParser.ReadUInt32 (stream);
            limit += stream.Position;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit) {
                        break;
                    } else {
                        throw new ProtocolBufferException ("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte ();
                if (keyByte == -1) {
                    throw new System.IO.EndOfStreamException ();
                }
                switch (keyByte) {
                
                case 8:
                    instance.Ranking = ProtocolParser.ReadUInt32 (stream);
                    continue;
                
                case 18:
                    if (instance.ScoreInfo == null) {
                        instance.ScoreInfo = cs.ScoreInfo.DeserializeLengthDelimited (stream);
                    } else {
                        cs.ScoreInfo.DeserializeLengthDelimited (stream, instance.ScoreInfo);
                    }
                    continue;
                
                case 26:
                    if (instance.RoleBrief == null) {
                        instance.RoleBrief = RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream);
                    } else {
                        RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream, instance.RoleBrief);
                    }
                    continue;
                
                case 34:
                    if (instance.FactionBrief == null) {
                        instance.FactionBrief = RankInfo.FactionBriefInfo.DeserializeLengthDelimited (stream);
                    } else {
                        RankInfo.FactionBriefInfo.DeserializeLengthDelimited (stream, instance.FactionBrief);
                    }
                    continue;
                
                case 40:
                    instance.RankValue = ProtocolParser.ReadUInt32 (stream);
                    continue;
                
                case 50:
                    if (instance.ChallengeTeam == null) {
                        instance.ChallengeTeam = RankInfo.ChallengeTeamInfo.DeserializeLengthDelimited (stream);
                    } else {
                        RankInfo.ChallengeTeamInfo.DeserializeLengthDelimited (stream, instance.ChallengeTeam);
                    }
                    continue;
                
                case 58:
                    if (instance.HomeLandInfo == null) {
                        instance.HomeLandInfo = RankInfo.HomeLand.DeserializeLengthDelimited (stream);
                    } else {
                        RankInfo.HomeLand.DeserializeLengthDelimited (stream, instance.HomeLandInfo);
                    }
                    continue;
                
                case 66:
                    if (instance.AffectionInfo == null) {
                        instance.AffectionInfo = RankInfo.Affection.DeserializeLengthDelimited (stream);
                    } else {
                        RankInfo.Affection.DeserializeLengthDelimited (stream, instance.AffectionInfo);
                    }
                    continue;
                }
                var key = ProtocolParser.ReadKey ((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0) {
                    throw new ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey (stream, key);
            }
            
            return instance;
        }
        
        /// <summary>
        /// Caller-supplied length; the limit starts from the current position, so the stream must
        /// already sit at the first key.
        /// </summary>
        public static RankInfo DeserializeLength (Stream stream, int length, RankInfo instance)
        {
            long limit = stream.Position + length;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit) {
                        break;
                    } else {
                        throw new ProtocolBufferException ("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte ();
                if (keyByte == -1) {
                    throw new System.IO.EndOfStreamException ();
                }
                switch (keyByte) {
                
                case 8:
                    instance.Ranking = ProtocolParser.ReadUInt32 (stream);
                    continue;
                
                case 18:
                    if (instance.ScoreInfo == null) {
                        instance.ScoreInfo = cs.ScoreInfo.DeserializeLengthDelimited (stream);
                    } else {
                        cs.ScoreInfo.DeserializeLengthDelimited (stream, instance.ScoreInfo);
                    }
                    continue;
                
                case 26:
                    if (instance.RoleBrief == null) {
                        instance.RoleBrief = RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream);
                    } else {
                        RankInfo.RoleBriefInfo.DeserializeLengthDelimited (stream, instance.RoleBrief);
                    }
                    continue;
                
                case 34:
                    if (instance.FactionBrief == null) {
                        instance.FactionBrief = RankInfo.FactionBriefInfo.DeserializeLengthDelimited (stream);
                    } else {
                        RankInfo.FactionBriefInfo.DeserializeLengthDelimited (stream, instance.FactionBrief);
                    }
                    continue;
                
                case 40:
                    instance.RankValue = ProtocolParser.ReadUInt32 (stream);
                    continue;
                
                case 50:
                    if (instance.ChallengeTeam == null) {
                        instance.ChallengeTeam = RankInfo.ChallengeTeamInfo.DeserializeLengthDelimited (stream);
                    } else {
                        RankInfo.ChallengeTeamInfo.DeserializeLengthDelimited (stream, instance.ChallengeTeam);
                    }
                    continue;
                
                case 58:
                    if (instance.HomeLandInfo == null) {
                        instance.HomeLandInfo = RankInfo.HomeLand.DeserializeLengthDelimited (stream);
                    } else {
                        RankInfo.HomeLand.DeserializeLengthDelimited (stream, instance.HomeLandInfo);
                    }
                    continue;
                
                case 66:
                    if (instance.AffectionInfo == null) {
                        instance.AffectionInfo = RankInfo.Affection.DeserializeLengthDelimited (stream);
                    } else {
                        RankInfo.Affection.DeserializeLengthDelimited (stream, instance.AffectionInfo);
                    }
                    continue;
                }
                var key = ProtocolParser.ReadKey ((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0) {
                    throw new ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey (stream, key);
            }
            
            return instance;
        }
        
        /// <summary>
        /// Writes Ranking and RankValue unconditionally, and each sub-message only when non-null,
        /// in field order 1 to 8. The same scratch stream is reset for each sub-message. The
        /// sub-message writers use their own classes' scratch stacks, so nesting does not clobber
        /// this one.
        /// </summary>
        public static void Serialize (Stream stream, RankInfo instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack ();
            var msSerialize = stack.Pop ();
            
            // Key 8, then the varint. For example, a Ranking of 300 writes 8, 172, 2: the low
            // seven bits (44) with the continuation bit set, followed by 300 >> 7 = 2.
            stream.WriteByte (8);
            ProtocolParser.WriteUInt32 (stream, instance.Ranking);
            
            if (instance.ScoreInfo != null) {
                stream.WriteByte (18);
                msSerialize.SetLength (0);
                cs.ScoreInfo.Serialize (msSerialize, instance.ScoreInfo);
                // Length cast from long to uint. Because of the SetLength(0) just before, the
                // varint written next is the byte count of this sub-message only.
                uint ScoreInfoLength = (uint)msSerialize.Length;
                ProtocolParser.WriteUInt32 (stream, ScoreInfoLength);
                msSerialize.WriteTo (stream);
            }
            if (instance.RoleBrief != null) {
                stream.WriteByte (26);
                msSerialize.SetLength (0);
                RankInfo.RoleBriefInfo.Serialize (msSerialize, instance.RoleBrief);
                uint RoleBriefLength = (uint)msSerialize.Length;
                ProtocolParser.WriteUInt32 (stream, RoleBriefLength);
                msSerialize.WriteTo (stream);
            }
            if (instance.FactionBrief != null) {
                stream.WriteByte (34);
                msSerialize.SetLength (0);
                // Can throw if FactionBrief lacks its ID or a name, after Ranking, ScoreInfo and
                // RoleBrief have already reached stream.
                RankInfo.FactionBriefInfo.Serialize (msSerialize, instance.FactionBrief);
                uint FactionBriefLength = (uint)msSerialize.Length;
                ProtocolParser.WriteUInt32 (stream, FactionBriefLength);
                msSerialize.WriteTo (stream);
            }
            
            // Key 40 for RankValue, written between FactionBrief and ChallengeTeam to keep field
            // order.
            stream.WriteByte (40);
            ProtocolParser.WriteUInt32 (stream, instance.RankValue);
            
            if (instance.ChallengeTeam != null) {
                stream.WriteByte (50);
                msSerialize.SetLength (0);
                // Each member of the team is length-prefixed inside the team body, and the whole
                // team body is then length-prefixed here.
                RankInfo.ChallengeTeamInfo.Serialize (msSerialize, instance.ChallengeTeam);
                uint ChallengeTeamLength = (uint)msSerialize.Length;
                ProtocolParser.WriteUInt32 (stream, ChallengeTeamLength);
                msSerialize.WriteTo (stream);
            }
            if (instance.HomeLandInfo != null) {
                stream.WriteByte (58);
                msSerialize.SetLength (0);
                RankInfo.HomeLand.Serialize (msSerialize, instance.HomeLandInfo);
                uint HomeLandInfoLength = (uint)msSerialize.Length;
                ProtocolParser.WriteUInt32 (stream, HomeLandInfoLength);
                msSerialize.WriteTo (stream);
            }
            if (instance.AffectionInfo != null) {
                stream.WriteByte (66);
                msSerialize.SetLength (0);
                RankInfo.Affection.Serialize (msSerialize, instance.AffectionInfo);
                uint AffectionInfoLength = (uint)msSerialize.Length;
                ProtocolParser.WriteUInt32 (stream, AffectionInfoLength);
                msSerialize.WriteTo (stream);
            }
            
            // Scratch stream returned to this thread's RankInfo stack.
            stack.Push (msSerialize);
        }
        
        /// <summary>
        /// Bare message bytes with no prefix; they can be read back with Deserialize(byte[]).
        /// </summary>
        public static byte[] SerializeToBytes (RankInfo instance)
        {
            using (var ms = new MemoryStream ()) {
                Serialize (ms, instance);
                return ms.ToArray ();
            }
        }

        /// <summary>
        /// Writes the varint byte count of the whole RankInfo, then its bytes. A reader can then
        /// use DeserializeLengthDelimited and stop exactly at the end of this record in a longer
        /// stream.
        /// </summary>
        public static void SerializeLengthDelimited (Stream stream, RankInfo instance)
        {
            byte[] buffer = SerializeToBytes (instance);
            ProtocolParser.WriteUInt32 (stream, (uint)buffer.Length);
            stream.Write (buffer, 0, buffer.Length);
        }

    }
}
