/*
 * Holds a list of ChallengeTeamInfo entries under the name TeamPair and converts it to and from
 * protobuf, where each entry is a length-delimited field 1. The instance pools child entries: the
 * constructor makes 50, every decoded entry takes one from the pool, and Clear puts back
 * everything the list holds. AcrossHuaShanGropInfo uses this type for its field 2 children, and
 * decodes them through the length-delimited reader into records it drew from its own pool.
 */
using System;
using System.Collections.Generic;
using System.IO;
using cs;
using UnityEngine;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
    /** 
	@brife 跨服巅峰挑战赛信息协议
	*/
	public class AcrossHuaShanGropTurnInfo
	{
	  //Resharper disable InconsistentNaming

        public List<ChallengeTeamInfo> TeamPair { get; set; }

        public AcrossHuaShanGropTurnInfo()
		{
            // The list exists before Clear runs; it is still empty, so that first Clear does
            // nothing to the pool filled just before it.
            TeamPair = new List<ChallengeTeamInfo>();
			InitAllCacheList();
			Clear();
		}
		public void Clear()
		{
			if (TeamPair != null)
			{
				for (int i = 0; i < TeamPair.Count; i++)
				{
                    // Each entry is emptied and returned to the pool before the list is emptied,
                    // so the loop indexes stay valid.
                    TeamPair[i].Clear();
                    ReturnTeamPairElement(TeamPair[i]);
				}
				TeamPair.Clear();
			}
		}

		/// <summary>
		/// Spare ChallengeTeamInfo objects; 50 is only the starting capacity, and the list grows
		/// when entries allocated outside it are returned.
		/// </summary>
		public List<ChallengeTeamInfo> TeamPairCacheList = new List<ChallengeTeamInfo>(50);

		public void InitAllCacheList()
		{
			TeamPairCacheList.Clear();
			// Any entries pooled before this call are dropped and 50 fresh ones replace them.
			for(int i = 0; i < 50; i++) 
			{
				TeamPairCacheList.Add(new ChallengeTeamInfo());
			}
		}
		
		public ChallengeTeamInfo GetFreeTeamPairElement()
		{
			ChallengeTeamInfo element = null;
			// The pool is used first-in-first-out from the front; when it is empty a new entry is
			// allocated, so null is never returned.
			if (TeamPairCacheList.Count > 0)
			{
				element = TeamPairCacheList[0];
				TeamPairCacheList.RemoveAt(0);
			}
			else
			{
				element = new ChallengeTeamInfo();
			}
			return element;
		}
		
		public void ReturnTeamPairElement(ChallengeTeamInfo element)
		{
			bool bFind = false;
			// Checks by reference so the same entry is never pooled twice, even if it is returned
			// more than once.
			for (int i = 0; i < TeamPairCacheList.Count; i++)
			{
				if (TeamPairCacheList[i] == element) 
				{
					bFind = true;
					break;
				}
			}
			if (!bFind)
			{
				element.Clear();
				TeamPairCacheList.Add(element);
			}
		}

		/// <summary>
		/// The short overloads create a new instance, and so a new pool, then delegate to the
		/// overload that takes an instance.
		/// </summary>
		public static AcrossHuaShanGropTurnInfo Deserialize(Stream stream)
		{
			AcrossHuaShanGropTurnInfo instance = new AcrossHuaShanGropTurnInfo();
			Deserialize(stream, instance);
			return instance;
		}

		public static AcrossHuaShanGropTurnInfo DeserializeLengthDelimited(Stream stream)
		{
			AcrossHuaShanGropTurnInfo instance = new AcrossHuaShanGropTurnInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static AcrossHuaShanGropTurnInfo DeserializeLength(Stream stream, int length)
		{
			AcrossHuaShanGropTurnInfo instance = new AcrossHuaShanGropTurnInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static AcrossHuaShanGropTurnInfo Deserialize(byte[] buffer)
		{
			AcrossHuaShanGropTurnInfo instance = new AcrossHuaShanGropTurnInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decoding into an existing instance adds to TeamPair, so clear it first unless appending
		/// is wanted.
		/// </summary>
		public static AcrossHuaShanGropTurnInfo Deserialize(byte[] buffer, AcrossHuaShanGropTurnInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static AcrossHuaShanGropTurnInfo Deserialize(Stream stream, AcrossHuaShanGropTurnInfo instance)
		{
            // Recreates the list if it was set to null from outside.
            if(instance.TeamPair == null)
				instance.TeamPair = new List<ChallengeTeamInfo>();
			while(true)
			{
				// End of stream (-1) is the only end marker for this unbounded reader.
				int keyByte= stream.ReadByte();
				if(keyByte == -1)
					break;
				switch(keyByte)
				{
                    // Key byte 10 is field 1 with wire type 2 (1 << 3 | 2); each occurrence adds
                    // one pooled entry, filled from its own length prefix.
                    case 10:
                        {
                            ChallengeTeamInfo subel = instance.GetFreeTeamPairElement();
                            instance.TeamPair.Add(ChallengeTeamInfo.DeserializeLengthDelimited(stream, subel));
						}
						continue;
					default:
					{
						// Unknown fields are read past, not rejected. Field number 0 cannot be
						// valid and points to corrupt or misaligned input.
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		public static AcrossHuaShanGropTurnInfo DeserializeLengthDelimited(Stream stream, AcrossHuaShanGropTurnInfo instance)
		{
            if(instance.TeamPair == null)
				instance.TeamPair = new List<ChallengeTeamInfo>();
			// The stopping point is the prefix plus the current position. For example, prefix 12
			// read at position 40 means reading until position 52.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// A -1 before the computed end means the stream is shorter than the length it
				// declares.
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
                    case 10:
                        {
                            ChallengeTeamInfo subel = instance.GetFreeTeamPairElement();
                            instance.TeamPair.Add(ChallengeTeamInfo.DeserializeLengthDelimited(stream, subel));
                        }
						continue;
					default:
					{
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			// The position ends past the limit when the last field's value crossed the message
			// boundary.
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static AcrossHuaShanGropTurnInfo DeserializeLength(Stream stream, int length, AcrossHuaShanGropTurnInfo instance)
		{
            if(instance.TeamPair == null)
				instance.TeamPair = new List<ChallengeTeamInfo>();
			// Like the prefixed reader, but the caller supplies the byte count directly.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
                    case 10:
                        {
                            ChallengeTeamInfo subel = instance.GetFreeTeamPairElement();
                            instance.TeamPair.Add(ChallengeTeamInfo.DeserializeLengthDelimited(stream, subel));
                        }
						continue;
					default:
					{
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Other threads start with null here, because a ThreadStatic initializer runs on one
		/// thread only; Serialize creates the stack it needs.
		/// </summary>
		[System.ThreadStatic]static MemoryStreamStack stack = new ThreadUnsafeStack();
		public static void Serialize(System.IO.Stream stream, AcrossHuaShanGropTurnInfo instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var ms = stack.Pop();
            // With an empty or null list nothing is written, so the message encodes as zero bytes.
            if (instance.TeamPair != null)
			{
                foreach (ChallengeTeamInfo i in instance.TeamPair)
				{
                    stream.WriteByte(10);
					// The shared buffer is emptied before each entry so only that entry's bytes
					// are measured and copied.
					ms.SetLength(0);
                    ChallengeTeamInfo.Serialize(ms, i);
					// The entry is serialized first because its byte count must be written before
					// its bytes.
					uint msLen = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, msLen);
					ms.WriteTo(stream);
				}
			}
			stack.Push(ms);
		}

		public static byte[] SerializeToBytes(AcrossHuaShanGropTurnInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize (ms, instance);
				return ms.ToArray ();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, AcrossHuaShanGropTurnInfo instance)
		{
			// The message is serialized to an array first so its length is known for the varint
			// prefix.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	  //Resharper restore InconsistentNaming
	}
}
