/*
 * Holds one row of Rank, ChallengeTeamName, WinNum, FightTime, Score and a ChallengeTeamMember
 * list, and converts it to and from the protocol buffer wire format using field numbers 1 to 6 in
 * that order. Member entries are pooled: the constructor pre-fills ChallengeTeamMemberCacheList
 * with 50 objects, each member read takes one, and Clear returns them. Serialize writes each
 * member as a length-prefixed submessage built in a per-thread scratch stream.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
	//挑战团队排行信息
	public class ChallengeTeamRankInfo
	{
		//成员排行榜信息
		public System.Collections.Generic.List<ChallengeTeamMemberInfo> ChallengeTeamMemberCacheList = new System.Collections.Generic.List<ChallengeTeamMemberInfo>(50); 
		/// <summary>
		/// The list is created before Clear so Clear finds it. The list is still empty here, so
		/// Clear only resets the scalar fields and the name.
		/// </summary>
		public ChallengeTeamRankInfo()
		{
			this.ChallengeTeamMember = new System.Collections.Generic.List<ChallengeTeamMemberInfo>();
			this.InitAllCacheList();
			this.Clear();
		}
		public uint Rank{ get; set;}
		public string ChallengeTeamName{ get; set;}
		public uint WinNum{ get; set;}
		public uint FightTime{ get; set;}
		public ulong Score{ get; set;}
		public System.Collections.Generic.List<ChallengeTeamMemberInfo> ChallengeTeamMember{ get; set;}
		/// <summary>
		/// Resets every field and returns each member to this entry's own pool. A rank entry
		/// recycled by the notify message therefore keeps its member objects for reuse.
		/// </summary>
		public void Clear()
		{
			this.Rank = (uint)0;
			this.ChallengeTeamName = "";
			this.WinNum = (uint)0;
			this.FightTime = (uint)0;
			this.Score = (ulong)0;
			if(this.ChallengeTeamMember != null)
			{
				for(int i = 0; i < this.ChallengeTeamMember.Count; i++)
				{
					this.ChallengeTeamMember [i].Clear ();
					this.ReturnChallengeTeamMemberElement (this.ChallengeTeamMember [i]);
				}
				this.ChallengeTeamMember.Clear();
			}
		}
		//初始化所有缓存列表
		public void InitAllCacheList()
		{
			this.ChallengeTeamMemberCacheList.Clear();
			for(int i = 0; i < 50; i++)
			{
				this.ChallengeTeamMemberCacheList.Add(new ChallengeTeamMemberInfo())
;
			}

		}

		//获取可用元素
		public ChallengeTeamMemberInfo GetFreeChallengeTeamMemberElement()
		{
			ChallengeTeamMemberInfo element = null;
			// Hands out the first pooled member, or a new one once all 50 are taken, so larger
			// member lists still deserialize.
			if(this.ChallengeTeamMemberCacheList.Count > 0)
			{
				element = this.ChallengeTeamMemberCacheList[0];
				this.ChallengeTeamMemberCacheList.RemoveAt(0);
			}
			else
				element = new ChallengeTeamMemberInfo();
			return element;
		}

		//回收元素
		public void ReturnChallengeTeamMemberElement(ChallengeTeamMemberInfo element)
		{
			bool bExist = false;
			// Compared by reference, so a member already in the pool is not added a second time.
			for(int i = 0; i < this.ChallengeTeamMemberCacheList.Count; i++)
			{
				if(this.ChallengeTeamMemberCacheList[i] == element)
				{
					bExist = true;
				   	break;
				}
			}
		   	if(!bExist)
			{
				element.Clear();
				this.ChallengeTeamMemberCacheList.Add(element);
			}
		}
		public static ChallengeTeamRankInfo Deserialize(Stream stream)
		{
			ChallengeTeamRankInfo instance = new ChallengeTeamRankInfo();
			ChallengeTeamRankInfo.Deserialize(stream, instance);
			return instance;
		}

		public static ChallengeTeamRankInfo DeserializeLengthDelimited(Stream stream)
		{
		   	ChallengeTeamRankInfo instance = new ChallengeTeamRankInfo();
			ChallengeTeamRankInfo.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ChallengeTeamRankInfo DeserializeLength(Stream stream, int length)
		{
			ChallengeTeamRankInfo instance = new ChallengeTeamRankInfo();
			ChallengeTeamRankInfo.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ChallengeTeamRankInfo Deserialize(byte[] buffer)
		{
			ChallengeTeamRankInfo instance = new ChallengeTeamRankInfo();
			using (var ms = new MemoryStream(buffer))
				ChallengeTeamRankInfo.Deserialize(ms, instance);
			return instance;
		}

		public static ChallengeTeamRankInfo Deserialize(byte[] buffer, ChallengeTeamRankInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads to the end of stream without clearing first. A scalar field seen twice keeps the
		/// later value, while members are appended to any already in the list.
		/// </summary>
		public static ChallengeTeamRankInfo Deserialize(Stream stream, ChallengeTeamRankInfo instance)
		{
			if(instance.ChallengeTeamMember == null)
				instance.ChallengeTeamMember = new List<ChallengeTeamMemberInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
				// Keys are (field << 3) | wire type. Keys 8, 24, 32 and 40 are fields 1, 3, 4 and
				// 5 as varints; 18 is field 2 and 50 is field 6, both length-delimited.
				case 8:
					instance.Rank = ProtocolParser.ReadUInt32 (stream);
					continue;
				case 18:
					instance.ChallengeTeamName = ProtocolParser.ReadString (stream);
					continue;
				case 24:
					instance.WinNum = ProtocolParser.ReadUInt32 (stream);
					continue;
				case 32:
					instance.FightTime = ProtocolParser.ReadUInt32 (stream);
					continue;
				case 40:
					// Score is a 64-bit varint, so it can take up to ten bytes on the wire.
					instance.Score = ProtocolParser.ReadUInt64 (stream);
					continue;
				case 50:
					{
						ChallengeTeamMemberInfo value = instance.GetFreeChallengeTeamMemberElement();
						// Each member reads its own length prefix and fills the pooled object in
						// place.
						instance.ChallengeTeamMember.Add(ChallengeTeamMemberInfo.DeserializeLengthDelimited(stream, value));
						continue;
					}
				
				default:
					{
						// Multi-byte keys, which come from field numbers 16 and up, also land here
						// and are parsed fully. Field 0 is rejected and other fields are skipped
						// by wire type.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}

			return instance;

		}

		public static ChallengeTeamRankInfo DeserializeLengthDelimited(Stream stream, ChallengeTeamRankInfo instance)
		{
			if (instance.ChallengeTeamMember == null)
				instance.ChallengeTeamMember = new List<ChallengeTeamMemberInfo>();
			// The end offset is the position after the varint length prefix plus that length.
			// Reading stops there, and a field that ran past it is rejected below.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
				case 8:
					instance.Rank = ProtocolParser.ReadUInt32(stream);
					continue;
				case 18:
					instance.ChallengeTeamName = ProtocolParser.ReadString(stream);
					continue;
				case 24:
					instance.WinNum = ProtocolParser.ReadUInt32(stream);
					continue;
				case 32:
					instance.FightTime = ProtocolParser.ReadUInt32(stream);
					continue;
				case 40:
					instance.Score = ProtocolParser.ReadUInt64(stream);
					continue;
				case 50:
					{
						ChallengeTeamMemberInfo value = instance.GetFreeChallengeTeamMemberElement();
						instance.ChallengeTeamMember.Add(ChallengeTeamMemberInfo.DeserializeLengthDelimited(stream,value));
						continue;
					}
				default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static ChallengeTeamRankInfo DeserializeLength(Stream stream, int length, ChallengeTeamRankInfo instance)
		{
			if (instance.ChallengeTeamMember == null)
				instance.ChallengeTeamMember = new List<ChallengeTeamMemberInfo>();
			// The caller supplies length, so no prefix is read; otherwise this matches the
			// delimited form.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
				case 8:
					instance.Rank = ProtocolParser.ReadUInt32(stream);
					continue;
				case 18:
					instance.ChallengeTeamName = ProtocolParser.ReadString(stream);
					continue;
				case 24:
					instance.WinNum = ProtocolParser.ReadUInt32(stream);
					continue;
				case 32:
					instance.FightTime = ProtocolParser.ReadUInt32(stream);
					continue;
				case 40:
					instance.Score = ProtocolParser.ReadUInt64(stream);
					continue;
				case 50:
					{
						ChallengeTeamMemberInfo value = instance.GetFreeChallengeTeamMemberElement();
						instance.ChallengeTeamMember.Add(ChallengeTeamMemberInfo.DeserializeLengthDelimited(stream,value));
						continue;
					}
				default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static void Serialize(Stream stream, ChallengeTeamRankInfo instance)
		{
			// Under [ThreadStatic], only the first thread gets the initializer's stack; other
			// threads create theirs here.
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var msField1 = stack.Pop();
			// Rank, WinNum, FightTime and Score are written even when they are 0, so a cleared
			// entry still produces four key and value pairs.
			stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt32(stream, instance.Rank);
			// A null name is left out, and Deserialize then keeps whatever name the target
			// instance already had.
			if (instance.ChallengeTeamName != null)
			{
				stream.WriteByte((byte)18);
				// Encoded as UTF-8 and written with its byte length, which can exceed the
				// character count for non-ASCII names.
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.ChallengeTeamName));
			}
			stream.WriteByte((byte)24);
			ProtocolParser.WriteUInt32(stream, instance.WinNum);
			stream.WriteByte((byte)32);
			ProtocolParser.WriteUInt32(stream, instance.FightTime);
			stream.WriteByte((byte)40);
			ProtocolParser.WriteUInt64(stream, instance.Score);
			if (instance.ChallengeTeamMember != null)
			{
				foreach (var elemChallengeTeamMember in instance.ChallengeTeamMember)
				{
					stream.WriteByte((byte)50);
					// Each member goes into the emptied scratch stream first so its byte count can
					// precede its bytes. This scratch stream comes from ChallengeTeamRankInfo's
					// own stack, not the notify message's stack.
					msField1.SetLength(0);
					ChallengeTeamMemberInfo.Serialize(msField1, elemChallengeTeamMember);
					uint field1Size = (uint)msField1.Length;
					ProtocolParser.WriteUInt32(stream, field1Size);
					msField1.WriteTo(stream);
				}
			}

			stack.Push(msField1);
		}

		public static byte[] SerializeToBytes(ChallengeTeamRankInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				ChallengeTeamRankInfo.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, ChallengeTeamRankInfo instance)
		{
			byte[] data = ChallengeTeamRankInfo.SerializeToBytes(instance);
			// Writes the varint byte length and then the bytes, the layout that
			// DeserializeLengthDelimited reads.
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		[ThreadStatic]
		static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
	}

}
