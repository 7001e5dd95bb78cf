/*
 * Encodes and decodes a protocol-buffer response holding a return code, a repeated list of nested
 * LevelInfo entries, a current level and a remaining count. The wire format is handled by hand
 * through SilentOrbit's ProtocolParser. Decoding switches on the raw key byte for known fields and
 * passes any other key to ReadKey and SkipKey. LevelInfo objects are recycled: the constructor
 * fills a 50-entry cache list, decoding takes an entry from it for each FightedLevel item, and
 * Clear hands decoded entries back. Nested messages are first serialized into a per-thread scratch
 * stream so their length can be written ahead of them.
 */
#pragma warning disable CS0162 // Unreachable code

using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSGetKnightChallengeRes
	{
		/// <summary>
		/// The field initializer for FightedLevelCacheList has already run, so InitAllCacheList can
		/// fill it. Clear at this point finds FightedLevel empty and returns nothing to the cache.
		/// </summary>
		public CSGetKnightChallengeRes()
		{
			FightedLevel = new List<LevelInfo>();
			InitAllCacheList();
			Clear();
		}

		/// <summary>
		/// This nested message holds one entry: field 1 is LevelNum as a varint, and field 2 is
		/// RoleHead as a length-delimited RoleHeadInfo, which Serialize requires to be present.
		/// </summary>
		public class LevelInfo
		{
			public int LevelNum { get; set; }
			public RoleHeadInfo RoleHead { get; set; }

			public LevelInfo()
			{
				Clear();
			}

			/// <summary>
			/// RoleHead is cleared in place rather than dropped. A recycled LevelInfo therefore
			/// keeps its RoleHeadInfo object, and the next decode fills that object instead of
			/// allocating a new one.
			/// </summary>
			public void Clear()
			{
				LevelNum = 0;
				if(RoleHead != null)
				RoleHead.Clear();
			}

			/// <summary>
			/// This is a separate per-thread stack from the outer class's. Serializing a LevelInfo
			/// inside the outer Serialize therefore never touches the outer scratch stream.
			/// </summary>
			[System.ThreadStatic]
			static MemoryStreamStack stack = new ThreadUnsafeStack();

			public static LevelInfo Deserialize(Stream stream)
			{
				LevelInfo instance = new LevelInfo();
				Deserialize(stream, instance);
				return instance;
			}

			public static LevelInfo DeserializeLengthDelimited(Stream stream)
			{
				LevelInfo instance = new LevelInfo();
				DeserializeLengthDelimited(stream, instance);
				return instance;
			}

			public static LevelInfo DeserializeLength(Stream stream, int length)
			{
				LevelInfo instance = new LevelInfo();
				DeserializeLength(stream, length, instance);
				return instance;
			}

			public static LevelInfo Deserialize(byte[] buffer)
			{
				LevelInfo instance = new LevelInfo();
				using (var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}

			public static LevelInfo Deserialize(byte[] buffer, LevelInfo instance)
			{
				using (var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}

			public static LevelInfo Deserialize(Stream stream, LevelInfo instance)
			{
				while (true)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
					{
						break;
					}

					// Each key byte packs (field << 3) | wire type: 8 is field 1 as a varint and
					// 18 is field 2 length-delimited. A known field number arriving with a
					// different wire type produces a different byte and falls through to the
					// generic skip.
					switch (keyByte)
					{
						case 8:
							// The full 64-bit varint is read and then truncated to int. A value
							// written from a negative int, which is sign-extended to ulong, comes
							// back unchanged.
							instance.LevelNum = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 18:
							// When a recycled element still holds a RoleHeadInfo, the overload
							// that takes an existing instance decodes into it.
							if (instance.RoleHead == null)
								instance.RoleHead = RoleHeadInfo.DeserializeLengthDelimited(stream);
							else
								RoleHeadInfo.DeserializeLengthDelimited(stream, instance.RoleHead);
							continue;
					}
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
				}
				return instance;
			}

			public static LevelInfo DeserializeLengthDelimited(Stream stream, LevelInfo instance)
			{
				// The operands are evaluated left to right, so Position is read after the prefix
				// is consumed. For example, a prefix of 12 that ends at position 40 gives a limit
				// of 52, and the loop must stop exactly there.
				long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
				while (true)
				{
					if(stream.Position >= limit)
						if (stream.Position == limit)
							break;
						else
							throw new ProtocolBufferException("Read past max limit");
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();

					switch (keyByte)
					{
						case 8:
							instance.LevelNum = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 18:
							if (instance.RoleHead == null)
								instance.RoleHead = RoleHeadInfo.DeserializeLengthDelimited(stream);
							else
								RoleHeadInfo.DeserializeLengthDelimited(stream, instance.RoleHead);
							continue;
					}
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
				}
				return instance;
			}

			public static LevelInfo DeserializeLength(Stream stream, int length, LevelInfo instance)
			{
				// The caller gives the byte count, so no prefix is read, but the same exact-stop
				// rule applies.
				long limit = stream.Position + length;
				while (true)
				{
					if(stream.Position >= limit)
						if (stream.Position == limit)
							break;
						else
							throw new ProtocolBufferException("Read past max limit");
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();

					switch (keyByte)
					{
						case 8:
							instance.LevelNum = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 18:
							if (instance.RoleHead == null)
								instance.RoleHead = RoleHeadInfo.DeserializeLengthDelimited(stream);
							else
								RoleHeadInfo.DeserializeLengthDelimited(stream, instance.RoleHead);
							continue;
					}
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
				}
				return instance;
			}

			public static void Serialize(Stream stream, LevelInfo instance)
			{
				// The [ThreadStatic] initializer only runs for the first thread, so any other
				// thread finds null and creates its own stack here.
				if (stack == null) stack = new ThreadUnsafeStack();
				var msField = stack.Pop();
				// LevelNum is always written, even when it is 0, as tag byte 8 followed by the
				// value cast to ulong. A negative value therefore becomes a ten-byte varint.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LevelNum);
				if(instance.RoleHead == null)
					throw new ProtocolBufferException("RoleHead is required by the proto specification.");
				stream.WriteByte(18);
				// The scratch stream is emptied first so that its Length after
				// RoleHeadInfo.Serialize equals the nested message size. That size is written as
				// the varint prefix before the buffered bytes are copied out.
				msField.SetLength(0);
				RoleHeadInfo.Serialize(msField, instance.RoleHead);
				uint lengthRoleHead = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, lengthRoleHead);
				msField.WriteTo(stream);
				stack.Push(msField);
			}

			public static byte[] SerializeToBytes(LevelInfo instance)
			{
				using (var ms = new MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}

			public static void SerializeLengthDelimited(Stream stream, LevelInfo instance)
			{
				var data = SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
			}

		}

		/// <summary>
		/// Pool of reusable LevelInfo objects. It starts with 50 entries from InitAllCacheList and
		/// can grow past that when elements created after the pool ran out are later returned.
		/// </summary>
		public List<LevelInfo> FightedLevelCacheList = new List<LevelInfo>(50);

		public int RetCode { get; set; }
		public List<LevelInfo> FightedLevel { get; set; }
		public int CurLevel { get; set; }
		public int LeftNum { get; set; }

		/// <summary>
		/// Each decoded entry is cleared and handed back to the cache before the list is emptied.
		/// The identity check in ReturnFightedLevelElement keeps an entry from being cached twice.
		/// </summary>
		public void Clear()
		{
			RetCode = 0;
			if(FightedLevel != null)
			{
				for (int i = 0; i < FightedLevel.Count; i++)
				{
					FightedLevel[i].Clear();
					ReturnFightedLevelElement(FightedLevel[i]);
				}
				FightedLevel.Clear();
			}
			CurLevel = 0;
			LeftNum = 0;
		}

		/// <summary>
		/// Throws away whatever the cache held and refills it with 50 new objects. Objects
		/// currently in FightedLevel are left where they are.
		/// </summary>
		public void InitAllCacheList()
		{
			FightedLevelCacheList.Clear();
			for (int i = 0; i < 50; i++)
			{
				FightedLevelCacheList.Add(new LevelInfo());
			}
		}

		/// <summary>
		/// Takes from the front of the cache, which shifts the remaining entries down. Once the
		/// cache is empty, each call allocates a new LevelInfo that only joins the cache when it is
		/// returned.
		/// </summary>
		public LevelInfo GetFreeFightedLevelElement()
		{
			LevelInfo e = null;
			if (FightedLevelCacheList.Count > 0)
			{
				e = FightedLevelCacheList[0];
				FightedLevelCacheList.RemoveAt(0);
			}
			else
			{
				e = new LevelInfo();
			}
			return e;
		}

		/// <summary>
		/// Scans the cache by reference, so returning the same element twice caches it only once.
		/// An element that is not found is cleared and appended at the end.
		/// </summary>
		public void ReturnFightedLevelElement(LevelInfo element)
		{
			bool find = false;
			for (int i = 0; i < FightedLevelCacheList.Count; i++)
			{
				if (FightedLevelCacheList[i] == element)
				{
					find = true;
					break;
				}
			}
			if (!find)
			{
				element.Clear();
				FightedLevelCacheList.Add(element);
			}
		}

		[System.ThreadStatic]
		static MemoryStreamStack stack = new ThreadUnsafeStack();

		public static CSGetKnightChallengeRes Deserialize(Stream stream)
		{
			CSGetKnightChallengeRes instance = new CSGetKnightChallengeRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSGetKnightChallengeRes DeserializeLengthDelimited(Stream stream)
		{
			CSGetKnightChallengeRes instance = new CSGetKnightChallengeRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSGetKnightChallengeRes DeserializeLength(Stream stream, int length)
		{
			CSGetKnightChallengeRes instance = new CSGetKnightChallengeRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSGetKnightChallengeRes Deserialize(byte[] buffer)
		{
			CSGetKnightChallengeRes instance = new CSGetKnightChallengeRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSGetKnightChallengeRes Deserialize(byte[] buffer, CSGetKnightChallengeRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSGetKnightChallengeRes Deserialize(Stream stream, CSGetKnightChallengeRes instance)
		{
			// The list is recreated if a caller set it to null. Decoded items are appended to
			// whatever the list already holds; Clear is what empties it and returns old entries to
			// the cache.
			if (instance.FightedLevel == null)
				instance.FightedLevel = new List<LevelInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}

				// Keys 8, 24 and 32 are fields 1, 3 and 4 as varints. Key 18 is field 2, one
				// length-delimited LevelInfo per occurrence, so three levels arrive as three
				// separate 18 keys.
				switch (keyByte)
				{
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						// Each element comes from the cache and is filled in place by the
						// LevelInfo overload that reads its own length prefix.
						LevelInfo sect = instance.GetFreeFightedLevelElement();
						instance.FightedLevel.Add(LevelInfo.DeserializeLengthDelimited(stream, sect));
						continue;
					case 24:
						instance.CurLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.LeftNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CSGetKnightChallengeRes DeserializeLengthDelimited(Stream stream, CSGetKnightChallengeRes instance)
		{
			if (instance.FightedLevel == null)
				instance.FightedLevel = new List<LevelInfo>();
			// The prefix is consumed before Position is read, so limit marks the end of exactly
			// this message's bytes. A read that overshoots limit throws rather than running into
			// the next message.
			long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
			while (true)
			{
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						LevelInfo sect = instance.GetFreeFightedLevelElement();
						instance.FightedLevel.Add(LevelInfo.DeserializeLengthDelimited(stream, sect));
						continue;
					case 24:
						instance.CurLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.LeftNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CSGetKnightChallengeRes DeserializeLength(Stream stream, int length, CSGetKnightChallengeRes instance)
		{
			if (instance.FightedLevel == null)
				instance.FightedLevel = new List<LevelInfo>();
			// Works like DeserializeLengthDelimited, except that the byte count comes from the
			// caller.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						LevelInfo sect = instance.GetFreeFightedLevelElement();
						instance.FightedLevel.Add(LevelInfo.DeserializeLengthDelimited(stream, sect));
						continue;
					case 24:
						instance.CurLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.LeftNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static void Serialize(Stream stream, CSGetKnightChallengeRes instance)
		{
			// A thread other than the first finds this [ThreadStatic] field null and gets its own
			// stack.
			if (stack == null) stack = new ThreadUnsafeStack();
			var msField = stack.Pop();
			// RetCode, CurLevel and LeftNum are always written, even when zero. A response with no
			// levels and all zeros therefore encodes as 08 00 18 00 20 00.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
			if (instance.FightedLevel != null)
			{
				foreach (var fightedLevelItem in instance.FightedLevel)
				{
					stream.WriteByte(18);
					// The single scratch stream is reset for every item. LevelInfo.Serialize draws
					// from its own class's stack, so it never writes into this buffer while it is
					// being filled.
					msField.SetLength(0);
					LevelInfo.Serialize(msField, fightedLevelItem);
					uint lengthFightedLevelItem = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, lengthFightedLevelItem);
					msField.WriteTo(stream);
				}
			}
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.CurLevel);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.LeftNum);
			stack.Push(msField);
		}

		public static byte[] SerializeToBytes(CSGetKnightChallengeRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CSGetKnightChallengeRes instance)
		{
			// The message is serialized into a temporary array first so its total length is known
			// for the varint prefix.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

	}

}
