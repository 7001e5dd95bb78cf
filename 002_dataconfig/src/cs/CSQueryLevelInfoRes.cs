/*
 * Encodes and decodes a response that holds a return code, a group number and a repeated list of
 * per-level records, in the protocol buffers wire format, via SilentOrbit's ProtocolParser. Each
 * response owns a pool of LevelInfo objects: the constructor fills it with 50, decoding takes
 * records from it, and Clear puts the list's records back. A response reused through Clear and the
 * instance-taking Deserialize overloads therefore avoids allocating for up to that many records.
 * Every decoder reads each LevelInfo as a length-prefixed submessage, so even the plain stream
 * form needs a stream that reports Position once list entries appear. Serialize measures each
 * record in a borrowed MemoryStream so it can write the record's length before its bytes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace cs{
	public class CSQueryLevelInfoRes
	{
		/// <summary>
		/// The ThreadStatic initializer runs only on the first thread to touch the class. Serialize
		/// recreates the stack when it finds null on any other thread.
		/// </summary>
		[System.ThreadStatic]
		private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new ThreadUnsafeStack();
		
		/// <summary>
		/// Starts with an empty list and a pool of 50 fresh records. Clear here only zeroes the
		/// scalars, because the list is still empty.
		/// </summary>
		public CSQueryLevelInfoRes()
		{
			this.LevlInfoList = new List<LevelInfo>();
			this.InitAllCacheList();
			this.Clear();
		}
		
		public int RetCode { get; set; }
		
		public int GroupID { get; set; }
		
		public List<LevelInfo> LevlInfoList { get; set; }
		/// <summary>
		/// Pool of spare records, filled with 50 by InitAllCacheList. It has no upper bound, since
		/// ReturnLevlInfoListElement adds any record not already in it.
		/// </summary>
		public List<LevelInfo> LevlInfoListCacheList = new List<LevelInfo>(50);
		/// <summary>
		/// Each record is zeroed and handed back to the pool before the list is emptied, so the
		/// next decode into this instance reuses those objects.
		/// </summary>
		public void Clear()
		{
			RetCode = 0;
			GroupID = 0;
			if(this.LevlInfoList != null)
			{
				for(int i = 0 ;i < this.LevlInfoList.Count; i++)
				{
					this.LevlInfoList[i].Clear();
					this.ReturnLevlInfoListElement(LevlInfoList[i]);
				}
				this.LevlInfoList.Clear();
			}
		}

		/// <summary>
		/// Discards the current pool contents and creates 50 new records. Records already in
		/// LevlInfoList are not touched.
		/// </summary>
		public void InitAllCacheList()
		{
			LevlInfoListCacheList.Clear();
			for(int i = 0; i < 50; i++)
			{
				LevlInfoListCacheList.Add(new LevelInfo ());
			}
		}
		
		/// <summary>
		/// Takes the first pooled record, or allocates one when the pool is empty, for example the
		/// 51st record decoded after construction. RemoveAt(0) shifts the remaining entries down.
		/// </summary>
		public LevelInfo GetFreeLevlInfoListElement()
		{
			LevelInfo t = null;
			if(LevlInfoListCacheList.Count > 0)
			{
				t = LevlInfoListCacheList[0];
				LevlInfoListCacheList.RemoveAt(0);
			}
			else
			{
				t = new LevelInfo ();
			}
			return t;
		}
		
		/// <summary>
		/// The identity scan keeps one record from entering the pool twice, which would let two
		/// later decodes hand out the same object for two list entries. For example, a record
		/// listed twice in LevlInfoList is pooled once. The scan takes time linear in the pool
		/// size.
		/// </summary>
		public void ReturnLevlInfoListElement(LevelInfo element)
		{
			bool found = false;
			for(int i = 0; i < LevlInfoListCacheList.Count ; i++)
			{
				if(LevlInfoListCacheList[i] == element)
				{
					found = true;
					break;
				}
			}
			if(!found)
			{
				element.Clear();
				LevlInfoListCacheList.Add(element);
			}
		}
		
		public static CSQueryLevelInfoRes Deserialize(System.IO.Stream stream)
		{
			CSQueryLevelInfoRes instance = new CSQueryLevelInfoRes();
			CSQueryLevelInfoRes.Deserialize(stream, instance);
			return instance;
		}

		public static CSQueryLevelInfoRes DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSQueryLevelInfoRes instance = new CSQueryLevelInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSQueryLevelInfoRes DeserializeLength(System.IO.Stream stream, int length)
		{
			CSQueryLevelInfoRes instance = new CSQueryLevelInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSQueryLevelInfoRes Deserialize(byte[] buffer)
		{
			CSQueryLevelInfoRes instance = new CSQueryLevelInfoRes();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSQueryLevelInfoRes Deserialize(byte[] buffer, CSQueryLevelInfoRes instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Appends to LevlInfoList without emptying it and leaves absent scalars unchanged, so
		/// reusing an instance needs Clear first. A null list, possible through the public setter,
		/// is replaced before decoding.
		/// </summary>
		public static CSQueryLevelInfoRes Deserialize(System.IO.Stream stream, CSQueryLevelInfoRes instance)
		{
			if(instance.LevlInfoList == null)
				instance.LevlInfoList = new List<LevelInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				break;
				switch (keyByte)
				{
					case 8:
					// RetCode travels as a 64-bit varint. -1 is written as 0xFFFFFFFFFFFFFFFF in
					// ten bytes, and the cast back to int keeps the low 32 bits, giving -1 again.
					instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.GroupID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					// Key 26 is field 3 with length-delimited wire type (3 << 3 | 2). The pooled
					// record was zeroed when it was returned or created, so fields absent from the
					// submessage read as 0.
					case 26:
                        LevelInfo levelInfo_1 = instance.GetFreeLevlInfoListElement();
						instance.LevlInfoList.Add(LevelInfo.DeserializeLengthDelimited(stream, levelInfo_1));
					continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			return instance;
		}
		public static CSQueryLevelInfoRes DeserializeLengthDelimited(System.IO.Stream stream, CSQueryLevelInfoRes instance)
		{
			if(instance.LevlInfoList == null)
				instance.LevlInfoList = new List<LevelInfo>();
			// This limit covers the whole response. Each nested record stops at its own inner
			// limit, which lies inside this one for well-formed input.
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
					instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.GroupID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 26:
                        LevelInfo levelInfo_1 = instance.GetFreeLevlInfoListElement();
						instance.LevlInfoList.Add(LevelInfo.DeserializeLengthDelimited(stream, levelInfo_1));
					continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			return instance;
		}

		public static CSQueryLevelInfoRes DeserializeLength(System.IO.Stream stream, int length, CSQueryLevelInfoRes instance)
		{
			if(instance.LevlInfoList == null)
				instance.LevlInfoList = new List<LevelInfo>();
			// length is counted from the current Position. With Position 20 and length 8, decoding
			// must finish exactly at 28 or it throws.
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
					instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.GroupID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 26:
                        LevelInfo levelInfo_1 = instance.GetFreeLevlInfoListElement();
						instance.LevlInfoList.Add(LevelInfo.DeserializeLengthDelimited(stream, levelInfo_1));
					continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			return instance;
		}
		public static void Serialize(System.IO.Stream stream, CSQueryLevelInfoRes instance)
		{
			if (CSQueryLevelInfoRes.stack == null) CSQueryLevelInfoRes.stack = new ThreadUnsafeStack();
			var ms = CSQueryLevelInfoRes.stack.Pop();
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GroupID);
			// A null list writes no field-3 entries, and an empty list writes none either.
			if(instance.LevlInfoList != null)
			{
				foreach(var levlInfoList_elemnt in instance.LevlInfoList)
				{
					stream.WriteByte(26);
					// SetLength(0) empties the borrowed buffer so that each measured length covers
					// only the current record. For example, a record whose four fields are all
					// below 128 encodes in 8 bytes and is written as 1A 08 followed by those
					// bytes.
					ms.SetLength(0);
					LevelInfo.Serialize(ms, levlInfoList_elemnt);
					uint length_levlInfoList_elemnt = (uint)ms.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length_levlInfoList_elemnt);
					ms.WriteTo(stream);
				}
			}
			// The buffer goes back on the per-thread stack for the next call.
			CSQueryLevelInfoRes.stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(CSQueryLevelInfoRes instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms,instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, CSQueryLevelInfoRes instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		/// <summary>
		/// Holds one level's counters as four unsigned varint fields numbered 1 to 4. It keeps no
		/// pool of its own; records come from the owning response's pool or are created directly.
		/// </summary>
		public class LevelInfo
		{
			public LevelInfo()
			{
				this.Clear();
			}
			
			public uint LevelID { get; set; }

			public uint TotalClearanceNum { get; set; }

			public uint DailyEntryNum { get; set; }

			public uint CurBuyedEntryNum { get; set; }
			
			public void Clear()
			{
				LevelID = 0;
				TotalClearanceNum = 0;
				DailyEntryNum = 0;
				CurBuyedEntryNum = 0;
			}
			public static LevelInfo Deserialize(System.IO.Stream stream)
			{
				LevelInfo instance = new LevelInfo();
				LevelInfo.Deserialize(stream, instance);
				return instance;
			}

			public static LevelInfo DeserializeLengthDelimited(System.IO.Stream stream)
			{
				LevelInfo instance = new LevelInfo();
				DeserializeLengthDelimited(stream, instance);
				return instance;
			}

			public static LevelInfo DeserializeLength(System.IO.Stream stream, int length)
			{
				LevelInfo instance = new LevelInfo();
				DeserializeLength(stream, length, instance);
				return instance;
			}

			public static LevelInfo Deserialize(byte[] buffer)
			{
				LevelInfo instance = new LevelInfo();
				using (var ms = new System.IO.MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}

			public static LevelInfo Deserialize(byte[] buffer, LevelInfo instance)
			{
				using (var ms = new System.IO.MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}

			/// <summary>
			/// Like the outer decoder, it overwrites only the fields present in the stream and
			/// reads until the end of the stream.
			/// </summary>
			public static LevelInfo Deserialize(System.IO.Stream stream, LevelInfo instance)
			{
				while (true)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
					break;
					switch (keyByte)
					{
						case 8:
						instance.LevelID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
						case 16:
						instance.TotalClearanceNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
						case 24:
						instance.DailyEntryNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
						// Key 32 is field 4 as a varint; keys 8, 16 and 24 are fields 1 to 3.
						case 32:
						instance.CurBuyedEntryNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
						default:
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							if (field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
				return instance;
			}
			public static LevelInfo DeserializeLengthDelimited(System.IO.Stream stream, LevelInfo instance)
			{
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
						instance.LevelID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
						case 16:
						instance.TotalClearanceNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
						case 24:
						instance.DailyEntryNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
						case 32:
						instance.CurBuyedEntryNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
						default:
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							if (field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
				return instance;
			}

			public static LevelInfo DeserializeLength(System.IO.Stream stream, int length, LevelInfo instance)
			{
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
						instance.LevelID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
						case 16:
						instance.TotalClearanceNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
						case 24:
						instance.DailyEntryNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
						case 32:
						instance.CurBuyedEntryNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
						default:
							Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
							uint field = key.Field;
							if (field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
				return instance;
			}
			public static void Serialize(System.IO.Stream stream, LevelInfo instance)
			{
				if (LevelInfo.stack == null) LevelInfo.stack = new ThreadUnsafeStack();
				var ms = LevelInfo.stack.Pop();
				// All four fields are written even when zero, so every record encodes to at least
				// 8 bytes.
				stream.WriteByte(8);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.LevelID);
				stream.WriteByte(16);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.TotalClearanceNum);
				stream.WriteByte(24);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.DailyEntryNum);
				stream.WriteByte(32);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.CurBuyedEntryNum);
				LevelInfo.stack.Push(ms);
			}

			public static byte[] SerializeToBytes(LevelInfo instance)
			{
				using (var ms = new System.IO.MemoryStream())
				{
					Serialize(ms,instance);
					return ms.ToArray();
				}
			}

			public static void SerializeLengthDelimited(System.IO.Stream stream, LevelInfo instance)
			{
				var data = SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
			}

			/// <summary>
			/// Separate per-thread stack for LevelInfo. Serialize recreates it on threads where the
			/// ThreadStatic initializer did not run.
			/// </summary>
			[System.ThreadStatic]
			private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new ThreadUnsafeStack();
			
		}
		
	}
	
}
