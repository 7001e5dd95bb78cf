/*
 * Holds one hero's entry-into-view record and converts it to and from the protocol buffer wire
 * format, with three per-instance object pools for the repeated attribute, buff and fight-beast
 * entries. The constructor fills each pool with 50 fresh elements. The Deserialize family draws
 * elements from these pools as repeated fields arrive, and Clear hands them back, so an instance
 * that is cleared and refilled reuses the same element objects. The three stream parsers read the
 * same fields and differ only in where they stop: at end of stream, after a length prefix read
 * from the stream, or after a length given by the caller. Serialize writes fields in number order
 * and buffers each nested message in a per-thread scratch stream to learn its length prefix.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs
{
	public class HeroEnterViewInfo
	{
		/// <summary>
		/// The field initializers for the three cache lists run before this body, so
		/// InitAllCacheList finds them ready. Clear runs while the repeated lists are still empty,
		/// so it returns nothing to the pools; it sets the strings to "" and the numbers to 0 and
		/// leaves nested message properties null. A fresh instance therefore fails Serialize until
		/// RoleID, Direct, Pos and OtherView are assigned. Every construction, including the one
		/// inside each static Deserialize overload, allocates 150 pooled elements.
		/// </summary>
		public HeroEnterViewInfo()
		{
			AttrList = new List<AttrData>();
			Buff = new List<SingleBuffInfo>();
            FightBeastInfo = new List<FightBeastEnterViewInfo>();
            InitAllCacheList();
			Clear();
		}

		public MyUint64 RoleID { get; set; }

		public Triple Direct { get; set; }

		public Triple Pos { get; set; }

		public uint Speed { get; set; }

		public string RoleName { get; set; }

		public List<AttrData> AttrList { get; set; }

		public ViewOtherInfo OtherView { get; set; }

		public List<SingleBuffInfo> Buff { get; set; }

		public MyUint64 FactionID { get; set; }

		public MyUint64 TeamID { get; set; }

		public int PetID { get; set; }

		public Triple PetDirect { get; set; }

		public Triple PetPos { get; set; }

		public string PetName { get; set; }

		public int PetLevel { get; set; }

		public List<FightBeastEnterViewInfo> FightBeastInfo { get; set; }

		public PinchData PinchInfo { get; set; }

		public uint IsHangupPlayer { get; set; }

		public uint ChangeCareersTimes { get; set; }

		public cs.BluePrivilegeData BluePrivilegeData { get; set; }

		/// <summary>
		/// Resets the instance for reuse without dropping nested objects. A non-null nested message
		/// is cleared in place rather than set to null, so a later Deserialize merges into the same
		/// object. Serialize also still emits optional ones such as FactionID or PinchInfo in their
		/// cleared form. Strings become "" rather than null, which keeps RoleName past the
		/// required-field check in Serialize.
		/// </summary>
		public void Clear()
		{
			if(RoleID != null)
				RoleID.Clear();
			if(Direct != null)
				Direct.Clear();
			if(Pos != null)
				Pos.Clear();
			Speed = 0;
			RoleName = "";
			if(AttrList != null)
			{
			    // Each element goes back to its pool before the list is emptied.
			    // ReturnAttrListElement clears it again and leaves it out if the pool already
			    // holds that same object.
			    for(int i=0;i<AttrList.Count;i++)
                {
                    AttrList[i].Clear();
                    ReturnAttrListElement(AttrList[i]);
                }
				AttrList.Clear();
			}
			if(OtherView != null)
				OtherView.Clear();
			if(Buff != null)
			{
			    // Same return-then-empty sequence as for AttrList, feeding BuffCacheList.
			    for(int i=0;i<Buff.Count;i++)
                {
                    Buff[i].Clear();
                    ReturnBuffElement(Buff[i]);
                }
				Buff.Clear();
			}
			if(FactionID != null)
				FactionID.Clear();
			if(TeamID != null)
				TeamID.Clear();
			PetID = 0;
			if(PetDirect != null)
				PetDirect.Clear();
			if(PetPos != null)
				PetPos.Clear();
			PetName = "";
			PetLevel = 0;
			if(FightBeastInfo != null)
			{
			    // Same return-then-empty sequence, feeding FightBeastInfoCacheList.
			    for(int i=0;i<FightBeastInfo.Count;i++)
                {
                    FightBeastInfo[i].Clear();
                    ReturnFightBeastInfoElement(FightBeastInfo[i]);
                }
				FightBeastInfo.Clear();
			}
			if(PinchInfo != null)
				PinchInfo.Clear();
			IsHangupPlayer = 0;
			ChangeCareersTimes = 0;
			if(BluePrivilegeData != null)
				BluePrivilegeData.Clear();
		}
        
		/// <summary>
		/// Empties each pool and refills it with 50 new elements, so calling it again discards
		/// anything returned earlier and leaves exactly 50 per pool. Elements currently in
		/// AttrList, Buff or FightBeastInfo are not touched and stay in use.
		/// </summary>
		public void InitAllCacheList()
		{
            AttrListCacheList.Clear();
            for(int i=0;i<50;i++)
            {
                AttrListCacheList.Add(new AttrData());
            }
            BuffCacheList.Clear();
            for(int i=0;i<50;i++)
            {
                BuffCacheList.Add(new SingleBuffInfo());
            }
            FightBeastInfoCacheList.Clear();
            for(int i=0;i<50;i++)
            {
                FightBeastInfoCacheList.Add(new FightBeastEnterViewInfo());
            }
        }

        /// <summary>
        /// Spare AttrData objects owned by this instance; the capacity of 50 matches the prefill
        /// count. The pool has no upper bound. Parsing 80 attributes takes 50 from the pool and
        /// allocates 30 more, and a following Clear returns all 80, leaving the pool with 80.
        /// </summary>
        public List<AttrData> AttrListCacheList = new List<AttrData>(50);

        /// <summary>
        /// Takes the first pooled element, or allocates a new one when the pool is empty, so
        /// parsing never runs short of spares. RemoveAt(0) shifts the remaining entries down, and
        /// the returned object is not referenced by the pool again until it is returned.
        /// </summary>
        public AttrData GetFreeAttrListElement()
        {
             AttrData t = null;
			if(AttrListCacheList.Count > 0)
			{
    			t = AttrListCacheList[0];
    			AttrListCacheList.RemoveAt(0);
			}
			else
			{
			    t = new AttrData();
			}
            
            return t;
        }

        /// <summary>
        /// Puts an element back unless the pool already holds it, found by a linear scan with ==.
        /// Without this check, returning one object twice would let two later Get calls hand the
        /// same instance to two list slots. The element is cleared before it is pooled.
        /// </summary>
        public void ReturnAttrListElement(AttrData element)
        {
            bool isFind = false;
            for(int i=0;i<AttrListCacheList.Count;i++)
            {
                if(AttrListCacheList[i]==element)
                {
                    isFind = true;
                    break;
                }
            }
            if(!isFind)
            {
                element.Clear();
                AttrListCacheList.Add(element);
            }
        }

        /// <summary>
        /// Spare SingleBuffInfo objects, kept under the same rules as AttrListCacheList.
        /// </summary>
        public List<SingleBuffInfo> BuffCacheList = new List<SingleBuffInfo>(50);

        /// <summary>
        /// Front-of-pool take with fallback allocation, as for attributes.
        /// </summary>
        public SingleBuffInfo GetFreeBuffElement()
        {
             SingleBuffInfo t = null;
			if(BuffCacheList.Count > 0)
			{
    			t = BuffCacheList[0];
    			BuffCacheList.RemoveAt(0);
			}
			else
			{
			    t = new SingleBuffInfo();
			}
            
            return t;
        }

        /// <summary>
        /// Duplicate-checked return, as for attributes; the element is cleared before pooling.
        /// </summary>
        public void ReturnBuffElement(SingleBuffInfo element)
        {
            bool isFind = false;
            for(int i=0;i<BuffCacheList.Count;i++)
            {
                if(BuffCacheList[i]==element)
                {
                    isFind = true;
                    break;
                }
            }
            if(!isFind)
            {
                element.Clear();
                BuffCacheList.Add(element);
            }
        }

        /// <summary>
        /// Spare FightBeastEnterViewInfo objects, kept under the same rules as AttrListCacheList.
        /// </summary>
        public List<FightBeastEnterViewInfo> FightBeastInfoCacheList = new List<FightBeastEnterViewInfo>(50);

        /// <summary>
        /// Front-of-pool take with fallback allocation, as for attributes.
        /// </summary>
        public FightBeastEnterViewInfo GetFreeFightBeastInfoElement()
        {
             FightBeastEnterViewInfo t = null;
			if(FightBeastInfoCacheList.Count > 0)
			{
    			t = FightBeastInfoCacheList[0];
    			FightBeastInfoCacheList.RemoveAt(0);
			}
			else
			{
			    t = new FightBeastEnterViewInfo();
			}
            
            return t;
        }

        /// <summary>
        /// Duplicate-checked return, as for attributes; the element is cleared before pooling.
        /// </summary>
        public void ReturnFightBeastInfoElement(FightBeastEnterViewInfo element)
        {
            bool isFind = false;
            for(int i=0;i<FightBeastInfoCacheList.Count;i++)
            {
                if(FightBeastInfoCacheList[i]==element)
                {
                    isFind = true;
                    break;
                }
            }
            if(!isFind)
            {
                element.Clear();
                FightBeastInfoCacheList.Add(element);
            }
        }

		#region Deserialize
		/// <summary>
		/// Creates a new instance and reads fields until the stream reports end of data. It
		/// consumes everything that follows, so a message embedded in a larger stream needs the
		/// length-delimited or length-bounded overload instead.
		/// </summary>
		public static HeroEnterViewInfo Deserialize(Stream stream)
		{
			HeroEnterViewInfo instance = new HeroEnterViewInfo();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the message body and stops after exactly that many
		/// bytes.
		/// </summary>
		public static HeroEnterViewInfo DeserializeLengthDelimited(Stream stream)
		{
			HeroEnterViewInfo instance = new HeroEnterViewInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The caller supplies the body length, for when the size is already known and no prefix
		/// precedes the body.
		/// </summary>
		public static HeroEnterViewInfo DeserializeLength(Stream stream, int length)
		{
			HeroEnterViewInfo instance = new HeroEnterViewInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Parses a whole byte array as one message; the using block disposes the MemoryStream
		/// wrapper once parsing ends.
		/// </summary>
		public static HeroEnterViewInfo Deserialize(byte[] buffer)
		{
			HeroEnterViewInfo instance = new HeroEnterViewInfo();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Parses into an existing instance without clearing it first. Scalars and strings are
		/// overwritten, nested messages are merged into existing objects, and repeated entries are
		/// appended. Calling Clear beforehand yields only the buffer's content and returns the old
		/// elements to the pools.
		/// </summary>
		public static HeroEnterViewInfo Deserialize(byte[] buffer, HeroEnterViewInfo instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads key/value pairs until ReadByte returns -1. The null checks restore repeated lists
		/// a caller may have set to null, since the repeated branches call Add on them. Nothing
		/// bounds the read, so any bytes after the message are parsed as more fields of it.
		/// </summary>
		public static HeroEnterViewInfo Deserialize(Stream stream, HeroEnterViewInfo instance)
		{
			if(instance.AttrList == null)
				instance.AttrList = new List<AttrData>();
			if(instance.Buff == null)
				instance.Buff = new List<SingleBuffInfo>();
			if(instance.FightBeastInfo == null)
				instance.FightBeastInfo = new List<FightBeastEnterViewInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// A key byte is (field number << 3) | wire type, so 10 is field 1 with wire type 2
				// (length-delimited). When the property already holds an object, the nested
				// message is read into it rather than replacing it.
				if(keyByte == 10){
					if (instance.RoleID == null)
						instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
					else
						MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
					continue;
				}
				if(keyByte == 18){
					if (instance.Direct == null)
						instance.Direct = Triple.DeserializeLengthDelimited(stream);
					else
						Triple.DeserializeLengthDelimited(stream, instance.Direct);
					continue;
				}
				if(keyByte == 26){
					if (instance.Pos == null)
						instance.Pos = Triple.DeserializeLengthDelimited(stream);
					else
						Triple.DeserializeLengthDelimited(stream, instance.Pos);
					continue;
				}
				// 32 is field 4 with wire type 0, a varint.
				if(keyByte == 32){
					instance.Speed = ProtocolParser.ReadUInt32(stream);
					continue;
				}
				if(keyByte == 42){
					instance.RoleName = ProtocolParser.ReadString(stream);
					continue;
				}
				if(keyByte == 50){
				    // Repeated field 6: each occurrence adds one pooled element, so three records
				    // with key 50 produce three AttrList entries in stream order.
				    AttrData annoDataClass = instance.GetFreeAttrListElement();
					instance.AttrList.Add(AttrData.DeserializeLengthDelimited(stream, annoDataClass));
					continue;
				}
				if(keyByte == 58){
					if (instance.OtherView == null)
						instance.OtherView = ViewOtherInfo.DeserializeLengthDelimited(stream);
					else
						ViewOtherInfo.DeserializeLengthDelimited(stream, instance.OtherView);
					continue;
				}
				if(keyByte == 66){
				    SingleBuffInfo annoDataClass = instance.GetFreeBuffElement();
					instance.Buff.Add(SingleBuffInfo.DeserializeLengthDelimited(stream, annoDataClass));
					continue;
				}
				if(keyByte == 74){
					if (instance.FactionID == null)
						instance.FactionID = MyUint64.DeserializeLengthDelimited(stream);
					else
						MyUint64.DeserializeLengthDelimited(stream, instance.FactionID);
					continue;
				}
				if(keyByte == 82){
					if (instance.TeamID == null)
						instance.TeamID = MyUint64.DeserializeLengthDelimited(stream);
					else
						MyUint64.DeserializeLengthDelimited(stream, instance.TeamID);
					continue;
				}
				if(keyByte == 88){
					// Field 11 is read as a 64-bit varint and cast to int, keeping the low 32
					// bits. This pairs with Serialize writing (ulong)PetID: -1 goes out as
					// 0xFFFFFFFFFFFFFFFF and casts back to -1.
					instance.PetID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				if(keyByte == 98){
					if (instance.PetDirect == null)
						instance.PetDirect = Triple.DeserializeLengthDelimited(stream);
					else
						Triple.DeserializeLengthDelimited(stream, instance.PetDirect);
					continue;
				}
				if(keyByte == 106){
					if (instance.PetPos == null)
						instance.PetPos = Triple.DeserializeLengthDelimited(stream);
					else
						Triple.DeserializeLengthDelimited(stream, instance.PetPos);
					continue;
				}
				if(keyByte == 114){
					instance.PetName = ProtocolParser.ReadString(stream);
					continue;
				}
				if(keyByte == 120){
					instance.PetLevel = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				// Any other first byte is decoded as a full key. Fields 16 and above need a second
				// key byte because 16 << 3 is 128. For example, field 16 with wire type 2 arrives
				// as 0x82 0x01. A low-numbered field with a different wire type, such as field 1
				// as a varint (key 8), also reaches here and is skipped as unknown.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field_id = key.Field;
				switch (field_id)
				{
					// Field number 0 is invalid in the format; meeting it means the reader is no
					// longer aligned on a key.
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					// Fields 16 to 20 are read only with their expected wire type; FightBeastInfo
					// is repeated and pooled like AttrList.
					case 16:
						if(key.WireType == Wire.LengthDelimited){
						    FightBeastEnterViewInfo annoDataClass = instance.GetFreeFightBeastInfoElement();
							instance.FightBeastInfo.Add(FightBeastEnterViewInfo.DeserializeLengthDelimited(stream, annoDataClass));
							
							continue;
						}
						else
							continue;
					case 17:
						if(key.WireType == Wire.LengthDelimited){
							if (instance.PinchInfo == null)
								instance.PinchInfo = PinchData.DeserializeLengthDelimited(stream);
							else
								PinchData.DeserializeLengthDelimited(stream, instance.PinchInfo);
							
							continue;
						}
						else
							continue;
					case 18:
						if(key.WireType == Wire.Varint){
							instance.IsHangupPlayer = ProtocolParser.ReadUInt32(stream);
							
							continue;
						}
						else
							continue;
					case 19:
						if(key.WireType == Wire.Varint){
							instance.ChangeCareersTimes = ProtocolParser.ReadUInt32(stream);
							
							continue;
						}
						else
							continue;
					case 20:
						if(key.WireType == Wire.LengthDelimited){
							if (instance.BluePrivilegeData == null)
								instance.BluePrivilegeData = cs.BluePrivilegeData.DeserializeLengthDelimited(stream);
							else
								cs.BluePrivilegeData.DeserializeLengthDelimited(stream, instance.BluePrivilegeData);
							
							continue;
						}
						else
							continue;
				}
				
				// Field numbers not handled above are skipped according to their wire type rather
				// than causing an error.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Reads a varint length, then parses until Position reaches the start of the body plus
		/// that length, so the stream must expose Position. For example, a prefix of 40 read when
		/// Position becomes 3 gives limit 43.
		/// </summary>
		public static HeroEnterViewInfo DeserializeLengthDelimited(Stream stream, HeroEnterViewInfo instance)
		{
			if(instance.AttrList == null)
				instance.AttrList = new List<AttrData>();
			if(instance.Buff == null)
				instance.Buff = new List<SingleBuffInfo>();
			if(instance.FightBeastInfo == null)
				instance.FightBeastInfo = new List<FightBeastEnterViewInfo>();
			// The uint length is widened to long, so adding Position cannot overflow.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Running out of data inside a declared length is an error here, unlike the
				// unbounded overload where -1 ends the message normally.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				if(keyByte == 10){
					if (instance.RoleID == null)
						instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
					else
						MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
					continue;
				}
				if(keyByte == 18){
					if (instance.Direct == null)
						instance.Direct = Triple.DeserializeLengthDelimited(stream);
					else
						Triple.DeserializeLengthDelimited(stream, instance.Direct);
					continue;
				}
				if(keyByte == 26){
					if (instance.Pos == null)
						instance.Pos = Triple.DeserializeLengthDelimited(stream);
					else
						Triple.DeserializeLengthDelimited(stream, instance.Pos);
					continue;
				}
				if(keyByte == 32){
					instance.Speed = ProtocolParser.ReadUInt32(stream);
					continue;
				}
				if(keyByte == 42){
					instance.RoleName = ProtocolParser.ReadString(stream);
					continue;
				}
				if(keyByte == 50){
				    AttrData annoDataClass = instance.GetFreeAttrListElement();
					instance.AttrList.Add(AttrData.DeserializeLengthDelimited(stream, annoDataClass));
					continue;
				}
				if(keyByte == 58){
					if (instance.OtherView == null)
						instance.OtherView = ViewOtherInfo.DeserializeLengthDelimited(stream);
					else
						ViewOtherInfo.DeserializeLengthDelimited(stream, instance.OtherView);
					continue;
				}
				if(keyByte == 66){
				    SingleBuffInfo annoDataClass = instance.GetFreeBuffElement();
					instance.Buff.Add(SingleBuffInfo.DeserializeLengthDelimited(stream, annoDataClass));
					continue;
				}
				if(keyByte == 74){
					if (instance.FactionID == null)
						instance.FactionID = MyUint64.DeserializeLengthDelimited(stream);
					else
						MyUint64.DeserializeLengthDelimited(stream, instance.FactionID);
					continue;
				}
				if(keyByte == 82){
					if (instance.TeamID == null)
						instance.TeamID = MyUint64.DeserializeLengthDelimited(stream);
					else
						MyUint64.DeserializeLengthDelimited(stream, instance.TeamID);
					continue;
				}
				if(keyByte == 88){
					instance.PetID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				if(keyByte == 98){
					if (instance.PetDirect == null)
						instance.PetDirect = Triple.DeserializeLengthDelimited(stream);
					else
						Triple.DeserializeLengthDelimited(stream, instance.PetDirect);
					continue;
				}
				if(keyByte == 106){
					if (instance.PetPos == null)
						instance.PetPos = Triple.DeserializeLengthDelimited(stream);
					else
						Triple.DeserializeLengthDelimited(stream, instance.PetPos);
					continue;
				}
				if(keyByte == 114){
					instance.PetName = ProtocolParser.ReadString(stream);
					continue;
				}
				if(keyByte == 120){
					instance.PetLevel = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field_id = key.Field;
				switch (field_id)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					case 16:
						if(key.WireType == Wire.LengthDelimited){
						    FightBeastEnterViewInfo annoDataClass = instance.GetFreeFightBeastInfoElement();
							instance.FightBeastInfo.Add(FightBeastEnterViewInfo.DeserializeLengthDelimited(stream, annoDataClass));
							
							continue;
						}
						else
							continue;
					case 17:
						if(key.WireType == Wire.LengthDelimited){
							if (instance.PinchInfo == null)
								instance.PinchInfo = PinchData.DeserializeLengthDelimited(stream);
							else
								PinchData.DeserializeLengthDelimited(stream, instance.PinchInfo);
							
							continue;
						}
						else
							continue;
					case 18:
						if(key.WireType == Wire.Varint){
							instance.IsHangupPlayer = ProtocolParser.ReadUInt32(stream);
							
							continue;
						}
						else
							continue;
					case 19:
						if(key.WireType == Wire.Varint){
							instance.ChangeCareersTimes = ProtocolParser.ReadUInt32(stream);
							
							continue;
						}
						else
							continue;
					case 20:
						if(key.WireType == Wire.LengthDelimited){
							if (instance.BluePrivilegeData == null)
								instance.BluePrivilegeData = cs.BluePrivilegeData.DeserializeLengthDelimited(stream);
							else
								cs.BluePrivilegeData.DeserializeLengthDelimited(stream, instance.BluePrivilegeData);
							
							continue;
						}
						else
							continue;
				}
				
				ProtocolParser.SkipKey(stream, key);
			}
			// A last field whose own length carried the read beyond the limit leaves Position
			// above it. That mismatch is reported instead of accepting bytes that belong after
			// this message.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Same parsing as DeserializeLengthDelimited with the byte count passed in. A length of 0
		/// parses no fields and returns the instance unchanged.
		/// </summary>
		public static HeroEnterViewInfo DeserializeLength(Stream stream, int length, HeroEnterViewInfo instance)
		{
			if(instance.AttrList == null)
				instance.AttrList = new List<AttrData>();
			if(instance.Buff == null)
				instance.Buff = new List<SingleBuffInfo>();
			if(instance.FightBeastInfo == null)
				instance.FightBeastInfo = new List<FightBeastEnterViewInfo>();
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				if(keyByte == 10){
					if (instance.RoleID == null)
						instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
					else
						MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
					continue;
				}
				if(keyByte == 18){
					if (instance.Direct == null)
						instance.Direct = Triple.DeserializeLengthDelimited(stream);
					else
						Triple.DeserializeLengthDelimited(stream, instance.Direct);
					continue;
				}
				if(keyByte == 26){
					if (instance.Pos == null)
						instance.Pos = Triple.DeserializeLengthDelimited(stream);
					else
						Triple.DeserializeLengthDelimited(stream, instance.Pos);
					continue;
				}
				if(keyByte == 32){
					instance.Speed = ProtocolParser.ReadUInt32(stream);
					continue;
				}
				if(keyByte == 42){
					instance.RoleName = ProtocolParser.ReadString(stream);
					continue;
				}
				if(keyByte == 50){
				    AttrData annoDataClass = instance.GetFreeAttrListElement();
					instance.AttrList.Add(AttrData.DeserializeLengthDelimited(stream, annoDataClass));
					continue;
				}
				if(keyByte == 58){
					if (instance.OtherView == null)
						instance.OtherView = ViewOtherInfo.DeserializeLengthDelimited(stream);
					else
						ViewOtherInfo.DeserializeLengthDelimited(stream, instance.OtherView);
					continue;
				}
				if(keyByte == 66){
				    SingleBuffInfo annoDataClass = instance.GetFreeBuffElement();
					instance.Buff.Add(SingleBuffInfo.DeserializeLengthDelimited(stream, annoDataClass));
					continue;
				}
				if(keyByte == 74){
					if (instance.FactionID == null)
						instance.FactionID = MyUint64.DeserializeLengthDelimited(stream);
					else
						MyUint64.DeserializeLengthDelimited(stream, instance.FactionID);
					continue;
				}
				if(keyByte == 82){
					if (instance.TeamID == null)
						instance.TeamID = MyUint64.DeserializeLengthDelimited(stream);
					else
						MyUint64.DeserializeLengthDelimited(stream, instance.TeamID);
					continue;
				}
				if(keyByte == 88){
					instance.PetID = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				if(keyByte == 98){
					if (instance.PetDirect == null)
						instance.PetDirect = Triple.DeserializeLengthDelimited(stream);
					else
						Triple.DeserializeLengthDelimited(stream, instance.PetDirect);
					continue;
				}
				if(keyByte == 106){
					if (instance.PetPos == null)
						instance.PetPos = Triple.DeserializeLengthDelimited(stream);
					else
						Triple.DeserializeLengthDelimited(stream, instance.PetPos);
					continue;
				}
				if(keyByte == 114){
					instance.PetName = ProtocolParser.ReadString(stream);
					continue;
				}
				if(keyByte == 120){
					instance.PetLevel = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field_id = key.Field;
				switch (field_id)
				{
					case 0:
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					case 16:
						if(key.WireType == Wire.LengthDelimited){
						    FightBeastEnterViewInfo annoDataClass = instance.GetFreeFightBeastInfoElement();
							instance.FightBeastInfo.Add(FightBeastEnterViewInfo.DeserializeLengthDelimited(stream, annoDataClass));
							
							continue;
						}
						else
							continue;
					case 17:
						if(key.WireType == Wire.LengthDelimited){
							if (instance.PinchInfo == null)
								instance.PinchInfo = PinchData.DeserializeLengthDelimited(stream);
							else
								PinchData.DeserializeLengthDelimited(stream, instance.PinchInfo);
							
							continue;
						}
						else
							continue;
					case 18:
						if(key.WireType == Wire.Varint){
							instance.IsHangupPlayer = ProtocolParser.ReadUInt32(stream);
							
							continue;
						}
						else
							continue;
					case 19:
						if(key.WireType == Wire.Varint){
							instance.ChangeCareersTimes = ProtocolParser.ReadUInt32(stream);
							
							continue;
						}
						else
							continue;
					case 20:
						if(key.WireType == Wire.LengthDelimited){
							if (instance.BluePrivilegeData == null)
								instance.BluePrivilegeData = cs.BluePrivilegeData.DeserializeLengthDelimited(stream);
							else
								cs.BluePrivilegeData.DeserializeLengthDelimited(stream, instance.BluePrivilegeData);
							
							continue;
						}
						else
							continue;
				}
				
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		#endregion
		
		
		#region Serialize
        
        /// <summary>
        /// Per-thread stack of scratch MemoryStreams used to measure nested messages. A
        /// ThreadStatic initializer runs only once, on the thread that first initializes the type,
        /// so other threads see null and Serialize creates their stack on first use.
        /// </summary>
        [ThreadStatic]
        private static MemoryStreamStack stack = new ThreadUnsafeStack();

		/// <summary>
		/// Each nested message is serialized into the scratch stream first, because its length must
		/// be written before its bytes. SetLength(0) empties that stream before each reuse, and
		/// WriteTo copies it out. Required fields RoleID, Direct, Pos, RoleName and OtherView throw
		/// when null, optional nested ones are left out when null, and the number fields are always
		/// written, even when 0.
		/// </summary>
		public static void Serialize(Stream stream, HeroEnterViewInfo instance)
		{
		    if (stack == null) stack = new ThreadUnsafeStack();
		    var ms = stack.Pop();
			if(instance.RoleID == null)
				throw new ProtocolBufferException("RoleID is required by the proto specification.");
			// Key 10 is field 1 with wire type 2, followed by a varint length and then RoleID's
			// bytes.
			stream.WriteByte(10);
			ms.SetLength(0);
			MyUint64.Serialize(ms, instance.RoleID);
			uint szRole = (uint)ms.Length;
			ProtocolParser.WriteUInt32(stream, szRole);
			ms.WriteTo(stream);
			
			if(instance.Direct == null)
				throw new ProtocolBufferException("Direct is required by the proto specification.");
			stream.WriteByte(18);
			ms.SetLength(0);
			Triple.Serialize(ms, instance.Direct);
			uint szRole1 = (uint)ms.Length;
			ProtocolParser.WriteUInt32(stream, szRole1);
			ms.WriteTo(stream);
			
			if(instance.Pos == null)
				throw new ProtocolBufferException("Pos is required by the proto specification.");
			stream.WriteByte(26);
			ms.SetLength(0);
			Triple.Serialize(ms, instance.Pos);
			uint szRole2 = (uint)ms.Length;
			ProtocolParser.WriteUInt32(stream, szRole2);
			ms.WriteTo(stream);
			
			// Speed is always written, so a value of 0 still costs two bytes: key 32 and a single
			// 0x00.
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, instance.Speed);
			if(instance.RoleName == null)
				throw new ProtocolBufferException("RoleName is required by the proto specification.");
			stream.WriteByte(42);
			// Key 42 marks field 5 as length-delimited. The name goes out as UTF-8 bytes, so each
			// non-ASCII character counts two or more bytes toward the length.
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.RoleName));
			
		    // Repeated fields write one key-length-body record per element, and nothing for an
		    // empty list; a null list is treated as empty.
		    if(instance.AttrList != null)
		    {
		        foreach(AttrData element in instance.AttrList)
		        {
		            stream.WriteByte(50);
                    ms.SetLength(0);
                    AttrData.Serialize(ms, element);
                    uint szRole3 = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, szRole3);
		            ms.WriteTo(stream);
		        }
		    }
			
			if(instance.OtherView == null)
				throw new ProtocolBufferException("OtherView is required by the proto specification.");
			stream.WriteByte(58);
			ms.SetLength(0);
			ViewOtherInfo.Serialize(ms, instance.OtherView);
			uint szRole4 = (uint)ms.Length;
			ProtocolParser.WriteUInt32(stream, szRole4);
			ms.WriteTo(stream);
			
		    if(instance.Buff != null)
		    {
		        foreach(SingleBuffInfo element in instance.Buff)
		        {
		            stream.WriteByte(66);
                    ms.SetLength(0);
                    SingleBuffInfo.Serialize(ms, element);
                    uint szRole5 = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, szRole5);
		            ms.WriteTo(stream);
		        }
		    }
			
			if(instance.FactionID != null)
			{
				stream.WriteByte(74);
				ms.SetLength(0);
				MyUint64.Serialize(ms, instance.FactionID);
				uint szRole6 = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, szRole6);
			    ms.WriteTo(stream);
			}
			
			if(instance.TeamID != null)
			{
				stream.WriteByte(82);
				ms.SetLength(0);
				MyUint64.Serialize(ms, instance.TeamID);
				uint szRole7 = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, szRole7);
			    ms.WriteTo(stream);
			}
			
			stream.WriteByte(88);
			// A negative PetID is sign-extended by the ulong cast and becomes a 10-byte varint;
			// the parser's int cast restores it.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.PetID);
			
			if(instance.PetDirect != null)
			{
				stream.WriteByte(98);
				ms.SetLength(0);
				Triple.Serialize(ms, instance.PetDirect);
				uint szRole8 = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, szRole8);
			    ms.WriteTo(stream);
			}
			
			if(instance.PetPos != null)
			{
				stream.WriteByte(106);
				ms.SetLength(0);
				Triple.Serialize(ms, instance.PetPos);
				uint szRole9 = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, szRole9);
			    ms.WriteTo(stream);
			}
			
			// Because Clear sets PetName to "", a cleared instance still sends field 14 with
			// length 0; only an explicit null leaves it out.
			if(instance.PetName != null)
			{
				stream.WriteByte(114);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.PetName));
			}
			stream.WriteByte(120);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.PetLevel);
			
		    if(instance.FightBeastInfo != null)
		    {
		        foreach(FightBeastEnterViewInfo element in instance.FightBeastInfo)
		        {
		            // Field 16 with wire type 2 has key (16 << 3) | 2 = 130, written as the varint
		            // bytes 0x82 0x01. Fields 17 to 20 below follow the same pattern: first bytes
		            // 138, 144, 152 and 162, each followed by 1.
		            stream.WriteByte(130);
                    stream.WriteByte(1);
                    ms.SetLength(0);
                    FightBeastEnterViewInfo.Serialize(ms, element);
                    uint szRole10 = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, szRole10);
		            ms.WriteTo(stream);
		        }
		    }
			
			if(instance.PinchInfo != null)
			{
				stream.WriteByte(138);
				stream.WriteByte(1);
				ms.SetLength(0);
				PinchData.Serialize(ms, instance.PinchInfo);
				uint szRole11 = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, szRole11);
			    ms.WriteTo(stream);
			}
			// Fields 18 and 19 are varints (wire type 0), so they carry no length prefix.
			stream.WriteByte(144);
			stream.WriteByte(1);
			ProtocolParser.WriteUInt32(stream, instance.IsHangupPlayer);
			
			stream.WriteByte(152);
			stream.WriteByte(1);
			ProtocolParser.WriteUInt32(stream, instance.ChangeCareersTimes);
			
			if(instance.BluePrivilegeData != null)
			{
				stream.WriteByte(162);
				stream.WriteByte(1);
				ms.SetLength(0);
				cs.BluePrivilegeData.Serialize(ms, instance.BluePrivilegeData);
				uint szRole12 = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, szRole12);
			    ms.WriteTo(stream);
			}
        	// The scratch stream goes back on this thread's stack for the next call.
        	stack.Push(ms);
		}

		/// <summary>
		/// Serializes into a new MemoryStream and copies its contents out; the result carries no
		/// length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(HeroEnterViewInfo instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The whole message is built into a byte array first so its size is known before the
		/// varint length prefix that DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, HeroEnterViewInfo instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
		
	}
	
}
