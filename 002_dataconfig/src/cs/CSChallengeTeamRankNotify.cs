/*
 * Holds a list of ChallengeTeamRankInfo entries and converts it to and from the protocol buffer
 * wire format, where each entry is field 1 written as a length-delimited submessage. Entries are
 * pooled: the constructor fills ChallengeTeamRankCacheList with 50 objects, each entry read takes
 * one from it, and Clear hands every listed entry back. Serialize routes each entry through a
 * per-thread scratch memory stream so the entry's length can be written before its bytes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
	//挑战团队排行通知
	public class CSChallengeTeamRankNotify
	{
		//挑战团队排行信息
		public System.Collections.Generic.List<ChallengeTeamRankInfo> ChallengeTeamRankCacheList = new System.Collections.Generic.List<ChallengeTeamRankInfo>(50); 
		/// <summary>
		/// Builds the list first and then the pool. Each pooled ChallengeTeamRankInfo pre-fills its
		/// own 50 members, so one new notify allocates 50 rank entries and 2,500 member objects.
		/// </summary>
		public CSChallengeTeamRankNotify()
		{
			this.ChallengeTeamRank = new System.Collections.Generic.List<ChallengeTeamRankInfo>();
			this.InitAllCacheList();
			this.Clear();
		}
		//客户端响应协议
		public System.Collections.Generic.List<ChallengeTeamRankInfo> ChallengeTeamRank{ get; set;}
		/// <summary>
		/// Clears each listed entry and returns it to the pool before emptying the list. The next
		/// Deserialize into this instance then reuses the same objects.
		/// </summary>
		public void Clear()
		{
			if(this.ChallengeTeamRank != null)
			{
				for(int i = 0; i < this.ChallengeTeamRank.Count; i++)
				{
					this.ChallengeTeamRank [i].Clear ();
					this.ReturnChallengeTeamRankElement (this.ChallengeTeamRank [i]);
				}
				this.ChallengeTeamRank.Clear();
			}
		}
		//初始化所有缓存列表
		public void InitAllCacheList()
		{
			// Drops whatever the pool holds and refills it with exactly 50 new entries, so calling
			// it again discards entries that were returned earlier.
			this.ChallengeTeamRankCacheList.Clear();
			for(int i = 0; i < 50; i++)
			{
				this.ChallengeTeamRankCacheList.Add(new ChallengeTeamRankInfo())
;
			}

		}

		//获取可用元素
		public ChallengeTeamRankInfo GetFreeChallengeTeamRankElement()
		{
			ChallengeTeamRankInfo element = null;
			// Takes the pool's first entry, or allocates a new one once the pool is empty, so
			// messages with more than 50 entries still work.
			if(this.ChallengeTeamRankCacheList.Count > 0)
			{
				element = this.ChallengeTeamRankCacheList[0];
				this.ChallengeTeamRankCacheList.RemoveAt(0);
			}
			else
				element = new ChallengeTeamRankInfo();
			return element;
		}

		//回收元素
		public void ReturnChallengeTeamRankElement(ChallengeTeamRankInfo element)
		{
			bool bExist = false;
			// Compared by reference, so the same object is never pooled twice; the scan is linear
			// in the pool size.
			for(int i = 0; i < this.ChallengeTeamRankCacheList.Count; i++)
			{
				if(this.ChallengeTeamRankCacheList[i] == element)
				{
					bExist = true;
				   	break;
				}
			}
		   	if(!bExist)
			{
				element.Clear();
				this.ChallengeTeamRankCacheList.Add(element);
			}
		}
		public static CSChallengeTeamRankNotify Deserialize(Stream stream)
		{
			CSChallengeTeamRankNotify instance = new CSChallengeTeamRankNotify();
			CSChallengeTeamRankNotify.Deserialize(stream, instance);
			return instance;
		}

		public static CSChallengeTeamRankNotify DeserializeLengthDelimited(Stream stream)
		{
		   	CSChallengeTeamRankNotify instance = new CSChallengeTeamRankNotify();
			CSChallengeTeamRankNotify.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSChallengeTeamRankNotify DeserializeLength(Stream stream, int length)
		{
			CSChallengeTeamRankNotify instance = new CSChallengeTeamRankNotify();
			CSChallengeTeamRankNotify.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSChallengeTeamRankNotify Deserialize(byte[] buffer)
		{
			CSChallengeTeamRankNotify instance = new CSChallengeTeamRankNotify();
			using (var ms = new MemoryStream(buffer))
				CSChallengeTeamRankNotify.Deserialize(ms, instance);
			return instance;
		}

		public static CSChallengeTeamRankNotify Deserialize(byte[] buffer, CSChallengeTeamRankNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads keys until the stream ends, with no length limit, so stream must hold exactly this
		/// message. Existing entries are kept and new ones appended, so call Clear before reusing
		/// an instance.
		/// </summary>
		public static CSChallengeTeamRankNotify Deserialize(Stream stream, CSChallengeTeamRankNotify instance)
		{
			if(instance.ChallengeTeamRank == null)
				instance.ChallengeTeamRank = new List<ChallengeTeamRankInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
				// Key byte 10 is (1 << 3) | 2, meaning field 1 with the length-delimited wire
				// type. The entry reads its own length prefix and fills the pooled object in
				// place.
				case 10:
					{
						ChallengeTeamRankInfo value = instance.GetFreeChallengeTeamRankElement();
						instance.ChallengeTeamRank.Add(ChallengeTeamRankInfo.DeserializeLengthDelimited(stream, value));
						continue;
					}
				
				default:
					{
						// Any other key, including a multi-byte one, is parsed fully from its
						// first byte. Field 0 is rejected, and every other field is skipped
						// according to its wire type.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}

			return instance;

		}

		public static CSChallengeTeamRankNotify DeserializeLengthDelimited(Stream stream, CSChallengeTeamRankNotify instance)
		{
			if (instance.ChallengeTeamRank == null)
				instance.ChallengeTeamRank = new List<ChallengeTeamRankInfo>();
			// The varint prefix plus the position after it gives the end offset. For example, a
			// prefix of 5 read at offset 0 leaves Position at 1 and limit at 6. The stream must
			// report Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
				case 10:
					{
						ChallengeTeamRankInfo value = instance.GetFreeChallengeTeamRankElement();
						instance.ChallengeTeamRank.Add(ChallengeTeamRankInfo.DeserializeLengthDelimited(stream,value));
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

		public static CSChallengeTeamRankNotify DeserializeLength(Stream stream, int length, CSChallengeTeamRankNotify instance)
		{
			if (instance.ChallengeTeamRank == null)
				instance.ChallengeTeamRank = new List<ChallengeTeamRankInfo>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
				case 10:
					{
						ChallengeTeamRankInfo value = instance.GetFreeChallengeTeamRankElement();
						instance.ChallengeTeamRank.Add(ChallengeTeamRankInfo.DeserializeLengthDelimited(stream,value));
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

		public static void Serialize(Stream stream, CSChallengeTeamRankNotify instance)
		{
			// With [ThreadStatic], the field initializer runs only for the first thread, so every
			// other thread sees null and creates its own stack here.
			if (stack == null)
				stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var msField1 = stack.Pop();
			if (instance.ChallengeTeamRank != null)
			{
				foreach (var elemChallengeTeamRank in instance.ChallengeTeamRank)
				{
					stream.WriteByte((byte)10);
					// Reset before each entry so the scratch stream holds only that entry. Its
					// length is then written as a varint before its bytes are copied out.
					msField1.SetLength(0);
					ChallengeTeamRankInfo.Serialize(msField1, elemChallengeTeamRank);
					uint field1Size = (uint)msField1.Length;
					ProtocolParser.WriteUInt32(stream, field1Size);
					msField1.WriteTo(stream);
				}
			}

			stack.Push(msField1);
		}

		public static byte[] SerializeToBytes(CSChallengeTeamRankNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				CSChallengeTeamRankNotify.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CSChallengeTeamRankNotify instance)
		{
			// Serializes to a temporary array first, because the length prefix must come before
			// the bytes.
			byte[] data = CSChallengeTeamRankNotify.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		[ThreadStatic]
		static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
	}

}
