/*
 * Defines the skill-cast request and response messages and their protocol buffers encoding through
 * SilentOrbit ProtocolParser. The request carries caster, position, skill, order, generation and
 * map fields plus two repeated nested lists. Each request instance keeps a pool of spare list
 * elements: the constructor fills each pool with 50 objects, Clear returns list elements to the
 * pools, and the deserializers take from the pools for each repeated entry. Nested messages are
 * first written to a per-thread scratch MemoryStream, so their length is known before the prefix
 * is written. The response carries only a return code and a skill id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
	public class CSSkillCastReq
	{
		/// <summary>
		/// Pool of spare target entries for this instance. It starts with 50 and grows when Clear
		/// returns more elements than were taken.
		/// </summary>
		public List<CSSkillCastTargetInfo> LstTargetInfoCacheList = new List<CSSkillCastTargetInfo>(50);
		public List<Triple> SummonNpcPosIDCacheList = new List<Triple>(50);

		/// <summary>
		/// The lists are created before InitAllCacheList and Clear run, so Clear finds them empty
		/// and has nothing to return to the pools. Pos stays null until a deserialize fills it or
		/// the caller sets it, and Serialize throws while it is null.
		/// </summary>
		public CSSkillCastReq()
		{
			LstTargetInfo = new List<CSSkillCastTargetInfo>();
			SummonNpcPosID = new List<Triple>();
			InitAllCacheList();
			Clear();

		}
		public ulong CasterID { get; set; }
		public Triple Pos { get; set; }
		public uint SkillID { get; set; }
		public int Order { get; set; }
		public List<CSSkillCastTargetInfo> LstTargetInfo { get; set; }
		public List<Triple> SummonNpcPosID { get; set; }
		public uint Generation { get; set; }
		public uint MapID { get; set; }
		/// <summary>
		/// Resets every scalar to zero and clears Pos in place instead of dropping it. Each element
		/// of the two repeated lists is cleared and handed back to its pool before the list is
		/// emptied, so a later deserialize into this instance reuses those objects instead of
		/// allocating new ones.
		/// </summary>
		public void Clear()
		{
			CasterID = 0;
			if (Pos != null)
			{
				Pos.Clear();
			}

			SkillID = 0;
			Order = 0;
			if (LstTargetInfo != null)
			{
				for (var i = 0; i < LstTargetInfo.Count; ++i)
				{
					LstTargetInfo[i].Clear();
					ReturnLstTargetInfoElement(LstTargetInfo[i]);
				}
				LstTargetInfo.Clear();
			}
			if (SummonNpcPosID != null)
			{
				for (var i = 0; i < SummonNpcPosID.Count; ++i)
				{
					SummonNpcPosID[i].Clear();
					ReturnSummonNpcPosIDElement(SummonNpcPosID[i]);
				}
				SummonNpcPosID.Clear();
			}
			Generation = 0;
			MapID = 0;
		}

		/// <summary>
		/// Discards whatever the pools held and refills each one with 50 new elements; it does not
		/// touch LstTargetInfo or SummonNpcPosID.
		/// </summary>
		public void InitAllCacheList()
		{
			LstTargetInfoCacheList.Clear();
			for (var i = 0; i < 50; i++)
			{
				LstTargetInfoCacheList.Add(new CSSkillCastTargetInfo());
			}
			SummonNpcPosIDCacheList.Clear();
			for (var i = 0; i < 50; i++)
			{
				SummonNpcPosIDCacheList.Add(new Triple());
			}


		}

		/// <summary>
		/// Takes from the front of the pool. Once the pool is empty, each call allocates a new
		/// element, so a message with more than 50 entries still reads.
		/// </summary>
		public CSSkillCastTargetInfo GetFreeLstTargetInfoElement()
		{
			CSSkillCastTargetInfo element = null;
			if (LstTargetInfoCacheList.Count > 0)
			{
				element = LstTargetInfoCacheList[0];
				LstTargetInfoCacheList.RemoveAt(0);
			}
			else
			{
				element = new CSSkillCastTargetInfo();
			}

			return element;
		}

		/// <summary>
		/// The reference search keeps an element from entering the pool twice, which would let two
		/// list entries share one object after later GetFree calls. An element already in the pool
		/// is left as it is; a new one is cleared and appended.
		/// </summary>
		public void ReturnLstTargetInfoElement(CSSkillCastTargetInfo element)
		{
			var bFind = false;
			for (var i = 0; i < LstTargetInfoCacheList.Count; ++i)
			{
				if (LstTargetInfoCacheList[i] == element)
				{
					bFind = true;
					break;
				}
			}
			if (!bFind)
			{
				element.Clear();
				LstTargetInfoCacheList.Add(element);
			}
		}

		public Triple GetFreeSummonNpcPosIDElement()
		{
			Triple element = null;
			if (SummonNpcPosIDCacheList.Count > 0)
			{
				element = SummonNpcPosIDCacheList[0];
				SummonNpcPosIDCacheList.RemoveAt(0);
			}
			else
			{
				element = new Triple();
			}

			return element;
		}

		public void ReturnSummonNpcPosIDElement(Triple element)
		{
			var bFind = false;
			for (var i = 0; i < SummonNpcPosIDCacheList.Count; ++i)
			{
				if (SummonNpcPosIDCacheList[i] == element)
				{
					bFind = true;
					break;
				}
			}
			if (!bFind)
			{
				element.Clear();
				SummonNpcPosIDCacheList.Add(element);
			}
		}
		public static CSSkillCastReq Deserialize(Stream stream)
		{
			var instance = new CSSkillCastReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSSkillCastReq DeserializeLengthDelimited(Stream stream)
		{
			var instance = new CSSkillCastReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSSkillCastReq DeserializeLength(Stream stream, int length)
		{
			var instance = new CSSkillCastReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSSkillCastReq Deserialize(byte[] buffer)
		{
			var instance = new CSSkillCastReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSSkillCastReq Deserialize(byte[] buffer, CSSkillCastReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Does not call Clear: repeated entries are appended to whatever the lists already hold,
		/// and absent scalars keep their values, so clear a reused instance first. Reading stops at
		/// the end of the stream. Each key byte is a protocol buffers tag, the field number shifted
		/// left three bits plus the wire type; for example 42 = (5 &lt;&lt; 3) | 2 marks a
		/// length-delimited field 5.
		/// </summary>
		public static CSSkillCastReq Deserialize(Stream stream, CSSkillCastReq instance)
		{
			// Null lists, which the public setters allow, are replaced here so the Add calls below
			// cannot fail.
			if (instance.LstTargetInfo == null)
				instance.LstTargetInfo = new List<CSSkillCastTargetInfo>();
			if (instance.SummonNpcPosID == null)
				instance.SummonNpcPosID = new List<Triple>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.CasterID = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						// An existing Pos is filled in place; only a null Pos gets a newly
						// allocated Triple.
						if (instance.Pos == null)
							instance.Pos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Pos);
						continue;
					case 24:
						instance.SkillID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Order = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						// A pooled element is handed to the nested reader and what it returns is
						// appended, so each occurrence of tag 42 adds one entry.
						var targetElement = instance.GetFreeLstTargetInfoElement();
						instance.LstTargetInfo.Add(CSSkillCastTargetInfo.DeserializeLengthDelimited(stream, targetElement));
						continue;
					case 50:
						var summonElement = instance.GetFreeSummonNpcPosIDElement();
						instance.SummonNpcPosID.Add(Triple.DeserializeLengthDelimited(stream, summonElement));
						continue;
					case 56:
						instance.Generation = ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						instance.MapID = ProtocolParser.ReadUInt32(stream);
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

		public static CSSkillCastReq DeserializeLengthDelimited(Stream stream, CSSkillCastReq instance)
		{
			if (instance.LstTargetInfo == null)
				instance.LstTargetInfo = new List<CSSkillCastTargetInfo>();
			if (instance.SummonNpcPosID == null)
				instance.SummonNpcPosID = new List<Triple>();
			// The varint prefix gives the message size, and adding Position turns it into an
			// absolute end, so the stream must report Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				var refInt = stream.Position;
				if (refInt < limit)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new EndOfStreamException();
					switch (keyByte)
					{
						case 8:
							instance.CasterID = ProtocolParser.ReadUInt64(stream);
							continue;
						case 18:
							if (instance.Pos == null)
								instance.Pos = Triple.DeserializeLengthDelimited(stream);
							else
								Triple.DeserializeLengthDelimited(stream, instance.Pos);
							continue;
						case 24:
							instance.SkillID = ProtocolParser.ReadUInt32(stream);
							continue;
						case 32:
							instance.Order = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 42:
							var targetElement = instance.GetFreeLstTargetInfoElement();
							instance.LstTargetInfo.Add(CSSkillCastTargetInfo.DeserializeLengthDelimited(stream, targetElement));
							continue;
						case 50:
							var summonElement = instance.GetFreeSummonNpcPosIDElement();
							instance.SummonNpcPosID.Add(Triple.DeserializeLengthDelimited(stream, summonElement));
							continue;
						case 56:
							instance.Generation = ProtocolParser.ReadUInt32(stream);
							continue;
						case 64:
							instance.MapID = ProtocolParser.ReadUInt32(stream);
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
				// Stopping exactly at the limit is the only normal exit; a nested field that ends
				// past it throws.
				if (stream.Position == limit)
					break;
				throw new ProtocolBufferException("Read past max limit");
			}
			return instance;
		}

		public static CSSkillCastReq DeserializeLength(Stream stream, int length, CSSkillCastReq instance)
		{
			if (instance.LstTargetInfo == null)
				instance.LstTargetInfo = new List<CSSkillCastTargetInfo>();
			if (instance.SummonNpcPosID == null)
				instance.SummonNpcPosID = new List<Triple>();
			// Handles fields the same way as the length-delimited reader, but the caller supplies
			// the byte count instead of a prefix; with Position 20 and length 12, reading stops at
			// 32.
			long limit = stream.Position + length;
			while (true)
			{
				var refInt = stream.Position;
				if (refInt < limit)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new EndOfStreamException();
					switch (keyByte)
					{
						case 8:
							instance.CasterID = ProtocolParser.ReadUInt64(stream);
							continue;
						case 18:
							if (instance.Pos == null)
								instance.Pos = Triple.DeserializeLengthDelimited(stream);
							else
								Triple.DeserializeLengthDelimited(stream, instance.Pos);
							continue;
						case 24:
							instance.SkillID = ProtocolParser.ReadUInt32(stream);
							continue;
						case 32:
							instance.Order = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 42:
							var targetElement = instance.GetFreeLstTargetInfoElement();
							instance.LstTargetInfo.Add(CSSkillCastTargetInfo.DeserializeLengthDelimited(stream, targetElement));
							continue;
						case 50:
							var summonElement = instance.GetFreeSummonNpcPosIDElement();
							instance.SummonNpcPosID.Add(Triple.DeserializeLengthDelimited(stream, summonElement));
							continue;
						case 56:
							instance.Generation = ProtocolParser.ReadUInt32(stream);
							continue;
						case 64:
							instance.MapID = ProtocolParser.ReadUInt32(stream);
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
				if (stream.Position == limit)
					break;
				throw new ProtocolBufferException("Read past max limit");
			}
			return instance;
		}
		/// <summary>
		/// A ThreadStatic field runs its initializer only on the first thread that touches the
		/// type. Other threads see null here until Serialize creates their own stack.
		/// </summary>
		[ThreadStatic] static MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

		public static void Serialize(Stream stream, CSSkillCastReq instance)
		{
			// The popped stream is the scratch buffer for nested messages. It is pushed back at
			// the end so the next call on this thread can reuse it.
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var memStream = stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.CasterID);
			// Pos is the only nested field that must be present; the lists may be null or empty,
			// and then they write nothing.
			if (instance.Pos == null)
				throw new ProtocolBufferException("Pos is required by the proto specification.");
			stream.WriteByte(18);
			// Truncating the scratch buffer before each nested write keeps an earlier element's
			// bytes out of the length. The buffer's length becomes the varint prefix, and its
			// contents are then copied after it.
			memStream.SetLength(0);
			Triple.Serialize(memStream, instance.Pos);
			uint num = (uint)memStream.Length;
			ProtocolParser.WriteUInt32(stream, num);
			memStream.WriteTo(stream);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.SkillID);
			stream.WriteByte(32);
			// A negative Order is widened to 64 bits, so -1 takes ten varint bytes; the readers
			// cast it back to int.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Order);
			if (instance.LstTargetInfo != null)
			{
				foreach (CSSkillCastTargetInfo element in instance.LstTargetInfo)
				{
					stream.WriteByte(42);
					memStream.SetLength(0);
					CSSkillCastTargetInfo.Serialize(memStream, element);
					uint targetNum = (uint)memStream.Length;
					ProtocolParser.WriteUInt32(stream, targetNum);
					memStream.WriteTo(stream);
				}
			}
			if (instance.SummonNpcPosID != null)
			{
				foreach (Triple element in instance.SummonNpcPosID)
				{
					stream.WriteByte(50);
					memStream.SetLength(0);
					Triple.Serialize(memStream, element);
					uint summonNum = (uint)memStream.Length;
					ProtocolParser.WriteUInt32(stream, summonNum);
					memStream.WriteTo(stream);
				}
			}
			// Scalars are written even when they are zero, so the output always holds fields 1, 2,
			// 3, 4, 7 and 8.
			stream.WriteByte(56);
			ProtocolParser.WriteUInt32(stream, instance.Generation);
			stream.WriteByte(64);
			ProtocolParser.WriteUInt32(stream, instance.MapID);
			stack.Push(memStream);
		}

		public static byte[] SerializeToBytes(CSSkillCastReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes into a temporary array first so its size can be written as the varint prefix,
		/// which is the form DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CSSkillCastReq instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}

	public class CSSkillCastRes
	{
		public CSSkillCastRes()
		{
			Clear();

		}
		public int iRetCode { get; set; }
		public uint SkillID { get; set; }
		public void Clear()
		{
			iRetCode = 0;
			SkillID = 0;
		}
		public static CSSkillCastRes Deserialize(Stream stream)
		{
			var instance = new CSSkillCastRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSSkillCastRes DeserializeLengthDelimited(Stream stream)
		{
			var instance = new CSSkillCastRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSSkillCastRes DeserializeLength(Stream stream, int length)
		{
			var instance = new CSSkillCastRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSSkillCastRes Deserialize(byte[] buffer)
		{
			var instance = new CSSkillCastRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSSkillCastRes Deserialize(byte[] buffer, CSSkillCastRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Tag 8 is field 1, read as a 64-bit varint and truncated to int; tag 16 is field 2, read
		/// as a 32-bit varint. Reading stops only at the end of the stream, and other tags are
		/// skipped unless their field number is 0.
		/// </summary>
		public static CSSkillCastRes Deserialize(Stream stream, CSSkillCastRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.iRetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.SkillID = ProtocolParser.ReadUInt32(stream);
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

		public static CSSkillCastRes DeserializeLengthDelimited(Stream stream, CSSkillCastRes instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				var refInt = stream.Position;
				if (refInt < limit)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new EndOfStreamException();
					switch (keyByte)
					{
						case 8:
							instance.iRetCode = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 16:
							instance.SkillID = ProtocolParser.ReadUInt32(stream);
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
				if (stream.Position == limit)
					break;
				throw new ProtocolBufferException("Read past max limit");
			}
			return instance;
		}

		public static CSSkillCastRes DeserializeLength(Stream stream, int length, CSSkillCastRes instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				var refInt = stream.Position;
				if (refInt < limit)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new EndOfStreamException();
					switch (keyByte)
					{
						case 8:
							instance.iRetCode = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 16:
							instance.SkillID = ProtocolParser.ReadUInt32(stream);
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
				if (stream.Position == limit)
					break;
				throw new ProtocolBufferException("Read past max limit");
			}
			return instance;
		}
		[ThreadStatic] static MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

		/// <summary>
		/// Both fields are plain varints written with no nested buffer, so a zero response encodes
		/// as the four bytes 08 00 10 00.
		/// </summary>
		public static void Serialize(Stream stream, CSSkillCastRes instance)
		{
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var memStream = stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.iRetCode);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.SkillID);
			stack.Push(memStream);
		}

		public static byte[] SerializeToBytes(CSSkillCastRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CSSkillCastRes instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
