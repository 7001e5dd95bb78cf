/*
 * Holds one round of a championship final, made up of a round number, a list of player entries and
 * a guess flag, and converts it through the SilentOrbit protobuf parser. Player objects are
 * recycled through a per-instance pool seeded with 50 objects. Clear hands every listed player
 * back to the pool, and deserialization draws one from it for each nested player record.
 * Deserializing into an existing instance adds to PlayerData without emptying it, so callers
 * reusing an instance should call Clear first. Serialize writes each player as a length-prefixed
 * sub-message built in a pooled MemoryStream.
 */
using System;
using System.Collections.Generic;
namespace cs
{
	public class ChampionFinalRoundData
	{
		/// <summary>
		/// This pool of spare player objects belongs to this round. It starts with 50 entries but
		/// can grow past that, because objects created when it ran dry are added back when
		/// returned.
		/// </summary>
		public List<ChampionFinalOnePlayerData> PlayerDataCacheList = new List<ChampionFinalOnePlayerData>(50);
		/// <summary>
		/// PlayerData must exist before Clear runs. At this point the list is empty, so Clear only
		/// resets the scalars and the pool keeps its 50 fresh entries.
		/// </summary>
		public ChampionFinalRoundData()
		{
			this.PlayerData = new List<ChampionFinalOnePlayerData>();
			InitAllCacheList();
			Clear();
		}
		private uint _RoundID;
		private List<ChampionFinalOnePlayerData> _PlayerData;
		private bool _IsGuessFinal;
		
		
		public uint RoundID {
			get { return _RoundID; }
			set { _RoundID = value; }
		}
		public List<ChampionFinalOnePlayerData> PlayerData {
			get { return _PlayerData; }
			set { _PlayerData = value; }
		}
		public bool IsGuessFinal {
			get { return _IsGuessFinal; }
			set { _IsGuessFinal = value; }
		}
		/// <summary>
		/// Each listed player is cleared and handed back to the pool before the list is emptied, so
		/// those objects can be reused by the next deserialization.
		/// </summary>
		public void Clear()
		{
			this.RoundID = 0;
			if (PlayerData != null)
			{
				for (int i = 0; i < PlayerData.Count; ++i)
				{
					PlayerData[i].Clear();
					ReturnPlayerDataElement(PlayerData[i]);
				}
				PlayerData.Clear();
			}
			this.IsGuessFinal = false;
		}
		/// <summary>
		/// Discards whatever the pool holds and refills it with 50 new instances; players currently
		/// in PlayerData are not affected.
		/// </summary>
		public void InitAllCacheList()
		{
			PlayerDataCacheList.Clear();
			for (int i = 0; i < 50; ++i)
			{
				PlayerDataCacheList.Add(new ChampionFinalOnePlayerData());
			}
		}
		
