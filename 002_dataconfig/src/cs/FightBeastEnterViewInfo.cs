/*
 * Holds one beast entry record and converts it to and from the protocol buffer wire format through
 * the SilentOrbit ProtocolParser helpers. All the Deserialize overloads run the same switch on the
 * key byte. They differ only in how they find the end of the message: the end of the stream, a
 * varint length prefix, or a length passed by the caller. The repeated AttrList and Buff fields
 * take their elements from per-instance caches filled at construction, and Clear hands those
 * elements back. A Clear followed by Deserialize into the same instance therefore reuses objects
 * instead of allocating. Serialize writes each nested message into a pooled scratch MemoryStream
 * first, so its length can be written before its bytes.
 */
namespace cs
{
    /// <summary>
    /// The nested messages ActorID, Direct, Pos, Scale and TargetUID start out null and are created
    /// the first time they are read; later reads merge into the existing objects.
    /// </summary>
    public class FightBeastEnterViewInfo
    {
        /// <summary>
        /// The field initializers for the two cache lists run before this body, so InitAllCacheList
        /// can fill them here. Clear then sees empty lists and null nested messages, so at this
        /// point it only resets the scalar properties.
        /// </summary>
        public FightBeastEnterViewInfo()
        {
            this.AttrList = new global::System.Collections.Generic.List<cs.AttrData>();
            this.Buff = new global::System.Collections.Generic.List<cs.SingleBuffInfo>();
            InitAllCacheList();
            Clear();
        }
        
        /// <summary>
        /// Field 1, a nested message. Serialize throws ProtocolBufferException when it is null,
        /// while the other nested messages are simply omitted when null.
        /// </summary>
        public global::cs.MyUint64 ActorID { get; set; }
        
        public uint BeastID { get; set; }
        
        public global::cs.Triple Direct { get; set; }
        
        public global::cs.Triple Pos { get; set; }
        
        public uint Speed { get; set; }
        
        /// <summary>
        /// Field 6, repeated: each occurrence on the wire appends one element taken from
        /// AttrListCacheList.
        /// </summary>
        public global::System.Collections.Generic.List<global::cs.AttrData> AttrList { get; set; }
        
        public global::cs.Triple Scale { get; set; }
        
        /// <summary>
        /// Field 8, repeated, pooled through BuffCacheList in the same way as AttrList.
        /// </summary>
        public global::System.Collections.Generic.List<global::cs.SingleBuffInfo> Buff { get; set; }
        
        public uint Star { get; set; }
        
        public global::cs.MyUint64 TargetUID { get; set; }
        
        public bool IsSpiritBeast { get; set; }
        
        public uint Order { get; set; }

        /// <summary>
        /// Resets nested messages in place rather than setting them to null, so the next
        /// Deserialize into this instance merges into the same objects instead of allocating new
        /// ones. Elements of the repeated fields go back to the caches before the lists are
        /// emptied; without the return loop they would be dropped and later reads would allocate.
        /// </summary>
        public void Clear()
        {

            if(ActorID != null)
                ActorID.Clear();
            BeastID = default(uint);
            if(Direct != null)
                Direct.Clear();
            if(Pos != null)
                Pos.Clear();
            Speed = default(uint);
            if(AttrList != null)
            {

                for (int i = 0; i < AttrList.Count; i++)
                {
                    AttrList[i].Clear();
                    // ReturnAttrListElement skips an object the cache already holds, so this
                    // return cannot place the same element in the cache twice.
                    ReturnAttrListElement(AttrList[i]);
                }
				// Emptied only after the loop, because the loop indexes into this list.
				AttrList.Clear();
            }
            if(Scale != null)
                Scale.Clear();
            if(Buff != null)
            {

                for (int i = 0; i < Buff.Count; i++)
                {
                    Buff[i].Clear();
                    ReturnBuffElement(Buff[i]);
                }
				Buff.Clear();
            }
            Star = default(uint);
            if(TargetUID != null)
                TargetUID.Clear();
            IsSpiritBeast = default(bool);
            Order = default(uint);
        }

		#region 对象池持有的所有资源

        /// <summary>
        /// Replaces each cache's contents with 50 fresh elements, so every instance starts with its
        /// own 100 pooled objects. Calling it again later drops any elements that were returned and
        /// allocates new ones.
        /// </summary>
        public void InitAllCacheList()
        {
			AttrListCacheList.Clear();
			for(int i = 0; i < 50; ++i)
            {
				AttrListCacheList.Add(new global::cs.AttrData());
            }
			BuffCacheList.Clear();
			for(int i = 0; i < 50; ++i)
            {
				BuffCacheList.Add(new global::cs.SingleBuffInfo());
            }
        }

