/*
 * Holds two protobuf message classes, Equip and Good, built on the SilentOrbit.ProtocolBuffers
 * ProtocolParser. Each class has a Clear reset and several Deserialize entry points that lead into
 * one key-dispatch loop per framing mode, plus Serialize helpers that write fields in ascending
 * field-number order. Whole-stream decoding stops at end of stream, while length-delimited and
 * fixed-length decoding stop at a computed byte limit. Equip also keeps a per-instance pool of
 * EquipHoleInfo objects: decoding field 13 takes elements from the pool, and Clear hands HoleList
 * elements back to it. Nested messages are serialized through a thread-static stack of scratch
 * memory streams, so their byte length can be written before their bytes.
 */
namespace cs
{
	/// <summary>
	/// Equip message. The nested messages stEquipAttr, stBaseInfo, StoreQuenchingAttr and
	/// stSuitItemAttar stay null until they are decoded or assigned, because Clear only resets
	/// objects that already exist.
	/// </summary>
	public class Equip
	{
		/// <summary>
		/// Per-instance pool of reusable EquipHoleInfo objects, pre-filled with 50 by
		/// InitAllCacheList. Every new Equip allocates its own 50, including each one made by the
		/// static Deserialize overloads.
		/// </summary>
		public System.Collections.Generic.List<EquipHoleInfo> HoleListCacheList = new System.Collections.Generic.List<EquipHoleInfo>(50);
		/// <summary>
		/// EquipTypeID is set here rather than in Clear, so Clear leaves the type untouched. A
		/// fresh instance starts as a weapon with an empty HoleList.
		/// </summary>
		public Equip()
		{
			this.EquipTypeID = EnmEquipTypeID.ENM_EQUIP_TYPE_WEAPON;
			this.HoleList = new System.Collections.Generic.List<cs.EquipHoleInfo>();
			InitAllCacheList();
			Clear();
		}
		public cs.EquipAttr stEquipAttr { get; set; }

		public cs.ItemBaseInfo stBaseInfo { get; set; }

		public uint StarLevel { get; set; }

		public uint StrengthenLevel { get; set; }

		public cs.EnmEquipTypeID EquipTypeID { get; set; }

		public int WeaponID { get; set; }

		public uint QuenchingFlag { get; set; }

		public cs.AttrPair StoreQuenchingAttr { get; set; }

		public uint Lock { get; set; }

		public uint EnhanceLevel { get; set; }

		public uint EnhancePoint { get; set; }

		public System.Collections.Generic.List<cs.EquipHoleInfo> HoleList { get; set; }

		public uint Identify { get; set; }

		public uint IsSuitItem { get; set; }

		public cs.SuitItemInfo stSuitItemAttar { get; set; }

		/// <summary>
		/// Resets scalars to zero and clears existing nested messages in place instead of dropping
		/// them, so later decodes fill the same objects. EquipTypeID is not reset.
		/// </summary>
		public void Clear()
		{
			if (stEquipAttr != null)
			{
				stEquipAttr.Clear();
			}
			if (stBaseInfo != null)
			{
				stBaseInfo.Clear();
			}
			this.StarLevel = (uint)0U;
			this.StrengthenLevel = (uint)0U;
			this.WeaponID = (int)0;
			this.QuenchingFlag = (uint)0U;
			if (StoreQuenchingAttr != null)
			{
				StoreQuenchingAttr.Clear();
			}
			this.Lock = (uint)0U;
			this.EnhanceLevel = (uint)0U;
			this.EnhancePoint = (uint)0U;
			if (this.HoleList != null)
			{
				// Each hole element goes back to this instance's pool before the list is emptied,
				// so the next decode of field 13 reuses it instead of allocating.
				for (int i = 0; i < this.HoleList.Count; i++)
				{
					this.HoleList[i].Clear();
					ReturnHoleListElement(this.HoleList[i]);
				}
				this.HoleList.Clear();
			}
			this.Identify = (uint)0U;
			this.IsSuitItem = (uint)0U;
			if (stSuitItemAttar != null)
			{
				stSuitItemAttar.Clear();
			}
		}
		
