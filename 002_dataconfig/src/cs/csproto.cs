/*
 * Three message types are encoded in and decoded from the Protocol Buffers wire format through the
 * SilentOrbit ProtocolBuffers runtime: a team fight result that holds player results, a response
 * that holds team results, and a beast formation request. Each type has a set of Deserialize
 * overloads that all lead into one of three loops. The loops read a key byte, handle the known
 * keys in a switch, and skip any other key. Serialize writes each nested message into a scratch
 * MemoryStream so that its length can be written before its bytes. The two container types keep a
 * pool of 50 preallocated child objects, which decoding takes from and Clear gives back to.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	/// <summary>
	/// Carries a ChallengeTeamID and a repeated list of player results, with a pool of child
	/// objects that is used again when one instance is cleared and decoded repeatedly.
	/// </summary>
	public class HuaShanTeamFightResult
	{
		//cache
		public List<HuaShanPlayerFightResult> MemberFightInfoListCacheList = new List<HuaShanPlayerFightResult>(50);
		//public constructor
		public HuaShanTeamFightResult()
		{
			
			// The list must exist before Clear runs. On a new object Clear finds ChallengeTeamID
			// null and the list empty, so it only leaves the object in its reset state.
			MemberFightInfoList = new List<HuaShanPlayerFightResult>();
			InitAllCacheList();
			Clear();
		}
		
		//Getters and Setters
		public MyUint64 ChallengeTeamID{ get; set; }
		
		public List<HuaShanPlayerFightResult> MemberFightInfoList{ get; set; }
		
		
		/// <summary>
		/// Resets the object so it can be decoded again. ChallengeTeamID is cleared in place rather
		/// than set to null, so the next decode merges into the same object.
		/// </summary>
		public void Clear()
		{
			
			if(ChallengeTeamID != null)
			{
				ChallengeTeamID.Clear();
			}
			
			if(MemberFightInfoList != null)
			{
				// Each child is cleared and given back to the pool before the list is emptied, so
				// the next decode can take the same objects again.
				for(int i = 0; i < MemberFightInfoList.Count; i++)
				{
					MemberFightInfoList[i].Clear();
					ReturnMemberFightInfoListElement(MemberFightInfoList[i]);
				}
				MemberFightInfoList.Clear();
			}
		}
		
		//cache
		public void InitAllCacheList()
		{
			MemberFightInfoListCacheList.Clear();
			// Fills the pool with 50 fresh elements. When the pool is empty, GetFree allocates new
			// ones instead.
			for(int i = 0; i < 50; i++)
			{
				MemberFightInfoListCacheList.Add(new HuaShanPlayerFightResult());
			}
		}
		
		/// <summary>
		/// Takes from the front of the pool. RemoveAt(0) shifts the remaining entries, so each call
		/// costs time in proportion to the pool size.
		/// </summary>
		public HuaShanPlayerFightResult GetFreeMemberFightInfoListElement()
		{
			HuaShanPlayerFightResult element = null;
			if(MemberFightInfoListCacheList.Count > 0)
			{
				element = MemberFightInfoListCacheList[0];
				MemberFightInfoListCacheList.RemoveAt(0);
			}
			else
			{
				element = new HuaShanPlayerFightResult();
			}
			return element;
		}
		
		/// <summary>
		/// The check is by reference and scans the whole pool, so returning the same element twice
		/// adds it only once. An element is cleared before it goes back into the pool.
		/// </summary>
		public void ReturnMemberFightInfoListElement(HuaShanPlayerFightResult element)
		{
			bool bIsHaveElemetInCache = false;
			for(int i = 0; i < MemberFightInfoListCacheList.Count; i++)
			{
				if(MemberFightInfoListCacheList[i] == element)
				{
					bIsHaveElemetInCache = true;
					break;
				}
			}
			
			if(!bIsHaveElemetInCache)
			{
				element.Clear();
				MemberFightInfoListCacheList.Add(element);
			}
		}
		
		
		/// <summary>
		/// Decodes until the stream ends, so the stream must hold exactly one message and nothing
		/// after it.
		/// </summary>
		public static HuaShanTeamFightResult Deserialize(Stream stream)
		{
			HuaShanTeamFightResult instance = new HuaShanTeamFightResult();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count followed by that many bytes of message, the form that
		/// SerializeLengthDelimited writes.
		/// </summary>
		public static HuaShanTeamFightResult DeserializeLengthDelimited(Stream stream)
		{
			HuaShanTeamFightResult instance = new HuaShanTeamFightResult();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static HuaShanTeamFightResult DeserializeLength(Stream stream, int length)
		{
			HuaShanTeamFightResult instance = new HuaShanTeamFightResult();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static HuaShanTeamFightResult Deserialize(byte[] buffer)
		{
			HuaShanTeamFightResult instance = new HuaShanTeamFightResult();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Does not clear the given instance first, so list entries are appended after any entries
		/// already present. Call Clear before reusing an instance.
		/// </summary>
		public static HuaShanTeamFightResult Deserialize(byte[] buffer, HuaShanTeamFightResult instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Main decoding loop for unframed input. It has no length limit and stops only when
		/// ReadByte returns -1.
		/// </summary>
		public static HuaShanTeamFightResult Deserialize(Stream stream, HuaShanTeamFightResult instance)
		{
			if(instance.MemberFightInfoList == null)
			{
				instance.MemberFightInfoList = new List<HuaShanPlayerFightResult>();
			}
			while (true)
			{
				int keyByte = stream.ReadByte();
				// End of stream is the normal finish here, because the message has no framing of
				// its own.
				if (keyByte == -1)
				{
					
					break;
				}
				
				
				// The fast path compares single-byte keys, where key = field << 3 | wire type. So
				// 10 is field 1 and 18 is field 2, both length-delimited (wire type 2).
				switch (keyByte)
				{
					
					case 10:
					{
						// A repeated field 1 is merged into the existing ID object instead of
						// replacing it.
						if(instance.ChallengeTeamID == null)
							instance.ChallengeTeamID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.ChallengeTeamID);
						continue;
					}
					case 18:
					{
						// Each entry takes an element from the pool and decodes its framed bytes
						// into it. When the pool is empty a new element is allocated.
						HuaShanPlayerFightResult item = instance.GetFreeMemberFightInfoListElement();
						
						instance.MemberFightInfoList.Add(HuaShanPlayerFightResult.DeserializeLengthDelimited(stream, item));
						continue;
					}
					
				}

				
				// Any other key is parsed in full, starting from the byte already read, because a
				// key can be a multi-byte varint.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				// Unknown fields are skipped according to their wire type, so newer senders can
				// add fields without breaking this reader.
				ProtocolParser.SkipKey(stream, key);
			}
		
			return instance;
		}
		
		public static HuaShanTeamFightResult DeserializeLengthDelimited(Stream stream, HuaShanTeamFightResult instance)
		{
			if(instance.MemberFightInfoList == null)
			{
				instance.MemberFightInfoList = new List<HuaShanPlayerFightResult>();
			}
			// The end offset is the varint length plus the position after it. For example, a
			// prefix of 5 read from position 0 leaves the position at 1, so the limit is 6. The
			// stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message. Going past it means a field ran
				// over the declared length, and that throws.
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					
					// Inside a framed message, running out of input before the limit is an error
					// rather than a normal end.
					throw new System.IO.EndOfStreamException();
				}
				
				
				switch (keyByte)
				{
					
					case 10:
					{
						if(instance.ChallengeTeamID == null)
							instance.ChallengeTeamID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.ChallengeTeamID);
						continue;
					}
					case 18:
					{
						HuaShanPlayerFightResult item = instance.GetFreeMemberFightInfoListElement();
						
						instance.MemberFightInfoList.Add(HuaShanPlayerFightResult.DeserializeLengthDelimited(stream, item));
						continue;
					}
					
				}

				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
		
			return instance;
		}
		
		public static HuaShanTeamFightResult DeserializeLength(Stream stream, int length, HuaShanTeamFightResult instance)
		{
			if(instance.MemberFightInfoList == null)
			{
				instance.MemberFightInfoList = new List<HuaShanPlayerFightResult>();
			}
			// Same as the length-delimited form, except that the caller supplies the byte count
			// instead of reading it from the stream.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					
					throw new System.IO.EndOfStreamException();
				}
				
				
				switch (keyByte)
				{
					
					case 10:
					{
						if(instance.ChallengeTeamID == null)
							instance.ChallengeTeamID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.ChallengeTeamID);
						continue;
					}
					case 18:
					{
						HuaShanPlayerFightResult item = instance.GetFreeMemberFightInfoListElement();
						
						instance.MemberFightInfoList.Add(HuaShanPlayerFightResult.DeserializeLengthDelimited(stream, item));
						continue;
					}
					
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
		/// ThreadStatic gives each thread its own stack. The field initializer runs only on the
		/// first thread that touches the class, so on other threads the field starts out null.
		/// </summary>
		[System.ThreadStaticAttribute]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
		
		public static void Serialize(Stream stream, HuaShanTeamFightResult instance)
		{
			// Creates the stack on threads where the ThreadStatic initializer did not run.
			if (stack == null) stack = new ThreadUnsafeStack();
			MemoryStream ms = stack.Pop();
			// Field 1 is required. A null ID throws before anything has been written to the output
			// stream.
			if(instance.ChallengeTeamID == null)
				throw new ProtocolBufferException("ChallengeTeamID is required by the proto specification.");

			stream.WriteByte(10);
			// The scratch stream is truncated before each nested message, so its Length is exactly
			// that message's size.
			ms.SetLength(0);
			MyUint64.Serialize(ms, instance.ChallengeTeamID);
			// The bytes are written as key 10, then the varint size, then the buffered payload.
			uint size = (uint)ms.Length;
			{
				ProtocolParser.WriteUInt32(stream, size);
				
				ms.WriteTo(stream);
			}
			
			if(instance.MemberFightInfoList != null)
			{
				foreach(var item in instance.MemberFightInfoList)
				{

					// Each player result is written as its own key-18 entry with its own length
					// prefix. An empty list writes nothing for field 2.
					stream.WriteByte(18);
					ms.SetLength(0);
					HuaShanPlayerFightResult.Serialize(ms, item);
					uint size2 = (uint)ms.Length;
					{
						ProtocolParser.WriteUInt32(stream, size2);
						
						ms.WriteTo(stream);
					}

				}
			}
			
			
			// Gives the scratch stream back so the next Serialize on this thread can use it again.
			stack.Push(ms);
		}
			
		/// <summary>
		/// Returns only the message body with no length prefix, which is the form that
		/// Deserialize(byte[]) reads.
		/// </summary>
		public static byte[] SerializeToBytes(HuaShanTeamFightResult instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The message is encoded to a byte array first so that its length is known before the
		/// varint prefix is written.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, HuaShanTeamFightResult instance)
		{
			byte[] buffer = HuaShanTeamFightResult.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		
		
	}
	
}
namespace cs
{
	/// <summary>
	/// Response that carries a return code and a repeated list of team results. Each team result in
	/// turn pools player results.
	/// </summary>
	public class CSGetHuaShanFightResultRes
	{
		//cache
		public List<HuaShanTeamFightResult> TeamFightResultListCacheList = new List<HuaShanTeamFightResult>(50);
		//public constructor
		public CSGetHuaShanFightResultRes()
		{
			
			// Each of the 50 pooled team results builds its own pool of 50 player results, so one
			// new response allocates 50 × 50 = 2500 player objects in addition to the 50 team
			// objects.
			TeamFightResultList = new List<HuaShanTeamFightResult>();
			InitAllCacheList();
			Clear();
		}
		
		//Getters and Setters
		public int RetCode{ get; set; }
		
		public List<HuaShanTeamFightResult> TeamFightResultList{ get; set; }
		
		
		public void Clear()
		{
			
			// Clear resets RetCode to 0, and Serialize still writes that 0 because the field is
			// always written.
			RetCode = 0;
			
			if(TeamFightResultList != null)
			{
				for(int i = 0; i < TeamFightResultList.Count; i++)
				{
					TeamFightResultList[i].Clear();
					// Team results go back to this response's pool. Their own player lists were
					// already emptied into their pools by their Clear.
					ReturnTeamFightResultListElement(TeamFightResultList[i]);
				}
				TeamFightResultList.Clear();
			}
		}
		
		//cache
		public void InitAllCacheList()
		{
			TeamFightResultListCacheList.Clear();
			for(int i = 0; i < 50; i++)
			{
				TeamFightResultListCacheList.Add(new HuaShanTeamFightResult());
			}
		}
		
		public HuaShanTeamFightResult GetFreeTeamFightResultListElement()
		{
			HuaShanTeamFightResult element = null;
			if(TeamFightResultListCacheList.Count > 0)
			{
				element = TeamFightResultListCacheList[0];
				TeamFightResultListCacheList.RemoveAt(0);
			}
			else
			{
				element = new HuaShanTeamFightResult();
			}
			return element;
		}
		
		public void ReturnTeamFightResultListElement(HuaShanTeamFightResult element)
		{
			bool bIsHaveElemetInCache = false;
			for(int i = 0; i < TeamFightResultListCacheList.Count; i++)
			{
				if(TeamFightResultListCacheList[i] == element)
				{
					bIsHaveElemetInCache = true;
					break;
				}
			}
			
			if(!bIsHaveElemetInCache)
			{
				element.Clear();
				TeamFightResultListCacheList.Add(element);
			}
		}
		
		
		public static CSGetHuaShanFightResultRes Deserialize(Stream stream)
		{
			CSGetHuaShanFightResultRes instance = new CSGetHuaShanFightResultRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSGetHuaShanFightResultRes DeserializeLengthDelimited(Stream stream)
		{
			CSGetHuaShanFightResultRes instance = new CSGetHuaShanFightResultRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSGetHuaShanFightResultRes DeserializeLength(Stream stream, int length)
		{
			CSGetHuaShanFightResultRes instance = new CSGetHuaShanFightResultRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSGetHuaShanFightResultRes Deserialize(byte[] buffer)
		{
			CSGetHuaShanFightResultRes instance = new CSGetHuaShanFightResultRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSGetHuaShanFightResultRes Deserialize(byte[] buffer, CSGetHuaShanFightResultRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSGetHuaShanFightResultRes Deserialize(Stream stream, CSGetHuaShanFightResultRes instance)
		{
			if(instance.TeamFightResultList == null)
			{
				instance.TeamFightResultList = new List<HuaShanTeamFightResult>();
			}
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					
					break;
				}
				
				
				switch (keyByte)
				{
					
					case 8:
					{
						// Key 8 is field 1 as a varint. The 64-bit value is truncated to int, so a
						// negative code written as a sign-extended ulong, for example -1 as
						// 0xFFFFFFFFFFFFFFFF, comes back as -1.
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 18:
					{
						// A team result is decoded with the framed reader into a pooled element.
						// That reader merges into the element without clearing it first.
						HuaShanTeamFightResult item = instance.GetFreeTeamFightResultListElement();
						
						instance.TeamFightResultList.Add(HuaShanTeamFightResult.DeserializeLengthDelimited(stream, item));
						continue;
					}
					
				}

				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
		
			return instance;
		}
		
		public static CSGetHuaShanFightResultRes DeserializeLengthDelimited(Stream stream, CSGetHuaShanFightResultRes instance)
		{
			if(instance.TeamFightResultList == null)
			{
				instance.TeamFightResultList = new List<HuaShanTeamFightResult>();
			}
			// The framing works the same way as in the team result reader: the varint byte count
			// is added to the current position to give the end offset.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					
					throw new System.IO.EndOfStreamException();
				}
				
				
				switch (keyByte)
				{
					
					case 8:
					{
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 18:
					{
						HuaShanTeamFightResult item = instance.GetFreeTeamFightResultListElement();
						
						instance.TeamFightResultList.Add(HuaShanTeamFightResult.DeserializeLengthDelimited(stream, item));
						continue;
					}
					
				}

				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
		
			return instance;
		}
		
		public static CSGetHuaShanFightResultRes DeserializeLength(Stream stream, int length, CSGetHuaShanFightResultRes instance)
		{
			if(instance.TeamFightResultList == null)
			{
				instance.TeamFightResultList = new List<HuaShanTeamFightResult>();
			}
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					
					throw new System.IO.EndOfStreamException();
				}
				
				
				switch (keyByte)
				{
					
					case 8:
					{
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 18:
					{
						HuaShanTeamFightResult item = instance.GetFreeTeamFightResultListElement();
						
						instance.TeamFightResultList.Add(HuaShanTeamFightResult.DeserializeLengthDelimited(stream, item));
						continue;
					}
					
				}

				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
		
			return instance;
		}
		
		[System.ThreadStaticAttribute]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
		
		public static void Serialize(Stream stream, CSGetHuaShanFightResultRes instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			MemoryStream ms = stack.Pop();
			
			// RetCode is written on every call, including when it is 0. The cast to ulong
			// sign-extends negative values, so these are written as 10-byte varints.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
			
			if(instance.TeamFightResultList != null)
			{
				foreach(var item in instance.TeamFightResultList)
				{

					stream.WriteByte(18);
					ms.SetLength(0);
					// The nested team result is written into this class's scratch stream.
					// HuaShanTeamFightResult.Serialize takes its own scratch stream from a
					// separate static stack, so the two buffers do not collide.
					HuaShanTeamFightResult.Serialize(ms, item);
					uint size = (uint)ms.Length;
					{
						ProtocolParser.WriteUInt32(stream, size);
						
						ms.WriteTo(stream);
					}

				}
			}
			
			
			stack.Push(ms);
		}
			
		public static byte[] SerializeToBytes(CSGetHuaShanFightResultRes instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CSGetHuaShanFightResultRes instance)
		{
			byte[] buffer = CSGetHuaShanFightResultRes.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		
		
	}
	
}
namespace cs
{
	/// <summary>
	/// Request that carries an option value and a list of beast IDs. It has no pool, because its
	/// list holds plain uint values.
	/// </summary>
	public class CSHuaShanBeastFormationReq
	{
		//public constructor
		public CSHuaShanBeastFormationReq()
		{
			
			// The list is created before Clear, so Clear only has to empty it.
			BeastIDList = new List<uint>();
			Clear();
		}
		
		//Getters and Setters
		public int Option{ get; set; }
		
		public List<uint> BeastIDList{ get; set; }
		
		
		/// <summary>
		/// Sets Option to 0 and empties the ID list while keeping the same list object.
		/// </summary>
		public void Clear()
		{
			
			Option = 0;
			
			if(BeastIDList != null)
			{
				BeastIDList.Clear();
			}
		}
		
		
		
		
		
		public static CSHuaShanBeastFormationReq Deserialize(Stream stream)
		{
			CSHuaShanBeastFormationReq instance = new CSHuaShanBeastFormationReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSHuaShanBeastFormationReq DeserializeLengthDelimited(Stream stream)
		{
			CSHuaShanBeastFormationReq instance = new CSHuaShanBeastFormationReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSHuaShanBeastFormationReq DeserializeLength(Stream stream, int length)
		{
			CSHuaShanBeastFormationReq instance = new CSHuaShanBeastFormationReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSHuaShanBeastFormationReq Deserialize(byte[] buffer)
		{
			CSHuaShanBeastFormationReq instance = new CSHuaShanBeastFormationReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSHuaShanBeastFormationReq Deserialize(byte[] buffer, CSHuaShanBeastFormationReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSHuaShanBeastFormationReq Deserialize(Stream stream, CSHuaShanBeastFormationReq instance)
		{
			if(instance.BeastIDList == null)
			{
				instance.BeastIDList = new List<uint>();
			}
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					
					break;
				}
				
				
				switch (keyByte)
				{
					
					case 8:
					{
						instance.Option = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						// Key 16 is field 2 as a varint. Each ID arrives as a separate key-value
						// pair and is appended in the order read.
						instance.BeastIDList.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					}
					
				}

				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
		
			return instance;
		}
		
		public static CSHuaShanBeastFormationReq DeserializeLengthDelimited(Stream stream, CSHuaShanBeastFormationReq instance)
		{
			if(instance.BeastIDList == null)
			{
				instance.BeastIDList = new List<uint>();
			}
			// The varint length plus the position after it gives the end offset of this framed
			// request.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					
					throw new System.IO.EndOfStreamException();
				}
				
				
				switch (keyByte)
				{
					
					case 8:
					{
						instance.Option = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.BeastIDList.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					}
					
				}

				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
		
			return instance;
		}
		
		public static CSHuaShanBeastFormationReq DeserializeLength(Stream stream, int length, CSHuaShanBeastFormationReq instance)
		{
			if(instance.BeastIDList == null)
			{
				instance.BeastIDList = new List<uint>();
			}
			// The caller-given length is counted from the current position.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					
					throw new System.IO.EndOfStreamException();
				}
				
				
				switch (keyByte)
				{
					
					case 8:
					{
						instance.Option = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.BeastIDList.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					}
					
				}

				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
		
			return instance;
		}
		
		[System.ThreadStaticAttribute]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
		
		public static void Serialize(Stream stream, CSHuaShanBeastFormationReq instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			MemoryStream ms = stack.Pop();
			
			// Option is always written, as key 8 followed by a varint. A negative value is
			// sign-extended by the ulong cast.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Option);
			
			if(instance.BeastIDList != null)
			{
				foreach(var item in instance.BeastIDList)
				{

					// Each ID is written as its own key 16 plus a varint, matching how the readers
					// take them one entry at a time.
					stream.WriteByte(16);
					ProtocolParser.WriteUInt32(stream, (uint)item);

				}
			}
			
			stack.Push(ms);
		}
			
		public static byte[] SerializeToBytes(CSHuaShanBeastFormationReq instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is encoded to a byte array first so that its varint length can be written ahead
		/// of it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CSHuaShanBeastFormationReq instance)
		{
			byte[] buffer = CSHuaShanBeastFormationReq.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		
		
	}
	
}