		#endregion

		#region 池化操作
		/// <summary>
		/// Takes the first cached element and shifts the rest down, or allocates a new one once the
		/// cache is empty. The element is not cleared here; this relies on the return path and
		/// InitAllCacheList storing cleared objects. Example: after 50 attribute entries are read
		/// without a Clear, the 51st is allocated.
		/// </summary>
		public global::cs.AttrData GetFreeAttrListElement()
		{
			global::cs.AttrData result = null;
			if(AttrListCacheList.Count > 0)
			{
				result = AttrListCacheList[0];
				AttrListCacheList.RemoveAt(0);
			}
			else
			{
				result = new global::cs.AttrData();
			}
			return result;
		}

		/// <summary>
		/// Searches by reference so that one object never sits in the cache twice, which would let
		/// GetFreeAttrListElement hand the same object to two list slots. The cache has no upper
		/// bound: elements allocated while it was empty are kept too, so it can grow past 50.
		/// </summary>
		public void ReturnAttrListElement(global::cs.AttrData element)
		{
			bool returned = false;
			for(int i = 0; i < AttrListCacheList.Count; ++i)
			{
		        if( AttrListCacheList[i] == element )
				{
					returned = true;
					break;
				}
			}

			if( !returned )
			{
				element.Clear();
				AttrListCacheList.Add(element);
			}
		}

		/// <summary>
		/// Uses the same take-from-front, allocate-when-empty scheme as GetFreeAttrListElement, for
		/// Buff elements.
		/// </summary>
		public global::cs.SingleBuffInfo GetFreeBuffElement()
		{
			global::cs.SingleBuffInfo result = null;
			if(BuffCacheList.Count > 0)
			{
				result = BuffCacheList[0];
				BuffCacheList.RemoveAt(0);
			}
			else
			{
				result = new global::cs.SingleBuffInfo();
			}
			return result;
		}

		/// <summary>
		/// Uses the same reference-checked return as ReturnAttrListElement, for Buff elements.
		/// </summary>
		public void ReturnBuffElement(global::cs.SingleBuffInfo element)
		{
			bool returned = false;
			for(int i = 0; i < BuffCacheList.Count; ++i)
			{
		        if( BuffCacheList[i] == element )
				{
					returned = true;
					break;
				}
			}

			if( !returned )
			{
				element.Clear();
				BuffCacheList.Add(element);
			}
		}
		#endregion

        /// <summary>
        /// Pools belong to each instance and are not shared. The initial capacity of 50 matches the
        /// fill count in InitAllCacheList, and initializing here ensures the lists exist before the
        /// constructor body calls InitAllCacheList.
        /// </summary>
        public global::System.Collections.Generic.List<AttrData> AttrListCacheList = new global::System.Collections.Generic.List<AttrData>(50);
        public global::System.Collections.Generic.List<SingleBuffInfo> BuffCacheList = new global::System.Collections.Generic.List<SingleBuffInfo>(50);
		/// <summary>
		/// Reads a message that runs to the end of the stream into a new instance, whose caches the
		/// constructor has already filled.
		/// </summary>
		public static global::cs.FightBeastEnterViewInfo Deserialize(global::System.IO.Stream stream)
        {
            global::cs.FightBeastEnterViewInfo instance = new global::cs.FightBeastEnterViewInfo();
            Deserialize(stream, instance);
            return instance;
        }