		/// <summary>
		/// Discards whatever the pool held and refills it with 50 new elements. The constructor
		/// calls this before Clear, so the pool exists when Clear returns holes to it.
		/// </summary>
		public void InitAllCacheList()
		{
			HoleListCacheList.Clear();
			for (int i = 0; i < 50; i++)
			{
				HoleListCacheList.Add( new EquipHoleInfo() );
			}
		}
		/// <summary>
		/// Takes the element at the front of the pool. Once the pool is empty a new object is
		/// allocated, so callers never get null. The element is not cleared here; elements come
		/// back through ReturnHoleListElement, which clears them before pooling.
		/// </summary>
		public EquipHoleInfo GetFreeHoleListElement()
		{
			EquipHoleInfo element = null;
			if ( HoleListCacheList.Count > 0 )
			{
				element = HoleListCacheList[0];
				HoleListCacheList.RemoveAt(0);
			}
			else
			{
				element = new EquipHoleInfo();
			}
			return element;
		}
		/// <summary>
		/// Adds the element back only if that same reference is not already pooled. Without this
		/// check, a double return could put one object in the pool twice and later hand it to two
		/// hole slots.
		/// </summary>
		public void ReturnHoleListElement( EquipHoleInfo element )
		{
			bool need = true;
			for (int i = 0; i < HoleListCacheList.Count; i++)
			{
				if (HoleListCacheList[i] == element)
				{
					need = false;
					break;
				}
			}
			if(need)
			{
				element.Clear();
				HoleListCacheList.Add(element);
			}
		}
		/// <summary>
		/// Reads the whole stream as one Equip, up to end of stream, so the stream must hold
		/// nothing after the message.
		/// </summary>
		public static cs.Equip Deserialize(System.IO.Stream stream)
		{
			var instance = new cs.Equip();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte-length prefix before the message body, as written by
		/// SerializeLengthDelimited.
		/// </summary>
		public static cs.Equip DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new cs.Equip();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Decodes exactly length bytes from the current position; the caller supplies the size
		/// instead of a prefix.
		/// </summary>
		public static cs.Equip DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new cs.Equip();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the buffer in a MemoryStream and reads it as a whole-stream message.
		/// </summary>
		public static cs.Equip Deserialize(byte[] buffer)
		{
			var instance = new cs.Equip();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);

			return instance;
		}
		
		/// <summary>
		/// Decodes into an existing instance. Fields absent from the buffer keep their current
		/// values and holes are appended, so the instance must be Clear-ed first to hold only the
		/// buffer's contents.
		/// </summary>
		public static cs.Equip Deserialize(byte[] buffer, cs.Equip instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);

			return instance;
		}
		
