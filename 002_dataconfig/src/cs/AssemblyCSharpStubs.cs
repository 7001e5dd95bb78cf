/*
 * Reads and writes two network messages in the Protocol Buffers wire format, using the SilentOrbit
 * ProtocolParser helpers for varints, keys and skipping unknown fields. CSMultiLevelStartNotify
 * carries repeated hero and NPC entries, three repeated uint lists and an optional nested
 * ExParameter, while CSLevelContinueBatteReq has no fields. Each message can be read in three
 * ways: until the end of the stream, after a varint length prefix, or for a length the caller
 * gives. Each read can fill a fresh instance or an existing one. The start notify keeps its own
 * pools of hero and NPC entry objects: decoding takes entries from those pools, and Clear hands
 * them back. Writing uses a per-thread stack of scratch MemoryStreams, so a nested message can be
 * measured before its length prefix is written.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace cs
{
    //Auto generated, Don't edit it
	/// <summary>
	/// 副本开始通知
	/// </summary>
	public class CSMultiLevelStartNotify 
	{
		/// <summary>
		/// Wire field 1, key byte 10; each entry is a length-delimited nested message. Entries
		/// normally come from the pool below, so they should go back through Clear rather than
		/// simply being dropped from the list.
		/// </summary>
		public List<HeroEnterViewInfo> HeroInfo { get; set; }
		public List<NpcEnterViewInfo> NpcInfo { get; set; }
		/// <summary>
		/// Fields 3, 4 and 6 are repeated uint varints, written with one key per value rather than
		/// packed.
		/// </summary>
		public List<uint> AppearNpcList { get; set; }
		public List<uint> DropGoodsIDList { get; set; }
		/// <summary>
		/// Field 5, the only single nested message; it stays null until a key 42 arrives or a
		/// caller sets it, and Serialize skips it while it is null.
		/// </summary>
		public ExParameter ExParm { get; set; }
		public List<uint> SkillID { get; set; }
		
		/// <summary>
		/// Pool of spare hero entries. InitAllCacheList fills it with 50 objects,
		/// GetFreeHeroInfoElement takes from it and ReturnHeroInfoElement puts entries back, so its
		/// size rises and falls as messages are decoded and cleared.
		/// </summary>
		public  List<HeroEnterViewInfo> HeroInfoCacheList = new List<HeroEnterViewInfo>(50);
		public  List<NpcEnterViewInfo> NpcInfoCacheList = new List<NpcEnterViewInfo>(50);


		/// <summary>
		/// Empties the message so the instance can be decoded again. Every hero and NPC entry is
		/// cleared and returned to its pool before the outer list is emptied, the uint lists are
		/// emptied, and ExParm is reset in place rather than set to null. Example: after decoding 3
		/// heroes the hero pool holds 47; Clear brings it back to 50.
		/// </summary>
		public void Clear()
        {
            if (HeroInfo != null)
            {
                for (int i = 0; i < HeroInfo.Count; i++)
                {
                    HeroInfo[i].Clear();
                    // The return must happen before HeroInfo.Clear below, which drops the list's
                    // references to these pooled objects.
                    ReturnHeroInfoElement(HeroInfo[i]);
                }
                HeroInfo.Clear();
            }
            if (NpcInfo != null)
            {
                for (int i = 0; i < NpcInfo.Count; i++)
                {
                    NpcInfo[i].Clear();
                    ReturnNpcInfoElement(NpcInfo[i]);
                }
                NpcInfo.Clear();
            }
            if (AppearNpcList != null)
            {
                AppearNpcList.Clear();
            }
            if (DropGoodsIDList != null)
            {
                DropGoodsIDList.Clear();
            }
            if (ExParm != null)
            {
                ExParm.Clear();
            }
            if (SkillID != null)
            {
                SkillID.Clear();
            }
	    }

        /// <summary>
        /// Refills both pools with exactly 50 fresh objects each and discards whatever they held.
        /// Entries still sitting in HeroInfo or NpcInfo are not touched, so returning them later
        /// can grow a pool past 50.
        /// </summary>
        public void InitAllCacheList()
        {
            HeroInfoCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                HeroInfoCacheList.Add(new HeroEnterViewInfo());
            }
            NpcInfoCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                NpcInfoCacheList.Add(new NpcEnterViewInfo());
            }
        }

        /// <summary>
        /// Takes the first pooled entry, or creates a new one when the pool is empty, so decoding
        /// never runs short of entries. Example: 60 incoming heroes use the 50 pooled objects and
        /// create 10 more. RemoveAt(0) shifts the remaining items down on every call.
        /// </summary>
        public HeroEnterViewInfo GetFreeHeroInfoElement()
        {
            HeroEnterViewInfo element = null;
            if (HeroInfoCacheList.Count > 0)
            {
                element = HeroInfoCacheList[0];
                HeroInfoCacheList.RemoveAt(0);
            }
            else
            {
                element = new HeroEnterViewInfo();
            }
            return element;
        }

        /// <summary>
        /// Adds an entry back to the pool unless that same object is already there, compared by
        /// reference. Returning an entry twice therefore does not put it in the pool twice, which
        /// would hand it out to two owners. The search is linear over the pool.
        /// </summary>
        public void ReturnHeroInfoElement(HeroEnterViewInfo element)
        {
            bool existsInCache = false;
            for (int i = 0; i < HeroInfoCacheList.Count; i++)
            {
                if (HeroInfoCacheList[i] == element)
                {
                    existsInCache = true;
                    break;
                }
            }
            if (!existsInCache)
            {
                // Clearing here means an entry that a caller returns directly also comes back
                // empty.
                element.Clear();
                HeroInfoCacheList.Add(element);
            }
        }

        /// <summary>
        /// Same take-first-or-create rule as GetFreeHeroInfoElement, for the NPC pool.
        /// </summary>
        public NpcEnterViewInfo GetFreeNpcInfoElement()
        {
            NpcEnterViewInfo element = null;
            if (NpcInfoCacheList.Count > 0)
            {
                element = NpcInfoCacheList[0];
                NpcInfoCacheList.RemoveAt(0);
            }
            else
            {
                element = new NpcEnterViewInfo();
            }
            return element;
        }

        /// <summary>
        /// Same reference-checked return as ReturnHeroInfoElement, for the NPC pool.
        /// </summary>
        public void ReturnNpcInfoElement(NpcEnterViewInfo element)
        {
            bool existsInCache = false;
            for (int i = 0; i < NpcInfoCacheList.Count; i++)
            {
                if (NpcInfoCacheList[i] == element)
                {
                    existsInCache = true;
                    break;
                }
            }
            if (!existsInCache)
            {
                element.Clear();
                NpcInfoCacheList.Add(element);
            }
        }
/// <summary>
/// Creates every list except ExParm, fills both pools, then calls Clear. The lists are empty at
/// that point, so Clear has nothing to return and ExParm stays null.
/// </summary>
public CSMultiLevelStartNotify()
        {
            this.HeroInfo = new List<HeroEnterViewInfo>();
            this.NpcInfo = new List<NpcEnterViewInfo>();
            this.AppearNpcList = new List<uint>();
            this.DropGoodsIDList = new List<uint>();
            this.SkillID = new List<uint>();
            InitAllCacheList();
	        Clear();
	    }
		/// <summary>
		/// Each of these convenience overloads builds a new instance, with its own full pools, and
		/// passes it to the matching reader that takes an instance.
		/// </summary>
		public static CSMultiLevelStartNotify Deserialize(System.IO.Stream stream)
		{
			var instance = new CSMultiLevelStartNotify();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads one length-prefixed message from the current position and leaves the stream just
		/// after it, so framed messages can be read one after another.
		/// </summary>
		public static CSMultiLevelStartNotify DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSMultiLevelStartNotify instance = new CSMultiLevelStartNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSMultiLevelStartNotify DeserializeLength(System.IO.Stream stream, int length)
		{
			CSMultiLevelStartNotify instance = new CSMultiLevelStartNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the whole buffer in a MemoryStream and reads to its end, so the buffer must hold
		/// exactly one message with no length prefix.
		/// </summary>
		public static CSMultiLevelStartNotify Deserialize(byte[] buffer)
		{
			CSMultiLevelStartNotify instance = new CSMultiLevelStartNotify();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes into an existing instance. Repeated fields are appended, so when reusing an
		/// instance call Clear first, or earlier entries stay in the lists.
		/// </summary>
		public static CSMultiLevelStartNotify Deserialize(byte[] buffer, CSMultiLevelStartNotify instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads keys until ReadByte returns -1 at a key boundary, which is the normal end of a
		/// message in this mode. Known keys are matched on their single key byte, which is the
		/// field number times 8 plus the wire type: 10 is field 1 with type 2 (length-delimited),
		/// 24 is field 3 with type 0 (varint), and 42 is field 5 with type 2. Any other byte falls
		/// through to the generic key handling below.
		/// </summary>
		public static CSMultiLevelStartNotify Deserialize(System.IO.Stream stream, CSMultiLevelStartNotify instance)
		{
            // A list is recreated only if a caller set it to null; otherwise its existing contents
            // are kept and new values are appended.
            if(instance.HeroInfo == null)
                instance.HeroInfo = new List<HeroEnterViewInfo>();
            if(instance.NpcInfo == null)
                instance.NpcInfo = new List<NpcEnterViewInfo>();
            if(instance.AppearNpcList == null)
                instance.AppearNpcList = new List<uint>();
            if(instance.DropGoodsIDList == null)
                instance.DropGoodsIDList = new List<uint>();
            if(instance.SkillID == null)
                instance.SkillID = new List<uint>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				break;
				switch (keyByte)
				{
				    case 10:
                        
                        // The nested reader fills the pooled entry in place, consuming the entry's
                        // own length prefix, and the returned object is added to HeroInfo.
                        HeroEnterViewInfo s9 = instance.GetFreeHeroInfoElement();
				        instance.HeroInfo.Add(HeroEnterViewInfo.DeserializeLengthDelimited(stream, s9));
						continue;
				    case 18:
                        
                        NpcEnterViewInfo s16 = instance.GetFreeNpcInfoElement();
				        instance.NpcInfo.Add(NpcEnterViewInfo.DeserializeLengthDelimited(stream, s16));
						continue;
				    case 24:
				        
				        // One varint follows each key: the bytes 24, 7 add the value 7.
				        instance.AppearNpcList.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
				        
						continue;
				    case 32:
				        
				        instance.DropGoodsIDList.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
				        
						continue;
				    case 42:
				        
				        // A second key 42 decodes into the existing ExParameter instead of
				        // allocating a new one, so its uParm is overwritten on the same object.
				        if (instance.ExParm == null) {
				            instance.ExParm = ExParameter.DeserializeLengthDelimited(stream);
				        } else {
				            ExParameter.DeserializeLengthDelimited(stream, instance.ExParm);
				        }
				        
						continue;
				    case 48:
				        
				        instance.SkillID.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
				        
						continue;
				}
		
				// Unrecognised key bytes are decoded in full by ReadKey, starting from the byte
				// already read; this includes keys whose field number needs more than one byte.
				// Field 0 is never valid in this format. Any other unknown field is skipped
				// according to its wire type, so extra fields from the sender are ignored.
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		/// <summary>
		/// Reads a varint length prefix, then reads fields until the stream position reaches the
		/// end of that span, so the stream must support Position. Example: if the prefix byte is 5
		/// and the position is 1 after reading it, the limit is 6. Running out of data inside the
		/// span throws EndOfStreamException, and a field that crosses the limit is caught by the
		/// check after the loop.
		/// </summary>
		public static CSMultiLevelStartNotify DeserializeLengthDelimited(System.IO.Stream stream, CSMultiLevelStartNotify instance)
		{
            if(instance.HeroInfo == null)
                instance.HeroInfo = new List<HeroEnterViewInfo>();
            if(instance.NpcInfo == null)
                instance.NpcInfo = new List<NpcEnterViewInfo>();
            if(instance.AppearNpcList == null)
                instance.AppearNpcList = new List<uint>();
            if(instance.DropGoodsIDList == null)
                instance.DropGoodsIDList = new List<uint>();
            if(instance.SkillID == null)
                instance.SkillID = new List<uint>();
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
				    case 10:
                        
                        HeroEnterViewInfo s22 = instance.GetFreeHeroInfoElement();
				        instance.HeroInfo.Add(HeroEnterViewInfo.DeserializeLengthDelimited(stream, s22));
						continue;
				    case 18:
                        
                        NpcEnterViewInfo s29 = instance.GetFreeNpcInfoElement();
				        instance.NpcInfo.Add(NpcEnterViewInfo.DeserializeLengthDelimited(stream, s29));
						continue;
				    case 24:
				        
				        instance.AppearNpcList.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
				        
						continue;
				    case 32:
				        
				        instance.DropGoodsIDList.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
				        
						continue;
				    case 42:
				        
				        if (instance.ExParm == null) {
				            instance.ExParm = ExParameter.DeserializeLengthDelimited(stream);
				        } else {
				            ExParameter.DeserializeLengthDelimited(stream, instance.ExParm);
				        }
				        
						continue;
				    case 48:
				        
				        instance.SkillID.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
				        
						continue;
				}
		
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			// A nested read or skip can carry the position past the limit. Ending anywhere other
			// than exactly on the limit means the length prefix and the content disagree.
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Same as DeserializeLengthDelimited, except that the caller supplies the span length
		/// instead of it being read from the stream.
		/// </summary>
		public static CSMultiLevelStartNotify DeserializeLength(System.IO.Stream stream, int length, CSMultiLevelStartNotify instance)
		{
            if(instance.HeroInfo == null)
                instance.HeroInfo = new List<HeroEnterViewInfo>();
            if(instance.NpcInfo == null)
                instance.NpcInfo = new List<NpcEnterViewInfo>();
            if(instance.AppearNpcList == null)
                instance.AppearNpcList = new List<uint>();
            if(instance.DropGoodsIDList == null)
                instance.DropGoodsIDList = new List<uint>();
            if(instance.SkillID == null)
                instance.SkillID = new List<uint>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
				    case 10:
                        
                        HeroEnterViewInfo s35 = instance.GetFreeHeroInfoElement();
				        instance.HeroInfo.Add(HeroEnterViewInfo.DeserializeLengthDelimited(stream, s35));
						continue;
				    case 18:
                        
                        NpcEnterViewInfo s42 = instance.GetFreeNpcInfoElement();
				        instance.NpcInfo.Add(NpcEnterViewInfo.DeserializeLengthDelimited(stream, s42));
						continue;
				    case 24:
				        
				        instance.AppearNpcList.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
				        
						continue;
				    case 32:
				        
				        instance.DropGoodsIDList.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
				        
						continue;
				    case 42:
				        
				        if (instance.ExParm == null) {
				            instance.ExParm = ExParameter.DeserializeLengthDelimited(stream);
				        } else {
				            ExParameter.DeserializeLengthDelimited(stream, instance.ExParm);
				        }
				        
						continue;
				    case 48:
				        
				        instance.SkillID.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
				        
						continue;
				}
		
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		

		/// <summary>
		/// Writes fields in field-number order, 1 to 6. A nested message needs its length written
		/// before its bytes, so each one is first written into the scratch stream ms, measured, and
		/// then copied after its key and length prefix. Null lists and a null ExParm are skipped
		/// and empty lists write nothing, so a fully empty message serializes to zero bytes.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CSMultiLevelStartNotify instance)
		{
			// A [ThreadStatic] field initializer runs only for the first thread that uses the
			// class; on any other thread stack starts as null and is created here.
			if (stack == null)
				stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var ms = stack.Pop();
			
            if(instance.HeroInfo != null)
            {
                foreach(var i in instance.HeroInfo)
                {
                    
                    stream.WriteByte((byte)10);
                    // Resetting the length lets one scratch stream serve every nested message;
                    // without it, each length prefix would also count the bytes of earlier
                    // entries.
                    ms.SetLength(0);
                    HeroEnterViewInfo.Serialize(ms, i);
                    uint s1 = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, s1);
                    ms.WriteTo(stream);
                }
            }
            
            if(instance.NpcInfo != null)
            {
                foreach(var i in instance.NpcInfo)
                {
                    
                    stream.WriteByte((byte)18);
                    ms.SetLength(0);
                    NpcEnterViewInfo.Serialize(ms, i);
                    uint s3 = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, s3);
                    ms.WriteTo(stream);
                }
            }
            
            if(instance.AppearNpcList != null)
            {
                foreach(var i in instance.AppearNpcList)
                {
                    
                    stream.WriteByte((byte)24);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, i);
                }
            }
            
            if(instance.DropGoodsIDList != null)
            {
                foreach(var i in instance.DropGoodsIDList)
                {
                    
                    stream.WriteByte((byte)32);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, i);
                }
            }
            
            if(instance.ExParm != null)
            {
                
                stream.WriteByte((byte)42);
                ms.SetLength(0);
                ExParameter.Serialize(ms, instance.ExParm);
                uint s4 = (uint)ms.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, s4);
                ms.WriteTo(stream);
            }
            
            if(instance.SkillID != null)
            {
                foreach(var i in instance.SkillID)
                {
                    
                    stream.WriteByte((byte)48);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, i);
                }
            }
            
	
			// The scratch stream goes back onto the per-thread stack for the next call.
			stack.Push(ms);
		}
		
		/// <summary>
		/// Serializes into a new MemoryStream and returns a copy of its contents; the bytes carry
		/// no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(CSMultiLevelStartNotify instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the message length as a varint and then the bytes, which is the framing that
		/// DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSMultiLevelStartNotify instance)
		{
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		/// <summary>
		/// Because the field is [ThreadStatic], each thread gets its own stack of scratch streams,
		/// and no stack is shared between threads.
		/// </summary>
		[ThreadStatic]
		static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack= new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		
		
		/// <summary>
		/// 各种数值
		/// </summary>
		public class ExParameter 
		{
		    /// <summary>
		    /// Starts with uParm at 0 through Clear, the same value that a message without field 2
		    /// decodes to.
		    /// </summary>
		    public ExParameter() {
		        Clear();
			}
			/// <summary>
			/// Field 2, key byte 16 (2 times 8 plus wire type 0, varint).
			/// </summary>
			public uint uParm { get; set; }
			
			public void Clear()
	        {
	            uParm = 0;
		    }

			public static ExParameter Deserialize(System.IO.Stream stream)
			{
				var instance = new ExParameter();
				Deserialize(stream, instance);
				return instance;
			}

			public static ExParameter DeserializeLengthDelimited(System.IO.Stream stream)
			{
				ExParameter instance = new ExParameter();
				DeserializeLengthDelimited(stream, instance);
				return instance;
			}
		
			public static ExParameter DeserializeLength(System.IO.Stream stream, int length)
			{
				ExParameter instance = new ExParameter();
				DeserializeLength(stream, length, instance);
				return instance;
			}

			public static ExParameter Deserialize(byte[] buffer)
			{
				ExParameter instance = new ExParameter();
				using (var ms = new System.IO.MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}

			public static ExParameter Deserialize(byte[] buffer, ExParameter instance)
			{
				using (var ms = new System.IO.MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}

			/// <summary>
			/// Reads to the end of the stream like the outer message. If key 16 appears more than
			/// once, the last value wins, because each read overwrites uParm.
			/// </summary>
			public static ExParameter Deserialize(System.IO.Stream stream, ExParameter instance)
			{
				while (true)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
					break;
					switch (keyByte)
					{
					    case 16:

					        instance.uParm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);

					        continue;
					}
			
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				}
				
				return instance;
			}
			
			/// <summary>
			/// This length-prefixed form is the one used when ExParameter is nested under key 42 in
			/// CSMultiLevelStartNotify; the same limit and overshoot checks apply.
			/// </summary>
			public static ExParameter DeserializeLengthDelimited(System.IO.Stream stream, ExParameter instance)
			{
				long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				while (stream.Position < limit)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					switch (keyByte)
					{
					    case 16:

					        instance.uParm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);

					        continue;
					}
			
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				}
				if (stream.Position != limit)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				return instance;
			}
			
			/// <summary>
			/// The caller supplies the length. A length of 0 reads nothing and leaves the instance
			/// unchanged, because the loop never runs and the position already equals the limit.
			/// </summary>
			public static ExParameter DeserializeLength(System.IO.Stream stream, int length, ExParameter instance)
			{
				long limit = stream.Position + length;
				while (stream.Position < limit)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					switch (keyByte)
					{
					    case 16:

					        instance.uParm = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);

					        continue;
					}
			
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				}
				if (stream.Position != limit)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				return instance;
			}
			

			/// <summary>
			/// Always writes uParm, even when it is 0. Example: uParm 300 becomes the bytes 16,
			/// 0xAC, 0x02, which is the key followed by a two-byte varint.
			/// </summary>
			public static void Serialize(System.IO.Stream stream, ExParameter instance)
			{
				if (stack == null)
					stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
				var ms = stack.Pop();
				

                
                stream.WriteByte((byte)16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.uParm);


				stack.Push(ms);
			}
			
			/// <summary>
			/// Returns the unprefixed encoding; with its one always-written field this is between 2
			/// and 6 bytes long.
			/// </summary>
			public static byte[] SerializeToBytes(ExParameter instance)
			{
				using (var ms = new System.IO.MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}

			/// <summary>
			/// Writes the prefix and then the body: for uParm 300 the output is 3, 16, 0xAC, 0x02.
			/// </summary>
			public static void SerializeLengthDelimited(System.IO.Stream stream, ExParameter instance)
			{
				var data = SerializeToBytes(instance);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
			}

			/// <summary>
			/// A scratch stack for each thread, separate from the one in the outer class.
			/// </summary>
			[ThreadStatic]
			static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack= new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			
		}
	}

	/// <summary>
	/// 继续挑战请求
	/// </summary>
	public class CSLevelContinueBatteReq 
	{
		
		/// <summary>
		/// There are no fields, so Clear has nothing to reset.
		/// </summary>
		public void Clear()
        {
	    }

public CSLevelContinueBatteReq()
        {
	        Clear();
	    }
		public static CSLevelContinueBatteReq Deserialize(System.IO.Stream stream)
		{
			var instance = new CSLevelContinueBatteReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSLevelContinueBatteReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSLevelContinueBatteReq instance = new CSLevelContinueBatteReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSLevelContinueBatteReq DeserializeLength(System.IO.Stream stream, int length)
		{
			CSLevelContinueBatteReq instance = new CSLevelContinueBatteReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSLevelContinueBatteReq Deserialize(byte[] buffer)
		{
			CSLevelContinueBatteReq instance = new CSLevelContinueBatteReq();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSLevelContinueBatteReq Deserialize(byte[] buffer, CSLevelContinueBatteReq instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// With no known fields the switch is empty, so every key present goes through ReadKey and
		/// is skipped. The instance is returned unchanged, and a key with field 0 throws.
		/// </summary>
		public static CSLevelContinueBatteReq Deserialize(System.IO.Stream stream, CSLevelContinueBatteReq instance)
		{
            
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				break;
				switch (keyByte)
				{
				}
		
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		/// <summary>
		/// The length prefix is still honoured, so a framed message with unknown content is
		/// consumed exactly up to its limit, leaving the stream ready for whatever follows.
		/// </summary>
		public static CSLevelContinueBatteReq DeserializeLengthDelimited(System.IO.Stream stream, CSLevelContinueBatteReq instance)
		{
            
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
				}
		
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Same handling as the length-delimited reader, but the caller supplies the span length.
		/// </summary>
		public static CSLevelContinueBatteReq DeserializeLength(System.IO.Stream stream, int length, CSLevelContinueBatteReq instance)
		{
            
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
				}
		
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			return instance;
		}
		

		/// <summary>
		/// Writes no bytes. SerializeToBytes therefore returns an empty array, and
		/// SerializeLengthDelimited writes only a zero length prefix, the single byte 0.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CSLevelContinueBatteReq instance)
		{
			if (stack == null)
				stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var ms = stack.Pop();
            
	
			stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(CSLevelContinueBatteReq instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, CSLevelContinueBatteReq instance)
		{
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		[ThreadStatic]
		static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack= new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		
	}
}