		/// <summary>
		/// Reads a varint byte count, then exactly that many bytes, into a new instance.
		/// </summary>
		public static global::cs.FightBeastEnterViewInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			cs.FightBeastEnterViewInfo instance = new cs.FightBeastEnterViewInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads exactly length bytes from the current position into a new instance.
		/// </summary>
		public static global::cs.FightBeastEnterViewInfo DeserializeLength(global::System.IO.Stream stream, int length)
		{
			cs.FightBeastEnterViewInfo instance = new cs.FightBeastEnterViewInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        /// <summary>
        /// Treats the whole buffer as one message, with no length prefix.
        /// </summary>
        public static global::cs.FightBeastEnterViewInfo Deserialize(byte[] buffer)
        {
            global::cs.FightBeastEnterViewInfo instance = new global::cs.FightBeastEnterViewInfo();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance from the buffer. Fields are merged, so the repeated fields
        /// append unless Clear was called first.
        /// </summary>
        public static global::cs.FightBeastEnterViewInfo Deserialize(byte[] buffer, global::cs.FightBeastEnterViewInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads key/value pairs until ReadByte returns -1, so the stream must hold this message
        /// and nothing after it. The instance is not cleared: scalars are overwritten, nested
        /// messages are merged, and AttrList and Buff keep their old entries and append new ones.
        /// </summary>
        public static global::cs.FightBeastEnterViewInfo Deserialize(global::System.IO.Stream stream, global::cs.FightBeastEnterViewInfo instance)
        {
			// The lists are null if a caller assigned null through the setters. They are recreated
			// so the repeated-field cases can Add.
			if(instance.AttrList == null)
				instance.AttrList = new global::System.Collections.Generic.List<cs.AttrData>();
			if(instance.Buff == null)
				instance.Buff = new global::System.Collections.Generic.List<cs.SingleBuffInfo>();
			while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Fast path for one-byte keys, where the byte is the field number shifted left by
                // three, ORed with the wire type. For example, 50 is field 6 with wire type 2
                // (length-delimited) and 16 is field 2 with wire type 0 (varint). Any other byte
                // falls through to the generic key reader below.
                switch (keyByte)
                {
                    case 10:
                        // Creates the nested message the first time it appears; otherwise reads
                        // into the existing object, which keeps the instance that Clear left
                        // behind.
                        if(instance.ActorID == null)
							instance.ActorID = global::cs.MyUint64.DeserializeLengthDelimited(stream);
						else
							global::cs.MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
						continue;
                    case 16:
                        instance.BeastID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        if(instance.Direct == null)
							instance.Direct = global::cs.Triple.DeserializeLengthDelimited(stream);
						else
							global::cs.Triple.DeserializeLengthDelimited(stream, instance.Direct);
						continue;
                    case 34:
                        if(instance.Pos == null)
							instance.Pos = global::cs.Triple.DeserializeLengthDelimited(stream);
						else
							global::cs.Triple.DeserializeLengthDelimited(stream, instance.Pos);
						continue;
                    case 40:
                        instance.Speed = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 50:
                        // Each occurrence of field 6 takes a pooled element, fills it from that
                        // element's own length-prefixed bytes and appends it.
                        global::cs.AttrData a = instance.GetFreeAttrListElement();
						instance.AttrList.Add(global::cs.AttrData.DeserializeLengthDelimited(stream, a));
                        continue;
                    case 58:
                        if(instance.Scale == null)
							instance.Scale = global::cs.Triple.DeserializeLengthDelimited(stream);
						else
							global::cs.Triple.DeserializeLengthDelimited(stream, instance.Scale);
						continue;
                    case 66:
                        global::cs.SingleBuffInfo b = instance.GetFreeBuffElement();
						instance.Buff.Add(global::cs.SingleBuffInfo.DeserializeLengthDelimited(stream, b));
                        continue;
                    case 72:
                        instance.Star = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 82:
                        if(instance.TargetUID == null)
							instance.TargetUID = global::cs.MyUint64.DeserializeLengthDelimited(stream);
						else
							global::cs.MyUint64.DeserializeLengthDelimited(stream, instance.TargetUID);
						continue;
                    case 88:
                        instance.IsSpiritBeast = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 96:
                        instance.Order = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                // ReadKey finishes decoding a key that may span several bytes, starting from the
                // byte already read, so unknown or multi-byte keys still parse.
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // Field number 0 is not allowed in protocol buffers; reaching it means the reader
                // is misaligned with the stream.
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
				// Unknown fields are skipped according to their wire type, so messages that carry
				// extra fields still load.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }
        /// <summary>
        /// Bounds reading by a varint length prefix. Example: if the prefix reads 12 and the stream
        /// is then at position 40, the loop stops at 52. The stream must report Position.
        /// </summary>
        public static global::cs.FightBeastEnterViewInfo DeserializeLengthDelimited(global::System.IO.Stream stream, global::cs.FightBeastEnterViewInfo instance)
        {
			if(instance.AttrList == null)
				instance.AttrList = new global::System.Collections.Generic.List<cs.AttrData>();
			if(instance.Buff == null)
				instance.Buff = new global::System.Collections.Generic.List<cs.SingleBuffInfo>();
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Inside a length-limited message, running out of bytes before the limit is an
                // error, unlike the unbounded Deserialize where -1 ends the message.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if(instance.ActorID == null)
							instance.ActorID = global::cs.MyUint64.DeserializeLengthDelimited(stream);
						else
							global::cs.MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
						continue;
                    case 16:
                        instance.BeastID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        if(instance.Direct == null)
							instance.Direct = global::cs.Triple.DeserializeLengthDelimited(stream);
						else
							global::cs.Triple.DeserializeLengthDelimited(stream, instance.Direct);
						continue;
                    case 34:
                        if(instance.Pos == null)
							instance.Pos = global::cs.Triple.DeserializeLengthDelimited(stream);
						else
							global::cs.Triple.DeserializeLengthDelimited(stream, instance.Pos);
						continue;
                    case 40:
                        instance.Speed = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 50:
                        global::cs.AttrData a = instance.GetFreeAttrListElement();
						instance.AttrList.Add(global::cs.AttrData.DeserializeLengthDelimited(stream, a));
                        continue;
                    case 58:
                        if(instance.Scale == null)
							instance.Scale = global::cs.Triple.DeserializeLengthDelimited(stream);
						else
							global::cs.Triple.DeserializeLengthDelimited(stream, instance.Scale);
						continue;
                    case 66:
                        global::cs.SingleBuffInfo b = instance.GetFreeBuffElement();
						instance.Buff.Add(global::cs.SingleBuffInfo.DeserializeLengthDelimited(stream, b));
                        continue;
                    case 72:
                        instance.Star = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 82:
                        if(instance.TargetUID == null)
							instance.TargetUID = global::cs.MyUint64.DeserializeLengthDelimited(stream);
						else
							global::cs.MyUint64.DeserializeLengthDelimited(stream, instance.TargetUID);
						continue;
                    case 88:
                        instance.IsSpiritBeast = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 96:
                        instance.Order = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
			// A field whose value extends past the limit leaves Position beyond it. That case is
			// rejected instead of silently consuming the following bytes.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
            return instance;
        }

        /// <summary>
        /// Runs the same bounded loop as DeserializeLengthDelimited, but the byte count comes from
        /// the caller instead of a prefix read from the stream.
        /// </summary>
        public static global::cs.FightBeastEnterViewInfo DeserializeLength(global::System.IO.Stream stream, int length, global::cs.FightBeastEnterViewInfo instance)
        {
			if(instance.AttrList == null)
				instance.AttrList = new global::System.Collections.Generic.List<cs.AttrData>();
			if(instance.Buff == null)
				instance.Buff = new global::System.Collections.Generic.List<cs.SingleBuffInfo>();
			// Example: at Position 100 with length 20, fields are read until Position reaches 120.
			long limit = stream.Position + length;
			while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if(instance.ActorID == null)
							instance.ActorID = global::cs.MyUint64.DeserializeLengthDelimited(stream);
						else
							global::cs.MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
						continue;
                    case 16:
                        instance.BeastID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        if(instance.Direct == null)
							instance.Direct = global::cs.Triple.DeserializeLengthDelimited(stream);
						else
							global::cs.Triple.DeserializeLengthDelimited(stream, instance.Direct);
						continue;
                    case 34:
                        if(instance.Pos == null)
							instance.Pos = global::cs.Triple.DeserializeLengthDelimited(stream);
						else
							global::cs.Triple.DeserializeLengthDelimited(stream, instance.Pos);
						continue;
                    case 40:
                        instance.Speed = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 50:
                        global::cs.AttrData a = instance.GetFreeAttrListElement();
						instance.AttrList.Add(global::cs.AttrData.DeserializeLengthDelimited(stream, a));
                        continue;
                    case 58:
                        if(instance.Scale == null)
							instance.Scale = global::cs.Triple.DeserializeLengthDelimited(stream);
						else
							global::cs.Triple.DeserializeLengthDelimited(stream, instance.Scale);
						continue;
                    case 66:
                        global::cs.SingleBuffInfo b = instance.GetFreeBuffElement();
						instance.Buff.Add(global::cs.SingleBuffInfo.DeserializeLengthDelimited(stream, b));
                        continue;
                    case 72:
                        instance.Star = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 82:
                        if(instance.TargetUID == null)
							instance.TargetUID = global::cs.MyUint64.DeserializeLengthDelimited(stream);
						else
							global::cs.MyUint64.DeserializeLengthDelimited(stream, instance.TargetUID);
						continue;
                    case 88:
                        instance.IsSpiritBeast = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 96:
                        instance.Order = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
            return instance;
        }

        /// <summary>
        /// ThreadStatic gives each thread its own scratch-buffer stack. The initializer runs only
        /// on the thread that first touches the type, so other threads see null here.
        /// </summary>
        [global::System.ThreadStatic]
        static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        public static void Serialize(global::System.IO.Stream stream, global::cs.FightBeastEnterViewInfo instance)
        {
            // Covers threads other than the one where the static initializer ran.
            if (stack == null) stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            // Scratch buffer for nested messages, pushed back onto the stack at the end of the
            // method.
            global::System.IO.MemoryStream data = stack.Pop();
            // The required field is checked before anything is written, so a missing ActorID
            // throws with nothing written to the output stream.
            if(instance.ActorID == null)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("ActorID is required by the proto specification.");
			// A nested message is written as its key byte, then its varint byte length, then its
			// bytes. The length is known only after serializing into data, and SetLength(0)
			// empties data first so earlier content is not included.
			stream.WriteByte(0xa);
            data.SetLength(0L);
			global::cs.MyUint64.Serialize(data, instance.ActorID);
			uint field_size = (uint)data.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, field_size);
			data.WriteTo(stream);
			// Scalar fields are always written, even when they are zero or false.
			stream.WriteByte(0x10);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.BeastID);
            // Optional nested messages are left out entirely when null; a reader then keeps
            // whatever it already had for that field.
            if(instance.Direct != null)
            {
			    stream.WriteByte(0x1a);
                data.SetLength(0L);
				global::cs.Triple.Serialize(data, instance.Direct);
				uint field_size_temp = (uint)data.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, field_size_temp);
				data.WriteTo(stream);
            }
            if(instance.Pos != null)
            {
			    stream.WriteByte(0x22);
                data.SetLength(0L);
				global::cs.Triple.Serialize(data, instance.Pos);
				uint field_size_temp = (uint)data.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, field_size_temp);
				data.WriteTo(stream);
            }
			stream.WriteByte(0x28);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Speed);
            if(instance.AttrList != null)
            {
                // Each list element becomes its own field 6 entry with its own key and length
                // prefix, matching the reader, which adds one element per occurrence.
                foreach (var i00 in instance.AttrList)
                {
				    stream.WriteByte(0x32);
                    data.SetLength(0L);
					global::cs.AttrData.Serialize(data, i00);
					uint field_size_temp = (uint)data.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, field_size_temp);
					data.WriteTo(stream);
                }
            }
            if(instance.Scale != null)
            {
			    stream.WriteByte(0x3a);
                data.SetLength(0L);
				global::cs.Triple.Serialize(data, instance.Scale);
				uint field_size_temp = (uint)data.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, field_size_temp);
				data.WriteTo(stream);
            }
            if(instance.Buff != null)
            {
                foreach (var i00 in instance.Buff)
                {
				    stream.WriteByte(0x42);
                    data.SetLength(0L);
					global::cs.SingleBuffInfo.Serialize(data, i00);
					uint field_size_temp = (uint)data.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, field_size_temp);
					data.WriteTo(stream);
                }
            }
			stream.WriteByte(0x48);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Star);
            if(instance.TargetUID != null)
            {
			    stream.WriteByte(0x52);
                data.SetLength(0L);
				global::cs.MyUint64.Serialize(data, instance.TargetUID);
				uint field_size_temp = (uint)data.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, field_size_temp);
				data.WriteTo(stream);
            }
			stream.WriteByte(0x58);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsSpiritBeast);
			stream.WriteByte(0x60);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Order);
            // Returns the scratch buffer so the next Serialize on this thread reuses it.
            stack.Push(data);
        }


        /// <summary>
        /// Serializes into a fresh MemoryStream and copies its contents out with ToArray.
        /// </summary>
        public static byte[] SerializeToBytes(global::cs.FightBeastEnterViewInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the varint byte count, then the bytes, which is the layout
        /// DeserializeLengthDelimited reads back. The message is serialized to an array first
        /// because the length must come before the body.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::cs.FightBeastEnterViewInfo instance)
        {
            byte[] protobuf_buffer_temp = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf_buffer_temp.Length);
			stream.Write(protobuf_buffer_temp, 0, protobuf_buffer_temp.Length);
        }

    }
    
}
