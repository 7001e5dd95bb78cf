/*
 * Holds one response message made of scalar states, four nested sub-messages, four repeated lists
 * and an optional watch target, and converts it to and from protobuf wire format through
 * SilentOrbit's ProtocolParser. Each instance keeps four pools of spare list elements, filled with
 * 50 objects apiece at construction. Deserialize takes list elements from these pools and Clear
 * gives them back, so one instance can be cleared and refilled many times without allocating.
 * Every read merges into the instance it is given: scalars are overwritten, nested messages are
 * updated in place and repeated entries are appended, so a fresh read into a reused instance needs
 * Clear first. Serialize writes the fields in tag order and writes each sub-message into a
 * per-thread scratch stream first, so that its length can be written ahead of its bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSAllHuaShanComptFightInfoRes
	{
		/// <summary>
		/// The four lists must exist before InitAllCacheList and Clear run. Clear on the
		/// still-empty lists returns nothing to the pools, so a new instance starts with exactly 50
		/// spare elements in each pool.
		/// </summary>
		public CSAllHuaShanComptFightInfoRes()
		{
			this.TeamInfoList = new List<HuaShanComptFightTeamInfo>();
			this.RefreshInfoList = new List<RefreshShanComptFightInfo>();
			this.TeamResultList = new List<HuaShanTeamResultInfo>();
			this.ArenaInfoList = new List<HuaShanArenaInfo>();
			InitAllCacheList();
			Clear();
		}

#region cached free cs objects
		/// <summary>
		/// Spare elements for TeamInfoList. Get takes from the front of the pool and Return appends
		/// at the back. The starting capacity of 50 matches the prefill count, so filling the pool
		/// does not force the list to grow.
		/// </summary>
		public List<HuaShanComptFightTeamInfo> TeamInfoListCacheList = new List<HuaShanComptFightTeamInfo>(50);
		public List<RefreshShanComptFightInfo> RefreshInfoListCacheList = new List<RefreshShanComptFightInfo>(50);
		public List<HuaShanTeamResultInfo> TeamResultListCacheList = new List<HuaShanTeamResultInfo>(50);
		public List<HuaShanArenaInfo> ArenaInfoListCacheList = new List<HuaShanArenaInfo>(50);
#endregion

		/// <summary>
		/// Field 1, a varint. Negative values round-trip through a sign-extended 64-bit varint.
		/// </summary>
		public int RetCode { get; set; }
		/// <summary>
		/// Fields 2 to 5 are single sub-messages. Serialize throws if any of these four is null.
		/// </summary>
		public HuaShanComptFightTeamInfo TeamInfo { get; set; }
		public HuaShanComptFightTeamInfo TargetTeamInfo { get; set; }
		public RefreshShanComptFightInfo RefreshInfo { get; set; }
		public RefreshShanComptFightInfo TargetRefreshInfo { get; set; }
		public int LevelState { get; set; }
		/// <summary>
		/// Field 7, the only scalar written and read as an unsigned 32-bit varint rather than a
		/// 64-bit one.
		/// </summary>
		public uint StateEndTm { get; set; }
		public int FightResult { get; set; }
		public int SubState { get; set; }
		/// <summary>
		/// Fields 10, 11, 12 and 15 are repeated. Their elements normally come from the matching
		/// pool and go back to it in Clear.
		/// </summary>
		public List<HuaShanComptFightTeamInfo> TeamInfoList { get; set; }
		public List<RefreshShanComptFightInfo> RefreshInfoList { get; set; }
		public List<HuaShanTeamResultInfo> TeamResultList { get; set; }
		public int ArenaPosStateType { get; set; }
		public int WatchSate { get; set; }
		public List<HuaShanArenaInfo> ArenaInfoList { get; set; }
		/// <summary>
		/// Field 16, the only optional single sub-message. Serialize writes it only when it is
		/// non-null, and its tag needs two bytes.
		/// </summary>
		public MyUint64 WatchTarget { get; set; }
		/// <summary>
		/// Resets the message for reuse. Nested single messages are cleared but kept, so the next
		/// Deserialize merges into the same objects. List elements are emptied and handed back to
		/// their pools.
		/// </summary>
		public void Clear()
		{
			RetCode = default(int);
			// The null checks matter because these properties stay null until a read or a caller
			// sets them. The constructor never allocates them.
			if(TeamInfo != null)
				TeamInfo.Clear();
			if(TargetTeamInfo != null)
				TargetTeamInfo.Clear();
			if(RefreshInfo != null)
				RefreshInfo.Clear();
			if(TargetRefreshInfo != null)
				TargetRefreshInfo.Clear();
			LevelState = default(int);
			StateEndTm = default(uint);
			FightResult = default(int);
			SubState = default(int);
			if(TeamInfoList != null)
			{
				for(int i = 0; i < TeamInfoList.Count; i++)
				{
					// ReturnTeamInfoListElement clears the element again, so this first Clear only
					// matters if the return step is ever changed.
					TeamInfoList[i].Clear();
					ReturnTeamInfoListElement(TeamInfoList[i]);
				}
				// The list is emptied only after the loop, so indexing stays valid while the
				// elements are being returned.
				TeamInfoList.Clear();
			}
			if(RefreshInfoList != null)
			{
				for(int i = 0; i < RefreshInfoList.Count; i++)
				{
					RefreshInfoList[i].Clear();
					ReturnRefreshInfoListElement(RefreshInfoList[i]);
				}
				RefreshInfoList.Clear();
			}
			if(TeamResultList != null)
			{
				for(int i = 0; i < TeamResultList.Count; i++)
				{
					TeamResultList[i].Clear();
					ReturnTeamResultListElement(TeamResultList[i]);
				}
				TeamResultList.Clear();
			}
			ArenaPosStateType = default(int);
			WatchSate = default(int);
			if(ArenaInfoList != null)
			{
				for(int i = 0; i < ArenaInfoList.Count; i++)
				{
					ArenaInfoList[i].Clear();
					ReturnArenaInfoListElement(ArenaInfoList[i]);
				}
				ArenaInfoList.Clear();
			}
			// Clearing WatchTarget keeps the object allocated. Because it is non-null, Serialize
			// would still write field 16 for it afterwards.
			if(WatchTarget != null)
				WatchTarget.Clear();
		}

		/// <summary>
		/// Empties each pool before adding 50 new elements. Calling this again therefore drops any
		/// pooled objects and does not add to them, so a pool never exceeds 50 through this method.
		/// </summary>
		public void InitAllCacheList()
		{
			this.TeamInfoListCacheList.Clear();
			for(int i = 0; i < 50; i++)
			{
				this.TeamInfoListCacheList.Add(new HuaShanComptFightTeamInfo());
			}
			this.RefreshInfoListCacheList.Clear();
			for(int i = 0; i < 50; i++)
			{
				this.RefreshInfoListCacheList.Add(new RefreshShanComptFightInfo());
			}
			this.TeamResultListCacheList.Clear();
			for(int i = 0; i < 50; i++)
			{
				this.TeamResultListCacheList.Add(new HuaShanTeamResultInfo());
			}
			this.ArenaInfoListCacheList.Clear();
			for(int i = 0; i < 50; i++)
			{
				this.ArenaInfoListCacheList.Add(new HuaShanArenaInfo());
			}
		}

		/// <summary>
		/// Hands out a spare element, or a new one once the pool is empty. For example, the 51st
		/// TeamInfoList entry in one read allocates, because only 50 were pooled.
		/// </summary>
		public HuaShanComptFightTeamInfo GetFreeTeamInfoListElement()
		{
			HuaShanComptFightTeamInfo element = null;
			if(this.TeamInfoListCacheList.Count > 0)
			{
				element = this.TeamInfoListCacheList[0];
				// RemoveAt(0) shifts every remaining item down one slot, so each take costs time
				// in proportion to the pool's size.
				this.TeamInfoListCacheList.RemoveAt(0);
			}
			else{
				element = new HuaShanComptFightTeamInfo();
			}
			return element;
		}

		/// <summary>
		/// Puts an element back into the pool unless that very object is already there. Without
		/// this check the same object could later be handed out to two list slots at once. The scan
		/// is linear in the pool size.
		/// </summary>
		public void ReturnTeamInfoListElement(HuaShanComptFightTeamInfo element)
		{
			bool bhas = false;
			for(int i = 0; i < TeamInfoListCacheList.Count; i++)
			{
				if(TeamInfoListCacheList[i] == element)
				{
					bhas = true;
					break;
				}
			}
			if(!bhas)
			{
				// The element is cleared on entry to the pool, so anything taken from the pool
				// starts empty.
				element.Clear();
				this.TeamInfoListCacheList.Add(element);
			}
		}

		/// <summary>
		/// Same take-or-allocate rule as GetFreeTeamInfoListElement, applied to the RefreshInfoList
		/// pool.
		/// </summary>
		public RefreshShanComptFightInfo GetFreeRefreshInfoListElement()
		{
			RefreshShanComptFightInfo element = null;
			if(this.RefreshInfoListCacheList.Count > 0)
			{
				element = this.RefreshInfoListCacheList[0];
				this.RefreshInfoListCacheList.RemoveAt(0);
			}
			else{
				element = new RefreshShanComptFightInfo();
			}
			return element;
		}

		/// <summary>
		/// Same duplicate-checked return as ReturnTeamInfoListElement, applied to the
		/// RefreshInfoList pool.
		/// </summary>
		public void ReturnRefreshInfoListElement(RefreshShanComptFightInfo element)
		{
			bool bhas = false;
			for(int i = 0; i < RefreshInfoListCacheList.Count; i++)
			{
				if(RefreshInfoListCacheList[i] == element)
				{
					bhas = true;
					break;
				}
			}
			if(!bhas)
			{
				element.Clear();
				this.RefreshInfoListCacheList.Add(element);
			}
		}

		/// <summary>
		/// Same take-or-allocate rule, applied to the TeamResultList pool.
		/// </summary>
		public HuaShanTeamResultInfo GetFreeTeamResultListElement()
		{
			HuaShanTeamResultInfo element = null;
			if(this.TeamResultListCacheList.Count > 0)
			{
				element = this.TeamResultListCacheList[0];
				this.TeamResultListCacheList.RemoveAt(0);
			}
			else{
				element = new HuaShanTeamResultInfo();
			}
			return element;
		}

		/// <summary>
		/// Same duplicate-checked return, applied to the TeamResultList pool.
		/// </summary>
		public void ReturnTeamResultListElement(HuaShanTeamResultInfo element)
		{
			bool bhas = false;
			for(int i = 0; i < TeamResultListCacheList.Count; i++)
			{
				if(TeamResultListCacheList[i] == element)
				{
					bhas = true;
					break;
				}
			}
			if(!bhas)
			{
				element.Clear();
				this.TeamResultListCacheList.Add(element);
			}
		}

		/// <summary>
		/// Same take-or-allocate rule, applied to the ArenaInfoList pool.
		/// </summary>
		public HuaShanArenaInfo GetFreeArenaInfoListElement()
		{
			HuaShanArenaInfo element = null;
			if(this.ArenaInfoListCacheList.Count > 0)
			{
				element = this.ArenaInfoListCacheList[0];
				this.ArenaInfoListCacheList.RemoveAt(0);
			}
			else{
				element = new HuaShanArenaInfo();
			}
			return element;
		}

		/// <summary>
		/// Same duplicate-checked return, applied to the ArenaInfoList pool.
		/// </summary>
		public void ReturnArenaInfoListElement(HuaShanArenaInfo element)
		{
			bool bhas = false;
			for(int i = 0; i < ArenaInfoListCacheList.Count; i++)
			{
				if(ArenaInfoListCacheList[i] == element)
				{
					bhas = true;
					break;
				}
			}
			if(!bhas)
			{
				element.Clear();
				this.ArenaInfoListCacheList.Add(element);
			}
		}

		/// <summary>
		/// Reads a new instance from the rest of the stream. Its pools are freshly filled, so lists
		/// of up to 50 entries each do not allocate elements.
		/// </summary>
		public static CSAllHuaShanComptFightInfoRes Deserialize(Stream stream)
		{
			var instance = new CSAllHuaShanComptFightInfoRes();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads a new instance whose byte count is given by a varint prefix in the stream.
		/// </summary>
		public static CSAllHuaShanComptFightInfoRes DeserializeLengthDelimited(Stream stream)
		{
			CSAllHuaShanComptFightInfoRes instance = new CSAllHuaShanComptFightInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads a new instance from exactly length bytes taken from the current position.
		/// </summary>
		public static CSAllHuaShanComptFightInfoRes DeserializeLength(Stream stream, int length)
		{
			CSAllHuaShanComptFightInfoRes instance = new CSAllHuaShanComptFightInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the buffer in a MemoryStream and reads until the buffer ends. The using block
		/// disposes the stream once parsing is done.
		/// </summary>
		public static CSAllHuaShanComptFightInfoRes Deserialize(byte[] buffer)
		{
			var instance = new CSAllHuaShanComptFightInfoRes();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges the buffer into an existing instance. Without a prior Clear, repeated entries are
		/// added after those already present.
		/// </summary>
		public static CSAllHuaShanComptFightInfoRes Deserialize(byte[] buffer, CSAllHuaShanComptFightInfoRes instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads fields until the stream reports end of data. Fields may arrive in any order, and a
		/// repeated scalar field keeps the last value read.
		/// </summary>
		public static CSAllHuaShanComptFightInfoRes Deserialize(Stream stream, CSAllHuaShanComptFightInfoRes instance)
		{
			// Lists can be null if a caller assigned null to them. Re-creating them keeps the Add
			// calls below from failing.
			if(instance.TeamInfoList == null)
				instance.TeamInfoList = new List<HuaShanComptFightTeamInfo>();
			if(instance.RefreshInfoList == null)
				instance.RefreshInfoList = new List<RefreshShanComptFightInfo>();
			if(instance.TeamResultList == null)
				instance.TeamResultList = new List<HuaShanTeamResultInfo>();
			if(instance.ArenaInfoList == null)
				instance.ArenaInfoList = new List<HuaShanArenaInfo>();
			while(true)
			{
				// ReadByte returns -1 at end of stream. That is the only normal exit here, so the
				// stream must hold exactly one message.
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				// A one-byte key is (field << 3) | wire type, so fields 1 to 15 can be matched on
				// the raw byte. For example, 18 = 2<<3 | 2 is field 2 length-delimited, and 56 =
				// 7<<3 | 0 is field 7 varint.
				switch(keyByte)
				{
					case 8:
						
						// Serialize writes an int as (ulong), which sign-extends it. For example,
						// -5 becomes 0xFFFFFFFFFFFFFFFB, and casting it back to int gives -5
						// again.
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						// A null field gets a new object. Otherwise the incoming bytes merge into
						// the existing one, which keeps allocations down when an instance is
						// reused.
						if(instance.TeamInfo == null)
							instance.TeamInfo = HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream);
						else
							HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream, instance.TeamInfo);
						continue;
					case 26:
						if(instance.TargetTeamInfo == null)
							instance.TargetTeamInfo = HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream);
						else
							HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream, instance.TargetTeamInfo);
						continue;
					case 34:
						if(instance.RefreshInfo == null)
							instance.RefreshInfo = RefreshShanComptFightInfo.DeserializeLengthDelimited(stream);
						else
							RefreshShanComptFightInfo.DeserializeLengthDelimited(stream, instance.RefreshInfo);
						continue;
					case 42:
						if(instance.TargetRefreshInfo == null)
							instance.TargetRefreshInfo = RefreshShanComptFightInfo.DeserializeLengthDelimited(stream);
						else
							RefreshShanComptFightInfo.DeserializeLengthDelimited(stream, instance.TargetRefreshInfo);
						continue;
					case 48:
						
						instance.LevelState = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						
						instance.StateEndTm = ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						
						instance.FightResult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						
						instance.SubState = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 82:
						// Each occurrence of field 10 appends one element. That element is taken
						// from the pool and filled in place by the length-delimited reader.
						var teamInfoListCacheList = instance.GetFreeTeamInfoListElement();
						instance.TeamInfoList.Add(HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream, teamInfoListCacheList));
						continue;
					case 90:
						var refreshInfoListCacheList = instance.GetFreeRefreshInfoListElement();
						instance.RefreshInfoList.Add(RefreshShanComptFightInfo.DeserializeLengthDelimited(stream, refreshInfoListCacheList));
						continue;
					case 98:
						var teamResultListCacheList = instance.GetFreeTeamResultListElement();
						instance.TeamResultList.Add(HuaShanTeamResultInfo.DeserializeLengthDelimited(stream, teamResultListCacheList));
						continue;
					case 104:
						
						instance.ArenaPosStateType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 112:
						
						instance.WatchSate = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 122:
						var arenaInfoListCacheList = instance.GetFreeArenaInfoListElement();
						instance.ArenaInfoList.Add(HuaShanArenaInfo.DeserializeLengthDelimited(stream, arenaInfoListCacheList));
						continue;
					default:
						// Any key byte not matched above is decoded as a full key, which may span
						// several bytes. Field 16 arrives as the bytes 130, 1 and only reaches
						// this branch.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
							// A field number of 0 is never valid in protobuf, so it means the
							// stream is corrupt or misaligned.
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							case 16:
								// Field 16 with an unexpected wire type leaves the inner switch
								// and is skipped rather than parsed.
								if(key.WireType != Wire.LengthDelimited)
									break;
								if(instance.WatchTarget == null)
									instance.WatchTarget = MyUint64.DeserializeLengthDelimited(stream);
								else
									MyUint64.DeserializeLengthDelimited(stream, instance.WatchTarget);
								continue;
						}
						// Unknown fields are skipped according to their wire type, so extra fields
						// from a newer sender do not stop the read.
						ProtocolParser.SkipKey(stream, key);
						// This break leaves only the outer switch, and the loop goes on to the
						// next key.
						break;
				}
			}
			return instance;
		}

		/// <summary>
		/// Same field handling as Deserialize(Stream, instance), but the message is bounded by a
		/// leading varint length. The stream must support Position.
		/// </summary>
		public static CSAllHuaShanComptFightInfoRes DeserializeLengthDelimited(Stream stream, CSAllHuaShanComptFightInfoRes instance)
		{
			if(instance.TeamInfoList == null)
				instance.TeamInfoList = new List<HuaShanComptFightTeamInfo>();
			if(instance.RefreshInfoList == null)
				instance.RefreshInfoList = new List<RefreshShanComptFightInfo>();
			if(instance.TeamResultList == null)
				instance.TeamResultList = new List<HuaShanTeamResultInfo>();
			if(instance.ArenaInfoList == null)
				instance.ArenaInfoList = new List<HuaShanArenaInfo>();
			// The limit is the current position plus the prefix. For example, with Position 10
			// after the prefix and a prefix value of 20, parsing stops at position 30.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if(stream.Position >= limit)
				{
					// Landing exactly on the limit ends the message. Overshooting means a field
					// crossed the message boundary, so the read throws.
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike the unbounded reader, running out of data before the limit is an error
				// here.
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if(instance.TeamInfo == null)
							instance.TeamInfo = HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream);
						else
							HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream, instance.TeamInfo);
						continue;
					case 26:
						if(instance.TargetTeamInfo == null)
							instance.TargetTeamInfo = HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream);
						else
							HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream, instance.TargetTeamInfo);
						continue;
					case 34:
						if(instance.RefreshInfo == null)
							instance.RefreshInfo = RefreshShanComptFightInfo.DeserializeLengthDelimited(stream);
						else
							RefreshShanComptFightInfo.DeserializeLengthDelimited(stream, instance.RefreshInfo);
						continue;
					case 42:
						if(instance.TargetRefreshInfo == null)
							instance.TargetRefreshInfo = RefreshShanComptFightInfo.DeserializeLengthDelimited(stream);
						else
							RefreshShanComptFightInfo.DeserializeLengthDelimited(stream, instance.TargetRefreshInfo);
						continue;
					case 48:
						
						instance.LevelState = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						
						instance.StateEndTm = ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						
						instance.FightResult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						
						instance.SubState = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 82:
						var teamInfoListCacheList = instance.GetFreeTeamInfoListElement();
						instance.TeamInfoList.Add(HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream, teamInfoListCacheList));
						continue;
					case 90:
						var refreshInfoListCacheList = instance.GetFreeRefreshInfoListElement();
						instance.RefreshInfoList.Add(RefreshShanComptFightInfo.DeserializeLengthDelimited(stream, refreshInfoListCacheList));
						continue;
					case 98:
						var teamResultListCacheList = instance.GetFreeTeamResultListElement();
						instance.TeamResultList.Add(HuaShanTeamResultInfo.DeserializeLengthDelimited(stream, teamResultListCacheList));
						continue;
					case 104:
						
						instance.ArenaPosStateType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 112:
						
						instance.WatchSate = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 122:
						var arenaInfoListCacheList = instance.GetFreeArenaInfoListElement();
						instance.ArenaInfoList.Add(HuaShanArenaInfo.DeserializeLengthDelimited(stream, arenaInfoListCacheList));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							case 16:
								if(key.WireType != Wire.LengthDelimited)
									break;
								if(instance.WatchTarget == null)
									instance.WatchTarget = MyUint64.DeserializeLengthDelimited(stream);
								else
									MyUint64.DeserializeLengthDelimited(stream, instance.WatchTarget);
								continue;
						}
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}

		/// <summary>
		/// Same parsing as DeserializeLengthDelimited, but the byte count comes from the caller and
		/// not from the stream.
		/// </summary>
		public static CSAllHuaShanComptFightInfoRes DeserializeLength(Stream stream, int length, CSAllHuaShanComptFightInfoRes instance)
		{
			if(instance.TeamInfoList == null)
				instance.TeamInfoList = new List<HuaShanComptFightTeamInfo>();
			if(instance.RefreshInfoList == null)
				instance.RefreshInfoList = new List<RefreshShanComptFightInfo>();
			if(instance.TeamResultList == null)
				instance.TeamResultList = new List<HuaShanTeamResultInfo>();
			if(instance.ArenaInfoList == null)
				instance.ArenaInfoList = new List<HuaShanArenaInfo>();
			// No prefix is read, so length must count only the message bytes that start at the
			// current position.
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if(instance.TeamInfo == null)
							instance.TeamInfo = HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream);
						else
							HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream, instance.TeamInfo);
						continue;
					case 26:
						if(instance.TargetTeamInfo == null)
							instance.TargetTeamInfo = HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream);
						else
							HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream, instance.TargetTeamInfo);
						continue;
					case 34:
						if(instance.RefreshInfo == null)
							instance.RefreshInfo = RefreshShanComptFightInfo.DeserializeLengthDelimited(stream);
						else
							RefreshShanComptFightInfo.DeserializeLengthDelimited(stream, instance.RefreshInfo);
						continue;
					case 42:
						if(instance.TargetRefreshInfo == null)
							instance.TargetRefreshInfo = RefreshShanComptFightInfo.DeserializeLengthDelimited(stream);
						else
							RefreshShanComptFightInfo.DeserializeLengthDelimited(stream, instance.TargetRefreshInfo);
						continue;
					case 48:
						
						instance.LevelState = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						
						instance.StateEndTm = ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						
						instance.FightResult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						
						instance.SubState = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 82:
						var teamInfoListCacheList = instance.GetFreeTeamInfoListElement();
						instance.TeamInfoList.Add(HuaShanComptFightTeamInfo.DeserializeLengthDelimited(stream, teamInfoListCacheList));
						continue;
					case 90:
						var refreshInfoListCacheList = instance.GetFreeRefreshInfoListElement();
						instance.RefreshInfoList.Add(RefreshShanComptFightInfo.DeserializeLengthDelimited(stream, refreshInfoListCacheList));
						continue;
					case 98:
						var teamResultListCacheList = instance.GetFreeTeamResultListElement();
						instance.TeamResultList.Add(HuaShanTeamResultInfo.DeserializeLengthDelimited(stream, teamResultListCacheList));
						continue;
					case 104:
						
						instance.ArenaPosStateType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 112:
						
						instance.WatchSate = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 122:
						var arenaInfoListCacheList = instance.GetFreeArenaInfoListElement();
						instance.ArenaInfoList.Add(HuaShanArenaInfo.DeserializeLengthDelimited(stream, arenaInfoListCacheList));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
							case 0:
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							case 16:
								if(key.WireType != Wire.LengthDelimited)
									break;
								if(instance.WatchTarget == null)
									instance.WatchTarget = MyUint64.DeserializeLengthDelimited(stream);
								else
									MyUint64.DeserializeLengthDelimited(stream, instance.WatchTarget);
								continue;
						}
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}

		/// <summary>
		/// Writes every scalar field, even when it is zero, along with the four required
		/// sub-messages and any list entries. WatchTarget is written only when set.
		/// </summary>
		public static void Serialize(Stream stream, CSAllHuaShanComptFightInfoRes instance)
		{
			// A ThreadStatic field's initializer runs only on the first thread that touches the
			// class. Other threads see null here until this line creates their own stack.
			if(stack == null)
				stack = new ThreadUnsafeStack();
			var binaryWriter = stack.Pop();
			// Key byte 8 is field 1 as a varint, the same key the readers match on.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
			// TeamInfo, TargetTeamInfo, RefreshInfo and TargetRefreshInfo are required. A null one
			// throws, and any bytes already written to stream stay there.
			if(instance.TeamInfo == null)
				throw new ProtocolBufferException("TeamInfo is required by the proto specification.");
			stream.WriteByte(18);
			
			// The sub-message is written into the cleared scratch stream first. Its length has to
			// go on the wire before its bytes, and it is only known once the sub-message has been
			// written.
			binaryWriter.SetLength(0);
			HuaShanComptFightTeamInfo.Serialize(binaryWriter, instance.TeamInfo);
			var TeamInfoKeyArray = binaryWriter.ToArray();
			uint TeamInfoLength = (uint)TeamInfoKeyArray.Length;
			ProtocolParser.WriteUInt32(stream, TeamInfoLength);
			stream.Write(TeamInfoKeyArray, 0, TeamInfoKeyArray.Length);
			if(instance.TargetTeamInfo == null)
				throw new ProtocolBufferException("TargetTeamInfo is required by the proto specification.");
			stream.WriteByte(26);
			
			binaryWriter.SetLength(0);
			HuaShanComptFightTeamInfo.Serialize(binaryWriter, instance.TargetTeamInfo);
			var TargetTeamInfoKeyArray = binaryWriter.ToArray();
			uint TargetTeamInfoLength = (uint)TargetTeamInfoKeyArray.Length;
			ProtocolParser.WriteUInt32(stream, TargetTeamInfoLength);
			stream.Write(TargetTeamInfoKeyArray, 0, TargetTeamInfoKeyArray.Length);
			if(instance.RefreshInfo == null)
				throw new ProtocolBufferException("RefreshInfo is required by the proto specification.");
			stream.WriteByte(34);
			
			binaryWriter.SetLength(0);
			RefreshShanComptFightInfo.Serialize(binaryWriter, instance.RefreshInfo);
			var RefreshInfoKeyArray = binaryWriter.ToArray();
			uint RefreshInfoLength = (uint)RefreshInfoKeyArray.Length;
			ProtocolParser.WriteUInt32(stream, RefreshInfoLength);
			stream.Write(RefreshInfoKeyArray, 0, RefreshInfoKeyArray.Length);
			if(instance.TargetRefreshInfo == null)
				throw new ProtocolBufferException("TargetRefreshInfo is required by the proto specification.");
			stream.WriteByte(42);
			
			binaryWriter.SetLength(0);
			RefreshShanComptFightInfo.Serialize(binaryWriter, instance.TargetRefreshInfo);
			var TargetRefreshInfoKeyArray = binaryWriter.ToArray();
			uint TargetRefreshInfoLength = (uint)TargetRefreshInfoKeyArray.Length;
			ProtocolParser.WriteUInt32(stream, TargetRefreshInfoLength);
			stream.Write(TargetRefreshInfoKeyArray, 0, TargetRefreshInfoKeyArray.Length);
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.LevelState);
			stream.WriteByte(56);
			ProtocolParser.WriteUInt32(stream, instance.StateEndTm);
			stream.WriteByte(64);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.FightResult);
			stream.WriteByte(72);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.SubState);
			// Each list element gets its own key, length and bytes, which matches the readers
			// appending one element per occurrence.
			if(instance.TeamInfoList != null)
			{
				foreach(var item in instance.TeamInfoList)
				{
					stream.WriteByte(82);
					
					binaryWriter.SetLength(0);
					HuaShanComptFightTeamInfo.Serialize(binaryWriter, item);
					var TeamInfoListKeyArray = binaryWriter.ToArray();
					uint TeamInfoListLength = (uint)TeamInfoListKeyArray.Length;
					ProtocolParser.WriteUInt32(stream, TeamInfoListLength);
					stream.Write(TeamInfoListKeyArray, 0, TeamInfoListKeyArray.Length);
				}
			}
			if(instance.RefreshInfoList != null)
			{
				foreach(var item in instance.RefreshInfoList)
				{
					stream.WriteByte(90);
					
					binaryWriter.SetLength(0);
					RefreshShanComptFightInfo.Serialize(binaryWriter, item);
					var RefreshInfoListKeyArray = binaryWriter.ToArray();
					uint RefreshInfoListLength = (uint)RefreshInfoListKeyArray.Length;
					ProtocolParser.WriteUInt32(stream, RefreshInfoListLength);
					stream.Write(RefreshInfoListKeyArray, 0, RefreshInfoListKeyArray.Length);
				}
			}
			if(instance.TeamResultList != null)
			{
				foreach(var item in instance.TeamResultList)
				{
					stream.WriteByte(98);
					
					binaryWriter.SetLength(0);
					HuaShanTeamResultInfo.Serialize(binaryWriter, item);
					var TeamResultListKeyArray = binaryWriter.ToArray();
					uint TeamResultListLength = (uint)TeamResultListKeyArray.Length;
					ProtocolParser.WriteUInt32(stream, TeamResultListLength);
					stream.Write(TeamResultListKeyArray, 0, TeamResultListKeyArray.Length);
				}
			}
			stream.WriteByte(104);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ArenaPosStateType);
			stream.WriteByte(112);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.WatchSate);
			if(instance.ArenaInfoList != null)
			{
				foreach(var item in instance.ArenaInfoList)
				{
					stream.WriteByte(122);
					
					binaryWriter.SetLength(0);
					HuaShanArenaInfo.Serialize(binaryWriter, item);
					var ArenaInfoListKeyArray = binaryWriter.ToArray();
					uint ArenaInfoListLength = (uint)ArenaInfoListKeyArray.Length;
					ProtocolParser.WriteUInt32(stream, ArenaInfoListLength);
					stream.Write(ArenaInfoListKeyArray, 0, ArenaInfoListKeyArray.Length);
				}
			}
			if(instance.WatchTarget != null)
			{
				// Field 16 needs a two-byte key. (16 << 3) | 2 = 130, which as a varint is 0x82
				// 0x01.
				stream.WriteByte(130);
				stream.WriteByte(1);
				
				binaryWriter.SetLength(0);
				MyUint64.Serialize(binaryWriter, instance.WatchTarget);
				var WatchTargetKeyArray = binaryWriter.ToArray();
				uint WatchTargetLength = (uint)WatchTargetKeyArray.Length;
				ProtocolParser.WriteUInt32(stream, WatchTargetLength);
				stream.Write(WatchTargetKeyArray, 0, WatchTargetKeyArray.Length);
			}
			// The scratch stream goes back on the per-thread stack for the next Serialize call on
			// this thread.
			stack.Push(binaryWriter);
		}

		/// <summary>
		/// Serializes into a fresh MemoryStream and returns a copy of its bytes.
		/// </summary>
		public static byte[] SerializeToBytes(CSAllHuaShanComptFightInfoRes instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The whole message is serialized first so its byte count is known. The count is written
		/// as a varint prefix, which DeserializeLengthDelimited reads back as the limit.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CSAllHuaShanComptFightInfoRes instance)
		{
			byte[] protobuf = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}

		/// <summary>
		/// One stack per thread, so Serialize calls on different threads never share a scratch
		/// stream.
		/// </summary>
		[System.ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
	}
}