		/// <summary>
		/// Takes the first pooled instance, or allocates a new one when the pool is empty. Either
		/// way the instance is already cleared, which matters because the player deserializer only
		/// overwrites the fields it reads.
		/// </summary>
		public ChampionFinalOnePlayerData GetFreePlayerDataElement()
		{
			ChampionFinalOnePlayerData element = null;
			if (PlayerDataCacheList.Count > 0)
			{
				element = PlayerDataCacheList[0];
				PlayerDataCacheList.RemoveAt(0);
			}
			else
			{
				element = new ChampionFinalOnePlayerData();
			}
			return element;
		}
		/// <summary>
		/// The linear scan compares references, so the same object is never pooled twice even if it
		/// is returned repeatedly. An object not yet pooled is cleared before it joins.
		/// </summary>
		public void ReturnPlayerDataElement(ChampionFinalOnePlayerData element)
		{
			bool isHave = false;
			for (int i = 0; i < PlayerDataCacheList.Count; ++i)
			{
				if (PlayerDataCacheList[i] == element)
				{
					isHave = true;
					break;
				}
			}
			if (isHave == false)
			{
				element.Clear();
				PlayerDataCacheList.Add(element);
			}
		}
		public static ChampionFinalRoundData Deserialize(System.IO.Stream stream)
		{
			ChampionFinalRoundData instance = new ChampionFinalRoundData();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ChampionFinalRoundData DeserializeLengthDelimited(System.IO.Stream stream)
		{
			ChampionFinalRoundData instance = new ChampionFinalRoundData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ChampionFinalRoundData DeserializeLength(System.IO.Stream stream, int length)
		{
			ChampionFinalRoundData instance = new ChampionFinalRoundData();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ChampionFinalRoundData Deserialize(byte[] buffer)
		{
			ChampionFinalRoundData instance = new ChampionFinalRoundData();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ChampionFinalRoundData Deserialize(byte[] buffer, ChampionFinalRoundData instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until the stream ends. Key 8 is RoundID, 18 is a length-delimited player record
		/// and 24 is the flag. Each player record is read into a pooled object and appended, so
		/// repeated field 2 keys build the list in stream order.
		/// </summary>
		public static ChampionFinalRoundData Deserialize(System.IO.Stream stream, ChampionFinalRoundData instance)
		{
			if(instance.PlayerData == null)
				instance.PlayerData = new List<ChampionFinalOnePlayerData>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				ChampionFinalOnePlayerData tempFinalOnePlayerData;
				
				switch (keyByte)
				{
					case 8:
						instance.RoundID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						tempFinalOnePlayerData = instance.GetFreePlayerDataElement();
						instance.PlayerData.Add(ChampionFinalOnePlayerData.DeserializeLengthDelimited(stream, tempFinalOnePlayerData));
						continue;
					case 24:
						instance.IsGuessFinal = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
				}
				
				// Any other key is decoded in full. Field 0 is rejected as corruption, and every
				// other unknown field is skipped.
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static ChampionFinalRoundData DeserializeLengthDelimited(System.IO.Stream stream, ChampionFinalRoundData instance)
		{
			if(instance.PlayerData == null)
				instance.PlayerData = new List<ChampionFinalOnePlayerData>();
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static ChampionFinalRoundData DeserializeLength(System.IO.Stream stream, int length, ChampionFinalRoundData instance)
		{
			if(instance.PlayerData == null)
				instance.PlayerData = new List<ChampionFinalOnePlayerData>();
			// This bounded loop ends exactly at Position plus length, the same as in the player
			// type. It throws if a nested read overshoots the limit, and treats an early end of
			// stream as an error.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				ChampionFinalOnePlayerData tempFinalOnePlayerData;
				
				switch (keyByte)
				{
					case 8:
						instance.RoundID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						tempFinalOnePlayerData = instance.GetFreePlayerDataElement();
						instance.PlayerData.Add(ChampionFinalOnePlayerData.DeserializeLengthDelimited(stream, tempFinalOnePlayerData));
						continue;
					case 24:
						instance.IsGuessFinal = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
				}
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// A per-thread stack of reusable MemoryStreams. Threads other than the one that ran the
		/// initializer start with null, which is why Serialize checks for it.
		/// </summary>
		[ThreadStatic]
		private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		
		/// <summary>
		/// Writes RoundID, then one field 2 entry per player, then the flag. Each player is
		/// serialized into the pooled MemoryStream first so its byte length is known: a 40-byte
		/// player becomes key 18, varint 40, then the 40 bytes.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, ChampionFinalRoundData instance)
		{
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			System.IO.MemoryStream MMStream = stack.Pop();
			
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.RoundID);
			if (instance.PlayerData != null)
			{
				foreach (ChampionFinalOnePlayerData instance_PlayerData in instance.PlayerData)
				{
					stream.WriteByte(18);
					// Truncating the buffer before each player stops the previous player's bytes
					// from being counted or copied again.
					MMStream.SetLength(0);
					ChampionFinalOnePlayerData.Serialize(MMStream, instance_PlayerData);
					uint HighLevelLength = (uint)MMStream.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, HighLevelLength);
					MMStream.WriteTo(stream);
				}
			}
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsGuessFinal);
			// Pushing the buffer back lets the next Serialize on this thread reuse it instead of
			// allocating a new one.
			stack.Push(MMStream);
		}
		
		public static byte[] SerializeToBytes(ChampionFinalRoundData instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Builds the whole round as a byte array, then writes its length before it, which is the
		/// layout DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, ChampionFinalRoundData instance)
		{
			var data = ChampionFinalRoundData.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