		/// <summary>
		/// Reads one key byte at a time until ReadByte returns -1. Keys follow the protobuf rule
		/// key = field &lt;&lt; 3 | wire type, so 10 is field 1 length-delimited and 24 is field 3
		/// varint. Fields 1 to 15 fit in one key byte and are matched directly.
		/// </summary>
		public static cs.Equip Deserialize(System.IO.Stream stream, cs.Equip instance)
		{
			// EquipTypeID falls back to weapon whenever field 5 is missing from the input, even on
			// a reused instance.
			instance.EquipTypeID = cs.EnmEquipTypeID.ENM_EQUIP_TYPE_WEAPON;
			if(instance.HoleList == null)
				instance.HoleList = new System.Collections.Generic.List<cs.EquipHoleInfo>();
			while (true)
			{
				// End of stream counts as the end of the message only when it falls where a key is
				// expected.
				int key = stream.ReadByte();
				if (key == -1)
					break;
				
				switch(key)
				{
					// When the nested object already exists, it is passed in to be filled rather
					// than replaced by a new one.
					case 10:
						if(instance.stEquipAttr == null)
							instance.stEquipAttr = cs.EquipAttr.DeserializeLengthDelimited(stream);
						else
							cs.EquipAttr.DeserializeLengthDelimited(stream, instance.stEquipAttr);
						continue;
					case 18:
						if(instance.stBaseInfo == null)
							instance.stBaseInfo = cs.ItemBaseInfo.DeserializeLengthDelimited(stream);
						else
							cs.ItemBaseInfo.DeserializeLengthDelimited(stream, instance.stBaseInfo);
						continue;
					case 24:
						instance.StarLevel = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.StrengthenLevel = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					// The enum travels as a 64-bit varint and is cast without a range check, so an
					// unknown number is stored as an undeclared enum value.
					case 40:
						instance.EquipTypeID = (cs.EnmEquipTypeID)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// WeaponID is read as UInt64 and truncated to int, matching Serialize, which
					// widens it to ulong. For example, -1 is written as ulong 0xFFFFFFFFFFFFFFFF,
					// a ten-byte varint, and truncates back to -1.
					case 48:
						instance.WeaponID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.QuenchingFlag = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 66:
						if(instance.StoreQuenchingAttr == null)
							instance.StoreQuenchingAttr = cs.AttrPair.DeserializeLengthDelimited(stream);
						else
							cs.AttrPair.DeserializeLengthDelimited(stream, instance.StoreQuenchingAttr);
						continue;
					case 72:
						instance.Lock = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 80:
						instance.EnhanceLevel = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 88:
						instance.EnhancePoint = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					// Each occurrence of field 13 adds one hole, taking its object from the pool.
					// Holes are appended to whatever HoleList already holds.
					case 106:
						EquipHoleInfo MessageElement = instance.GetFreeHoleListElement();
						instance.HoleList.Add(cs.EquipHoleInfo.DeserializeLengthDelimited(stream, MessageElement ) );
						continue;
					case 112:
						instance.Identify = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 120:
						instance.IsSuitItem = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				// Reached for any byte not matched above: a known field with an unexpected wire
				// type, field 16 or higher whose key needs more than one byte, or an unknown
				// field. ReadKey finishes decoding the possibly multi-byte key from this first
				// byte.
				SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
				switch(k.Field)
				{
					// Field number 0 never occurs in valid protobuf data, so it means the reader
					// has lost its place in the stream.
					case 0:
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					// Field 16 needs a two-byte key, which is why it is handled only after
					// ReadKey. It is decoded only when its wire type is length-delimited.
					case 16:
						if(k.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							continue;
						if(instance.stSuitItemAttar == null)
							instance.stSuitItemAttar = cs.SuitItemInfo.DeserializeLengthDelimited(stream);
						else
							cs.SuitItemInfo.DeserializeLengthDelimited(stream, instance.stSuitItemAttar);
						continue;
				}
				// Unknown fields are skipped according to their wire type, so senders that add
				// extra fields stay readable.
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
			}

			return instance;
		}
		
		/// <summary>
		/// Same field handling as the whole-stream form, but bounded: a varint length is read, and
		/// limit marks where the message ends. The stream must support Position.
		/// </summary>
		public static cs.Equip DeserializeLengthDelimited(System.IO.Stream stream, cs.Equip instance)
		{
			instance.EquipTypeID = cs.EnmEquipTypeID.ENM_EQUIP_TYPE_WEAPON;
			if(instance.HoleList == null)
				instance.HoleList = new System.Collections.Generic.List<cs.EquipHoleInfo>();
			// Example: a prefix of 20 that leaves Position at 7 gives limit 27, and the loop ends
			// when Position is exactly 27.
			long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing past the limit means a field ran across the message boundary. This is
				// raised as an error rather than reading on into the following data.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				
				// Inside a bounded message, end of stream before the limit means the input is
				// truncated, so this throws.
				int key = stream.ReadByte();
				if (key == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(key)
				{
					case 10:
						if(instance.stEquipAttr == null)
							instance.stEquipAttr = cs.EquipAttr.DeserializeLengthDelimited(stream);
						else
							cs.EquipAttr.DeserializeLengthDelimited(stream, instance.stEquipAttr);
						continue;
					case 18:
						if(instance.stBaseInfo == null)
							instance.stBaseInfo = cs.ItemBaseInfo.DeserializeLengthDelimited(stream);
						else
							cs.ItemBaseInfo.DeserializeLengthDelimited(stream, instance.stBaseInfo);
						continue;
					case 24:
						instance.StarLevel = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.StrengthenLevel = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.EquipTypeID = (cs.EnmEquipTypeID)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.WeaponID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.QuenchingFlag = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 66:
						if(instance.StoreQuenchingAttr == null)
							instance.StoreQuenchingAttr = cs.AttrPair.DeserializeLengthDelimited(stream);
						else
							cs.AttrPair.DeserializeLengthDelimited(stream, instance.StoreQuenchingAttr);
						continue;
					case 72:
						instance.Lock = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 80:
						instance.EnhanceLevel = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 88:
						instance.EnhancePoint = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 106:
						EquipHoleInfo MessageElement = instance.GetFreeHoleListElement();
						instance.HoleList.Add(cs.EquipHoleInfo.DeserializeLengthDelimited(stream, MessageElement ) );
						continue;
					case 112:
						instance.Identify = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 120:
						instance.IsSuitItem = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
				switch(k.Field)
				{
					case 0:
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					case 16:
						if(k.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							continue;
						if(instance.stSuitItemAttar == null)
							instance.stSuitItemAttar = cs.SuitItemInfo.DeserializeLengthDelimited(stream);
						else
							cs.SuitItemInfo.DeserializeLengthDelimited(stream, instance.stSuitItemAttar);
						continue;
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
			}

			return instance;
		}
		
		/// <summary>
		/// Like DeserializeLengthDelimited, but the limit is Position plus the caller's length, and
		/// no prefix is read from the stream.
		/// </summary>
		public static cs.Equip DeserializeLength(System.IO.Stream stream, int length, cs.Equip instance)
		{
			instance.EquipTypeID = cs.EnmEquipTypeID.ENM_EQUIP_TYPE_WEAPON;
			if(instance.HoleList == null)
				instance.HoleList = new System.Collections.Generic.List<cs.EquipHoleInfo>();
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				
				int key = stream.ReadByte();
				if (key == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(key)
				{
					case 10:
						if(instance.stEquipAttr == null)
							instance.stEquipAttr = cs.EquipAttr.DeserializeLengthDelimited(stream);
						else
							cs.EquipAttr.DeserializeLengthDelimited(stream, instance.stEquipAttr);
						continue;
					case 18:
						if(instance.stBaseInfo == null)
							instance.stBaseInfo = cs.ItemBaseInfo.DeserializeLengthDelimited(stream);
						else
							cs.ItemBaseInfo.DeserializeLengthDelimited(stream, instance.stBaseInfo);
						continue;
					case 24:
						instance.StarLevel = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.StrengthenLevel = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.EquipTypeID = (cs.EnmEquipTypeID)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.WeaponID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.QuenchingFlag = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 66:
						if(instance.StoreQuenchingAttr == null)
							instance.StoreQuenchingAttr = cs.AttrPair.DeserializeLengthDelimited(stream);
						else
							cs.AttrPair.DeserializeLengthDelimited(stream, instance.StoreQuenchingAttr);
						continue;
					case 72:
						instance.Lock = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 80:
						instance.EnhanceLevel = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 88:
						instance.EnhancePoint = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 106:
						EquipHoleInfo MessageElement = instance.GetFreeHoleListElement();
						instance.HoleList.Add(cs.EquipHoleInfo.DeserializeLengthDelimited(stream, MessageElement ) );
						continue;
					case 112:
						instance.Identify = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 120:
						instance.IsSuitItem = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
				switch(k.Field)
				{
					case 0:
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					case 16:
						if(k.WireType != SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
							continue;
						if(instance.stSuitItemAttar == null)
							instance.stSuitItemAttar = cs.SuitItemInfo.DeserializeLengthDelimited(stream);
						else
							cs.SuitItemInfo.DeserializeLengthDelimited(stream, instance.stSuitItemAttar);
						continue;
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
			}

			return instance;
		}
		
		
		/// <summary>
		/// A [ThreadStatic] field gets its initializer only on the thread that runs the static
		/// initialization; other threads see null, which Serialize checks before first use.
		/// </summary>
		[System.ThreadStatic]
		private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		
		public static void Serialize(System.IO.Stream stream, cs.Equip instance)
		{
			if (Equip.stack == null)
				Equip.stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			// One scratch stream is taken from this thread's stack and reused for every nested
			// message below, then pushed back at the end.
			var stack = Equip.stack.Pop();
		
			
			// A nested message is written into the scratch stream first so its byte length is
			// known; then the key, varint length and bytes go to the output. SetLength(0) discards
			// the previous nested message's bytes.
			if(instance.stEquipAttr != null)
			{
				stream.WriteByte(10);
				stack.SetLength(0);
				cs.EquipAttr.Serialize(stack, instance.stEquipAttr);
				uint stackLen = (uint)stack.Length;
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, stackLen);
				stack.WriteTo(stream);
			}

			if(instance.stBaseInfo != null)
			{
				stream.WriteByte(18);
				stack.SetLength(0);
				cs.ItemBaseInfo.Serialize(stack, instance.stBaseInfo);
				uint stackLen = (uint)stack.Length;
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, stackLen);
				stack.WriteTo(stream);
			}
			// Scalar fields are written even when zero, so every encoded Equip carries fields 3 to
			// 7, 9 to 11, 14 and 15.
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.StarLevel);
			stream.WriteByte(32);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.StrengthenLevel);
			stream.WriteByte(40);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.EquipTypeID);
			stream.WriteByte(48);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.WeaponID);
			stream.WriteByte(56);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.QuenchingFlag);
			if(instance.StoreQuenchingAttr != null)
			{
				stream.WriteByte(66);
				stack.SetLength(0);
				cs.AttrPair.Serialize(stack, instance.StoreQuenchingAttr);
				uint stackLen = (uint)stack.Length;
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, stackLen);
				stack.WriteTo(stream);
			}
			stream.WriteByte(72);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Lock);
			stream.WriteByte(80);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.EnhanceLevel);
			stream.WriteByte(88);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.EnhancePoint);
			// Each hole is written as its own field-13 entry in list order, which is the order
			// decoding appends them.
			if (instance.HoleList != null)
			{
				foreach (cs.EquipHoleInfo item in instance.HoleList)
				{
					stream.WriteByte(106);
					stack.SetLength(0);
					cs.EquipHoleInfo.Serialize(stack, item);
					uint stackLen = (uint)stack.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, stackLen);
					stack.WriteTo(stream);
				}
			}

			stream.WriteByte(112);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Identify);
			stream.WriteByte(120);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.IsSuitItem);
			if(instance.stSuitItemAttar != null)
			{
				// Field 16 with wire type 2 gives key 16 << 3 | 2 = 130, which as a varint is the
				// bytes 0x82 0x01, hence 130 and then 1.
				stream.WriteByte(130);
				stream.WriteByte(1);
				stack.SetLength(0);
				cs.SuitItemInfo.Serialize(stack, instance.stSuitItemAttar);
				uint stackLen = (uint)stack.Length;
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, stackLen);
				stack.WriteTo(stream);
			}
			Equip.stack.Push(stack);
		}

		/// <summary>
		/// Encodes into a fresh MemoryStream and returns its bytes, with no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(cs.Equip instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				cs.Equip.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The whole message is encoded first because the varint prefix needs its final size. The
		/// output is what DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, cs.Equip instance)
		{
			byte[] buffer = cs.Equip.SerializeToBytes(instance);
			uint bufferLength = (uint)buffer.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, bufferLength);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
	
}
namespace cs
{
	
