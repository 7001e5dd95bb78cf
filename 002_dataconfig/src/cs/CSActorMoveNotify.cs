/*
 * Holds one actor-movement message and converts it to and from the protocol buffer wire format
 * using SilentOrbit's ProtocolParser. The readers take one key byte at a time and dispatch on the
 * combined field number and wire type. They fill nested Triple and MyUint64 values in place when
 * those already exist, and they skip unknown fields. BeastPosList elements are drawn from and
 * returned to a per-instance cache of CSFightBeastPosInfo objects, so Clear followed by a new
 * deserialize reuses objects instead of allocating. Serialization writes each nested message into
 * a pooled per-thread MemoryStream first, so its length can be written ahead of its bytes.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace cs
{	
	public class CSActorMoveNotify
	{		
		/// <summary>
		/// Required: Serialize throws ProtocolBufferException if this, Direct or Pos is null, while
		/// PetDir and PetPos may be null and are then left out of the output.
		/// </summary>
		public MyUint64 ActorID { get; set; }

		public Triple Direct { get; set; }

		public Triple Pos { get; set; }

		/// <summary>
		/// Sent as a varint. A negative value is cast to ulong and so takes ten bytes, and reading
		/// it back keeps only the low 32 bits, which restores the original int; for example -1
		/// round-trips as -1.
		/// </summary>
		public int ActorType { get; set; }

		public Triple PetDir { get; set; }

		public Triple PetPos { get; set; }

		public List<CSFightBeastPosInfo> BeastPosList { get; set; }

		/// <summary>
		/// Pool of spare elements for BeastPosList, filled with 50 objects by InitAllCacheList. It
		/// has no upper bound, so returned elements can grow it past 50.
		/// </summary>
		public List<CSFightBeastPosInfo> BeastPosListCacheList = new List<CSFightBeastPosInfo> (50);

		//constructors
		public CSActorMoveNotify()
		{
			// The list must exist before Clear and the deserializers touch it.
			this.BeastPosList = new List<CSFightBeastPosInfo>();

			// The pool is filled first. On a new instance Clear finds no nested values and an
			// empty list, so it only resets ActorType.
			this.InitAllCacheList ();
			this.Clear ();
		}

		/// <summary>
		/// Resets every field so the instance can be deserialized into again. Nested values are
		/// cleared in place rather than set to null, and each BeastPosList element is cleared and
		/// handed back to the pool before the list is emptied.
		/// </summary>
		public void Clear ()
		{
			if (ActorID != null) {
				ActorID.Clear ();
			}
			if (Direct != null) {
				Direct.Clear ();
			}
			if (Pos != null) {
				Pos.Clear ();
			}
			ActorType = default(int);
			if (PetDir != null) {
				PetDir.Clear ();
			}
			if (PetPos != null) {
				PetPos.Clear ();
			}
			if (BeastPosList != null) {
				for (int i = 0; i < BeastPosList.Count; i++) {
					BeastPosList [i].Clear ();
					this.ReturnBeastPosListElement (BeastPosList [i]);
				}

				// Emptying the list only after the loop keeps the indices valid while elements are
				// returned.
				BeastPosList.Clear ();
			}
		}

		public void InitAllCacheList ()
		{
			// Discards the current pool contents, so calling this again drops elements that were
			// returned earlier.
			BeastPosListCacheList.Clear ();
			for (int i = 0; i < 50; i++) {
				BeastPosListCacheList.Add (new CSFightBeastPosInfo ());
			}
		}

		/// <summary>
		/// Takes the first pooled element, or allocates a new one when the pool is empty. The
		/// element is not cleared here; ReturnBeastPosListElement clears it when it goes back into
		/// the pool.
		/// </summary>
		public CSFightBeastPosInfo GetFreeBeastPosListElement ()
		{
			CSFightBeastPosInfo element = null;
			if (BeastPosListCacheList.Count > 0) {
				element = BeastPosListCacheList [0];
				// RemoveAt(0) shifts the remaining entries down, so each call costs time
				// proportional to the pool size.
				BeastPosListCacheList.RemoveAt (0);
			} else {
				element = new CSFightBeastPosInfo ();
			}
			return element;
		}

		/// <summary>
		/// Adds the element back to the pool unless the same reference is already there. A linear
		/// scan finds it, so an element returned twice is stored only once.
		/// </summary>
		public void ReturnBeastPosListElement (CSFightBeastPosInfo element)
		{
			bool exist = false;
			for (int i = 0; i < BeastPosListCacheList.Count; i++) {
				if (BeastPosListCacheList [i] == element) {
					exist = true;
					break;
				}
			}
			if (!exist) {
				element.Clear ();
				BeastPosListCacheList.Add (element);
			}
		}
			
		/// <summary>
		/// ThreadStatic gives each thread its own buffer stack, but the initializer runs only for
		/// the first thread that touches the class. Other threads see null until Serialize creates
		/// one.
		/// </summary>
		[ThreadStatic]
		private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		/// <summary>
		/// Reads fields until the stream ends, so the stream must hold exactly this one message
		/// with no length prefix.
		/// </summary>
		public static CSActorMoveNotify Deserialize(Stream stream)
		{
			CSActorMoveNotify instance = new CSActorMoveNotify();
			Deserialize(stream, instance);
			return instance;
		}
				
		public static CSActorMoveNotify DeserializeLengthDelimited(Stream stream)
		{
			CSActorMoveNotify instance = new CSActorMoveNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Parses exactly length bytes from the current position, for callers that already know the
		/// message size.
		/// </summary>
		public static CSActorMoveNotify DeserializeLength(Stream stream, int length)
		{
			CSActorMoveNotify instance = new CSActorMoveNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
					
		public static CSActorMoveNotify Deserialize(byte[] buffer)
		{
			CSActorMoveNotify instance = new CSActorMoveNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSActorMoveNotify Deserialize(byte[] buffer, CSActorMoveNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills instance in place without calling Clear. Fields absent from the stream keep their
		/// old values, and BeastPosList entries are appended after any already present.
		/// </summary>
		public static CSActorMoveNotify Deserialize(Stream stream, CSActorMoveNotify instance)
		{
			if (instance.BeastPosList == null)
				instance.BeastPosList = new List<CSFightBeastPosInfo>();
			while (true)
			{
				// Each key byte is (field number << 3) | wire type. Keys that fit in one byte are
				// matched directly below, and any other byte is treated as the start of a varint
				// key.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					
					default:
						// Unknown or multi-byte keys are decoded fully and their payload skipped,
						// so unknown fields are tolerated. Field number 0 is never valid in the
						// format.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					// 10 = field 1 with wire type 2 (length-delimited): 1 << 3 | 2. Cases 18
					// through 58 follow the same rule for fields 2 to 7.
					case 10:
						if (instance.ActorID == null)
							instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
						continue;
					case 18:
						if(instance.Direct == null)
							instance.Direct = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Direct);
						continue;
					case 26:
						if(instance.Pos == null)
							instance.Pos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Pos);
						continue;
					// 32 = field 4 with wire type 0 (varint): 4 << 3 | 0.
					case 32:
						instance.ActorType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						if(instance.PetDir == null)
							instance.PetDir = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.PetDir);
						continue;
					case 50:
						if(instance.PetPos == null)
							instance.PetPos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.PetPos);
						continue;
					// 58 = field 7, length-delimited. Each occurrence adds one element, taken from
					// the pool rather than newly allocated.
					case 58:
                        {
	                    	CSFightBeastPosInfo element =  instance.GetFreeBeastPosListElement();
	                    	instance.BeastPosList.Add(CSFightBeastPosInfo.DeserializeLengthDelimited(stream, element));                            
                    } 
						continue;
				}
			}
			
			return instance;
		}
		
		public static CSActorMoveNotify DeserializeLengthDelimited(Stream stream, CSActorMoveNotify instance)
		{
			if (instance.BeastPosList == null)
				instance.BeastPosList = new List<CSFightBeastPosInfo>();
			// Reads the varint length prefix and turns it into an absolute end position. For
			// example, a length of 20 read when Position then stands at 5 gives a limit of 25. The
			// stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Unlike the unprefixed Deserialize, running out of data before limit is an error.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					case 10:
						if (instance.ActorID == null)
							instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
						continue;
					case 18:
						if(instance.Direct == null)
							instance.Direct = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Direct);
						continue;
					case 26:
						if(instance.Pos == null)
							instance.Pos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Pos);
						continue;
					case 32:
						instance.ActorType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						if(instance.PetDir == null)
							instance.PetDir = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.PetDir);
						continue;
					case 50:
						if(instance.PetPos == null)
							instance.PetPos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.PetPos);
						continue;
					case 58:
					{
                    	CSFightBeastPosInfo element =  instance.GetFreeBeastPosListElement();
						instance.BeastPosList.Add(CSFightBeastPosInfo.DeserializeLengthDelimited(stream, element));

                    } 
						continue;
				}
				
			}
			
			// A position past limit means the last field ran over the declared length.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static CSActorMoveNotify DeserializeLength(Stream stream, int length, CSActorMoveNotify instance)
		{
			if (instance.BeastPosList == null)
				instance.BeastPosList = new List<CSFightBeastPosInfo>();
			// Same parsing as DeserializeLengthDelimited, but the end position comes from the
			// length argument instead of a prefix.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					case 10:
						if (instance.ActorID == null)
							instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
						continue;
					case 18:
						if(instance.Direct == null)
							instance.Direct = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Direct);
						continue;
					case 26:
						if(instance.Pos == null)
							instance.Pos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Pos);
						continue;
					case 32:
						instance.ActorType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						if(instance.PetDir == null)
							instance.PetDir = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.PetDir);
						continue;
					case 50:
						if(instance.PetPos == null)
							instance.PetPos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.PetPos);
						continue;
					case 58:
					{
                    	CSFightBeastPosInfo element =  instance.GetFreeBeastPosListElement();
						instance.BeastPosList.Add(CSFightBeastPosInfo.DeserializeLengthDelimited(stream, element));

                    } 
						continue;
				}
				
			}
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Writes fields in field-number order. Each nested message is first serialized into
		/// msField, a MemoryStream borrowed from the thread's stack, because its length must be
		/// written as a varint before its bytes.
		/// </summary>
		public static void Serialize(Stream stream, CSActorMoveNotify instance)
		{
			if (stack == null)
				stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var msField = stack.Pop();
			//Write ActorID
			if (instance.ActorID == null)
				throw new ProtocolBufferException("ActorID is required by the proto specification.");
			// 0x0a is the same key as case 10 in the readers: field 1, length-delimited.
			stream.WriteByte(0x0a);
			// The shared buffer is reset before each nested message so bytes from earlier fields
			// are not copied again.
			msField.SetLength(0);
			MyUint64.Serialize(msField, instance.ActorID);
			uint keyDirect = (uint)msField.Length;
			ProtocolParser.WriteUInt32(stream, keyDirect);
			msField.WriteTo(stream);

			//Write Direct
			if (instance.Direct == null)
				throw new ProtocolBufferException("Direct is required by the proto specification.");
			stream.WriteByte(0x12);
			msField.SetLength(0);
			Triple.Serialize(msField, instance.Direct);
			uint keyPos = (uint)msField.Length;
			ProtocolParser.WriteUInt32(stream, keyPos);
			msField.WriteTo(stream);

			//Write Pos
			if (instance.Pos == null)
				throw new ProtocolBufferException("Pos is required by the proto specification.");
			stream.WriteByte(0x1a);
			msField.SetLength(0);
			Triple.Serialize(msField, instance.Pos);
			uint keyActorType = (uint)msField.Length;
			ProtocolParser.WriteUInt32(stream, keyActorType);
			msField.WriteTo(stream);

			//Write ActorType
			stream.WriteByte(0x20);
			// Written under key 0x20 (field 4, varint) every time, even when zero.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ActorType);

			//Write PetDir
			if(instance.PetDir != null)
			{	
				stream.WriteByte(0x2a);
				msField.SetLength(0);
				Triple.Serialize(msField, instance.PetDir);
				uint keyPetDir = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, keyPetDir);
				msField.WriteTo(stream);
			}

			//Write PetPos
			if(instance.PetPos != null)
			{	
			stream.WriteByte(0x32);
			msField.SetLength(0);
			Triple.Serialize(msField, instance.PetPos);
			uint keyPetPos = (uint)msField.Length;
			ProtocolParser.WriteUInt32(stream, keyPetPos);
			msField.WriteTo(stream);
			}

			// Each element becomes its own field-7 record with key 0x3a, so an empty list writes
			// nothing.
			if (instance.BeastPosList != null)
			{
				foreach (var i in instance.BeastPosList)
				{
					stream.WriteByte(0x3a);
					msField.SetLength(0);
					CSFightBeastPosInfo.Serialize(msField, i);
					uint key = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, key);
					msField.WriteTo(stream);
				}
			}
			
			// Returns the buffer to the stack so the next Serialize on this thread can reuse it.
			stack.Push(msField);
			
		}
		
		public static byte[] SerializeToBytes(CSActorMoveNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
        /// <summary>
        /// Serializes to bytes first so the total length is known, then writes it as a varint
        /// prefix followed by the body. DeserializeLengthDelimited reads this form back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSActorMoveNotify instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
