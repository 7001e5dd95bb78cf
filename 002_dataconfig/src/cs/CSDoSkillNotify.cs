/*
 * Reads and writes a skill-cast notification in the protocol buffer wire format, with nine fields
 * keyed by fixed tag bytes. The three stream deserializers share one field switch and differ only
 * in where they stop: at end of stream, at a varint length read first, or at a length the caller
 * gives. The byte-array overloads wrap a MemoryStream and delegate to them. AttrList entries are
 * drawn from a per-instance pool of AttrData objects that Clear refills, so an instance can be
 * cleared and read into again while reusing those objects.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using cs;

namespace cs
{
	public class CSDoSkillNotify
	{
		/// <summary>
		/// Runs after the AttrListCacheList field initializer, so the pool exists before
		/// InitAllCacheList fills it; creating both lists here lets Clear and the deserializers add
		/// to them without null checks failing.
		/// </summary>
		public CSDoSkillNotify()
		{
            this.AttrList = new List<AttrData>();
            this.Target = new List<ulong>();
            this.InitAllCacheList();
            this.Clear();
		}

		#region SkillID
		public uint SkillID { get; set; }
		#endregion

		#region CasterID
		public ulong CasterID { get; set; }
		#endregion

		#region CurPos
		public Triple CurPos { get; set; }
		#endregion

		#region Dir
		public Triple Dir { get; set; }
		#endregion

		#region AttrList
		public List<AttrData> AttrList { get; set; }
		/// <summary>
		/// Pool of spare AttrData objects for AttrList, seeded with 50 by InitAllCacheList;
		/// GetFreeAttrListElement takes from it and ReturnAttrListElement puts objects back.
		/// </summary>
		public List<AttrData> AttrListCacheList = new List<AttrData>(50);
		#endregion

		#region AngerBit
		public int AngerBit { get; set; }
		#endregion

		#region ActorID
		public ulong ActorID { get; set; }
		#endregion

		#region Target
		public List<ulong> Target { get; set; }
		#endregion

		#region TrueSkillFlag
		public bool TrueSkillFlag { get; set; }
		#endregion

		/// <summary>
		/// Resets fields to defaults but keeps the CurPos and Dir objects and both lists, so later
		/// reads fill the same objects. Each AttrList element is handed back to the pool before the
		/// list is emptied; emptying the list first would lose those references.
		/// </summary>
		public void Clear()
		{
            this.SkillID = default(uint);
			this.CasterID = default(ulong);
			if (this.CurPos != null)
				this.CurPos.Clear();
			if (this.Dir != null)
				this.Dir.Clear();
			if (this.AttrList != null)
			{ 
				for(int i = 0; i < this.AttrList.Count; i++)
				{
					this.AttrList[i].Clear();
					this.ReturnAttrListElement(this.AttrList[i]);
				}

				this.AttrList.Clear();
			}

			this.AngerBit = default(int);
			this.ActorID = default(ulong);
			if (this.Target != null)
				this.Target.Clear();
			this.TrueSkillFlag = default(bool);
		}

		/// <summary>
		/// Discards whatever is in the pool and refills it with 50 new AttrData objects.
		/// </summary>
		public void InitAllCacheList()
		{
			AttrListCacheList.Clear();

			for(int i = 0; i < 50; i++)
			{
				AttrListCacheList.Add(new AttrData());
			}
		}

		/// <summary>
		/// Takes the first pooled object or, once the pool is empty, allocates one, so more than 50
		/// attributes still decode and the extra objects join the pool when Clear returns them.
		/// </summary>
		public AttrData GetFreeAttrListElement()
		{
			AttrData element = null;
			if (AttrListCacheList.Count > 0)
			{
				element = AttrListCacheList[0];
				AttrListCacheList.RemoveAt(0);
			}
			else
			{
				element = new AttrData();
			}

			return element;
		}

		/// <summary>
		/// Compares by reference and adds the element only if absent, so returning the same object
		/// twice leaves a single pooled copy.
		/// </summary>
		public void ReturnAttrListElement(AttrData element)
		{
			bool has = false;
			for(int i = 0; i < AttrListCacheList.Count; i++)
			{
				if (AttrListCacheList[i] == element)
				{
					has = true;
					break;
				}
			}

			if (has == false)
			{
				element.Clear();
				AttrListCacheList.Add(element);
			}
		}

		public static CSDoSkillNotify Deserialize(System.IO.Stream stream)
		{
            CSDoSkillNotify instance = new CSDoSkillNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSDoSkillNotify DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSDoSkillNotify instance = new CSDoSkillNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSDoSkillNotify DeserializeLength(System.IO.Stream stream, int length)
		{
			CSDoSkillNotify instance = new CSDoSkillNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSDoSkillNotify Deserialize(byte[] buffer)
		{
			CSDoSkillNotify instance = new CSDoSkillNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Scalars are overwritten, but AttrList and Target are appended to, so entries from
		/// earlier content remain unless Clear was called first.
		/// </summary>
		public static CSDoSkillNotify Deserialize(byte[] buffer, CSDoSkillNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        /// <summary>
        /// Each key byte is a tag, field number shifted left three bits plus wire type: 8, 16, 48,
        /// 56, 64 and 72 are varint fields 1, 2, 6, 7, 8 and 9, and 26, 34 and 42 are
        /// length-delimited fields 3, 4 and 5. Decoding stops when ReadByte returns -1.
        /// </summary>
        public static CSDoSkillNotify Deserialize(Stream stream, CSDoSkillNotify instance)
        {
			if (instance.AttrList == null)
                instance.AttrList = new List<AttrData>();
			if (instance.Target == null)
                instance.Target = new List<ulong>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.SkillID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.CasterID = ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						// An existing CurPos is decoded into rather than replaced, keeping the
						// object reused across reads.
						if (instance.CurPos == null)
                        {
							instance.CurPos = Triple.DeserializeLengthDelimited(stream);
                        }
						else
                        {
							Triple.DeserializeLengthDelimited(stream, instance.CurPos);
                        }
						continue;
					case 34:
						if (instance.Dir == null)
                        {
							instance.Dir = Triple.DeserializeLengthDelimited(stream);
                        }
						else
                        {
							Triple.DeserializeLengthDelimited(stream, instance.Dir);
                        }
						continue;
					case 42:
                        // Each tag 42 adds one attribute, decoded into a pooled object.
                        var subAttrList = instance.GetFreeAttrListElement();
                        instance.AttrList.Add(AttrData.DeserializeLengthDelimited(stream, subAttrList));
						continue;
					case 48:
						// Serialize writes (ulong)AngerBit, so -1 goes out sign-extended as
						// 0xFFFFFFFFFFFFFFFF and this int cast turns it back into -1.
						instance.AngerBit = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.ActorID = ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
                        // One id per tag 64 key; any other key byte for field 8 reaches the skip
                        // path below.
                        instance.Target.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.TrueSkillFlag = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				// Tags not in the switch, including multi-byte keys for fields above 15, are
				// decoded here and their values skipped; field 0 cannot appear in valid data and
				// means the stream is misaligned.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		/// <summary>
		/// Reads a varint length and stops at Position plus that length, so the stream must support
		/// Position; a length of 10 read when Position is 5 ends decoding at 15. Landing exactly on
		/// the limit ends normally, passing it throws, and running out of bytes first throws
		/// EndOfStreamException.
		/// </summary>
		public static CSDoSkillNotify DeserializeLengthDelimited(Stream stream, CSDoSkillNotify instance)
        {
			if (instance.AttrList == null)
                instance.AttrList = new List<AttrData>();
			if (instance.Target == null)
                instance.Target = new List<ulong>();
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.SkillID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.CasterID = ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						if (instance.CurPos == null)
                        {
							instance.CurPos = Triple.DeserializeLengthDelimited(stream);
                        }
						else
                        {
							Triple.DeserializeLengthDelimited(stream, instance.CurPos);
                        }
						continue;
					case 34:
						if (instance.Dir == null)
                        {
							instance.Dir = Triple.DeserializeLengthDelimited(stream);
                        }
						else
                        {
							Triple.DeserializeLengthDelimited(stream, instance.Dir);
                        }
						continue;
					case 42:
                        var subAttrList = instance.GetFreeAttrListElement();
                        instance.AttrList.Add(AttrData.DeserializeLengthDelimited(stream, subAttrList));
						continue;
					case 48:
						instance.AngerBit = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.ActorID = ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
                        instance.Target.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.TrueSkillFlag = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		/// <summary>
		/// Same bounded loop, with the byte count supplied by the caller.
		/// </summary>
		public static CSDoSkillNotify DeserializeLength(Stream stream, int length, CSDoSkillNotify instance)
        {
			if (instance.AttrList == null)
                instance.AttrList = new List<AttrData>();
			if (instance.Target == null)
                instance.Target = new List<ulong>();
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
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.SkillID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.CasterID = ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						if (instance.CurPos == null)
                        {
							instance.CurPos = Triple.DeserializeLengthDelimited(stream);
                        }
						else
                        {
							Triple.DeserializeLengthDelimited(stream, instance.CurPos);
                        }
						continue;
					case 34:
						if (instance.Dir == null)
                        {
							instance.Dir = Triple.DeserializeLengthDelimited(stream);
                        }
						else
                        {
							Triple.DeserializeLengthDelimited(stream, instance.Dir);
                        }
						continue;
					case 42:
                        var subAttrList = instance.GetFreeAttrListElement();
                        instance.AttrList.Add(AttrData.DeserializeLengthDelimited(stream, subAttrList));
						continue;
					case 48:
						instance.AngerBit = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.ActorID = ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
                        instance.Target.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 72:
						instance.TrueSkillFlag = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		/// <summary>
		/// Writes fields in tag order, scalars even when zero or false. CurPos and Dir are required
		/// and throw when null, by which point SkillID and CasterID are already in stream.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CSDoSkillNotify instance)
		{
            // A ThreadStatic initializer runs only on the first thread to touch the class, so on
            // other threads stack starts null and is created here.
            if (stack == null)
                stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            // Scratch stream for nested messages: each is serialized into it after SetLength(0),
            // its length written as a varint prefix, then copied with WriteTo.
            var _stream_ = stack.Pop();
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt32(stream, instance.SkillID);
        
            stream.WriteByte((byte)16);
            ProtocolParser.WriteUInt64(stream, instance.CasterID);
        
			if (instance.CurPos == null)
				throw new ProtocolBufferException("CurPos is required by the proto specification.");
			stream.WriteByte((byte)26);
			_stream_.SetLength(0);
			Triple.Serialize(_stream_, instance.CurPos);
			uint tmpCurPosLength = (uint)_stream_.Length;
			ProtocolParser.WriteUInt32(stream, tmpCurPosLength);
			_stream_.WriteTo(stream);
        
			if (instance.Dir == null)
				throw new ProtocolBufferException("Dir is required by the proto specification.");
			stream.WriteByte((byte)34);
			_stream_.SetLength(0);
			Triple.Serialize(_stream_, instance.Dir);
			uint tmpDirLength = (uint)_stream_.Length;
			ProtocolParser.WriteUInt32(stream, tmpDirLength);
			_stream_.WriteTo(stream);
            
			if (instance.AttrList != null)
			{
				foreach (var instanceAttrList in instance.AttrList)
				{	
					stream.WriteByte((byte)42);
					_stream_.SetLength(0);
					AttrData.Serialize(_stream_, instanceAttrList);
					uint tmpAttrListLength = (uint)_stream_.Length;
					ProtocolParser.WriteUInt32(stream, tmpAttrListLength);
					_stream_.WriteTo(stream);
				}
			}

            stream.WriteByte((byte)48);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.AngerBit);
        
            stream.WriteByte((byte)56);
            ProtocolParser.WriteUInt64(stream, instance.ActorID);
        
			if (instance.Target != null)
			{
				foreach (var instanceTarget in instance.Target)
				{	
					stream.WriteByte((byte)64);
					ProtocolParser.WriteUInt64(stream, instanceTarget);
				}
			}

            stream.WriteByte((byte)72);
            ProtocolParser.WriteBool(stream, instance.TrueSkillFlag);
        
            stack.Push(_stream_);
        }

		public static byte[] SerializeToBytes(CSDoSkillNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes to an array first because the length prefix must precede the body.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSDoSkillNotify instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		[System.ThreadStaticAttribute()]
		private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
	}
}