	/// <summary>
	/// Good message: one optional nested ItemBaseInfo and four uint fields. It has no pooling, and
	/// its highest field is 5, so every known key fits in one byte.
	/// </summary>
	public class Good
	{
		/// <summary>
		/// The constructor only calls Clear, so stBaseInfo stays null until it is decoded or
		/// assigned.
		/// </summary>
		public Good()
		{
		
			Clear();
		}
		public cs.ItemBaseInfo stBaseInfo { get; set; }

		public uint Count { get; set; }

		public uint GoodType { get; set; }

		public uint LearnFlag { get; set; }

		public uint DayHaveUseTimes { get; set; }

		public void Clear()
		{
			if (stBaseInfo != null)
			{
				stBaseInfo.Clear();
			}
			this.Count = (uint)0U;
			this.GoodType = (uint)0U;
			this.LearnFlag = (uint)0U;
			this.DayHaveUseTimes = (uint)0U;
		}
		/// <summary>
		/// Each convenience overload creates a new Good and passes it to the matching instance
		/// overload.
		/// </summary>
		public static cs.Good Deserialize(System.IO.Stream stream)
		{
			var instance = new cs.Good();
			cs.Good.Deserialize(stream, instance);
			return instance;
		}
		
		public static cs.Good DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new cs.Good();
			cs.Good.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static cs.Good DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new cs.Good();
			cs.Good.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static cs.Good Deserialize(byte[] buffer)
		{
			var instance = new cs.Good();
			using (var ms = new System.IO.MemoryStream(buffer))
				cs.Good.Deserialize(ms, instance);

			return instance;
		}
		
		public static cs.Good Deserialize(byte[] buffer, cs.Good instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				cs.Good.Deserialize(ms, instance);

			return instance;
		}
		
		/// <summary>
		/// Unlike Equip, Good's decoders set no defaults before reading, so a reused instance keeps
		/// any field the input omits.
		/// </summary>
		public static cs.Good Deserialize(System.IO.Stream stream, cs.Good instance)
		{
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
					break;
				
				switch(key)
				{
					case 10:
						if(instance.stBaseInfo == null)
							instance.stBaseInfo = cs.ItemBaseInfo.DeserializeLengthDelimited(stream);
						else
							cs.ItemBaseInfo.DeserializeLengthDelimited(stream, instance.stBaseInfo);
						continue;
					case 16:
						instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.GoodType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.LearnFlag = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.DayHaveUseTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				// Any byte not matched above is decoded as a full key and skipped, unless its
				// field is 0; this includes a known field sent with another wire type.
				SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
				uint field = k.Field;
				if(field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
			}

			return instance;
		}
		
		/// <summary>
		/// Reads a varint length, then decodes until Position reaches the starting Position plus
		/// that length. Overshooting the limit throws, and so does end of stream before the limit.
		/// </summary>
		public static cs.Good DeserializeLengthDelimited(System.IO.Stream stream, cs.Good instance)
		{
			long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				
				int key = stream.ReadByte();
				if (key == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(key)
				{
					case 10:
						if(instance.stBaseInfo == null)
							instance.stBaseInfo = cs.ItemBaseInfo.DeserializeLengthDelimited(stream);
						else
							cs.ItemBaseInfo.DeserializeLengthDelimited(stream, instance.stBaseInfo);
						continue;
					case 16:
						instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.GoodType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.LearnFlag = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.DayHaveUseTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
				uint field = k.Field;
				if(field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
			}

			return instance;
		}
		
		/// <summary>
		/// Same bounded loop, with the limit taken from the length argument instead of a prefix.
		/// </summary>
		public static cs.Good DeserializeLength(System.IO.Stream stream, int length, cs.Good instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				
				int key = stream.ReadByte();
				if (key == -1)
					throw new System.IO.EndOfStreamException();
				
				switch(key)
				{
					case 10:
						if(instance.stBaseInfo == null)
							instance.stBaseInfo = cs.ItemBaseInfo.DeserializeLengthDelimited(stream);
						else
							cs.ItemBaseInfo.DeserializeLengthDelimited(stream, instance.stBaseInfo);
						continue;
					case 16:
						instance.Count = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.GoodType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.LearnFlag = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.DayHaveUseTimes = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
				uint field = k.Field;
				if(field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
			}

			return instance;
		}
		
		
		[System.ThreadStatic]
		private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		
		/// <summary>
		/// Writes field 1 only when stBaseInfo is set and always writes fields 2 to 5. The thread's
		/// scratch stream is used only for the nested message.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, cs.Good instance)
		{
			if (Good.stack == null)
				Good.stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var stack = Good.stack.Pop();
		
			
			if(instance.stBaseInfo != null)
			{
				stream.WriteByte(10);
				stack.SetLength(0);
				cs.ItemBaseInfo.Serialize(stack, instance.stBaseInfo);
				uint stackLen = (uint)stack.Length;
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, stackLen);
				stack.WriteTo(stream);
			}
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Count);
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.GoodType);
			stream.WriteByte(32);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.LearnFlag);
			stream.WriteByte(40);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.DayHaveUseTimes);
			Good.stack.Push(stack);
		}

		public static byte[] SerializeToBytes(cs.Good instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				cs.Good.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Encodes the whole message, then writes the varint length prefix and the bytes, for
		/// reading back with DeserializeLengthDelimited.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, cs.Good instance)
		{
			byte[] buffer = cs.Good.SerializeToBytes(instance);
			uint bufferLength = (uint)buffer.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, bufferLength);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
	
}
