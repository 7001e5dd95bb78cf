/*
 * Encodes and decodes a message with an integer RetCode (field 1, varint) and a repeated LevelInfo
 * list (field 2, one length-delimited entry per element). Each instance keeps a private cache of
 * LevelInfo objects, filled with 50 at construction. Decoding takes list elements from that cache
 * and Clear hands them back, so an instance reused for repeated decodes recycles the same objects
 * instead of allocating new ones. The three decoding loops differ only in how they find the end of
 * the message. Serialize writes RetCode, then encodes each element into a pooled scratch stream to
 * learn its size before writing it.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs
{
	public class CSLevelInfoRes
	{
		/// <summary>
		/// Pool of spare LevelInfo objects owned by this instance. It can grow past 50 when
		/// elements that were not taken from it are returned.
		/// </summary>
		public List<LevelInfo> LevelInfoListCacheList = new List<LevelInfo>(50);
		/// <summary>
		/// LevelInfoList is created before the cache is filled and Clear runs. Clear then finds the
		/// list empty, so the cache keeps its 50 objects.
		/// </summary>
		public CSLevelInfoRes()
		{
			LevelInfoList = new List<LevelInfo>();
			InitAllCacheList();
			Clear();
		}

		public int RetCode
		{
			get;
			set;
		}

		public List<LevelInfo> LevelInfoList
		{
			get;
			set;
		}

		/// <summary>
		/// Each element goes back to the cache before the list is emptied, so calling Clear before
		/// the next Deserialize lets that decode reuse them. Without Clear, decoding appends to the
		/// old entries.
		/// </summary>
		public void Clear()
		{
			RetCode = 0;
			if (LevelInfoList != null)
			{
				for (int i = 0; i < LevelInfoList.Count; i++)
				{
					LevelInfoList[i].Clear();
					ReturnLevelInfoListElement(LevelInfoList[i]);
				}
				LevelInfoList.Clear();
			}
		}


		/// <summary>
		/// Discards whatever the cache held and refills it with 50 new objects.
		/// </summary>
		public void InitAllCacheList()
		{
			LevelInfoListCacheList.Clear();

			for (int i = 0; i < 50; i++)
			{
				LevelInfoListCacheList.Add(new LevelInfo());
			}
		}

		/// <summary>
		/// Takes from the front of the cache and falls back to a new object once the cache is
		/// empty. RemoveAt(0) shifts the remaining entries down.
		/// </summary>
		public LevelInfo GetFreeLevelInfoListElement()
		{
			LevelInfo retElement = null;
			if (LevelInfoListCacheList.Count > 0)
			{
				retElement = LevelInfoListCacheList[0];
				LevelInfoListCacheList.RemoveAt(0);
			}
			else
			{
				retElement = new LevelInfo();
			}
			return retElement;
		}

		/// <summary>
		/// A linear scan compares by reference, so the same object is never cached twice. A
		/// returned element is cleared before it is stored.
		/// </summary>
		public void ReturnLevelInfoListElement(LevelInfo element)
		{
			bool bFind = false;
			for (int i = 0; i < LevelInfoListCacheList.Count; i++)
			{
				if (LevelInfoListCacheList[i] == element)
				{
					bFind = true;
					break;
				}
			}

			if (!bFind)
			{
				element.Clear();
				LevelInfoListCacheList.Add(element);
			}
		}

		/// <summary>
		/// Deserialize the instance from the stream.
		/// </summary>
		public static CSLevelInfoRes Deserialize(System.IO.Stream stream)
		{
			CSLevelInfoRes instance = new CSLevelInfoRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSLevelInfoRes DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSLevelInfoRes instance = new CSLevelInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}


		public static CSLevelInfoRes DeserializeLength(System.IO.Stream stream, int length)
		{
			CSLevelInfoRes instance = new CSLevelInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSLevelInfoRes Deserialize(byte[] buffer)
		{
			CSLevelInfoRes instance = new CSLevelInfoRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSLevelInfoRes Deserialize(byte[] buffer, CSLevelInfoRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The list is not cleared: decoding into an instance that already holds 3 entries and
		/// reading 2 more leaves 5.
		/// </summary>
		public static CSLevelInfoRes Deserialize(System.IO.Stream stream, CSLevelInfoRes instance)
		{
			// A caller may have set the list to null, so one is created before any elements are
			// added.
			if (instance.LevelInfoList == null)
				instance.LevelInfoList = new List<LevelInfo>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Key byte 18 is field 2, wire type 2, and each occurrence is one element. It
					// is read through its own length prefix into a pooled object and appended in
					// stream order.
					case 18:
						LevelInfo retElement = instance.GetFreeLevelInfoListElement();
						instance.LevelInfoList.Add(LevelInfo.DeserializeLengthDelimited(stream, retElement));
						continue;
				}
				// Any other key is decoded in full; field 0 is rejected and unknown fields are
				// skipped.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}



		public static CSLevelInfoRes DeserializeLengthDelimited(System.IO.Stream stream, CSLevelInfoRes instance)
		{
			if (instance.LevelInfoList == null)
				instance.LevelInfoList = new List<LevelInfo>();
			// The limit is the prefix value plus the position after the prefix, so nested
			// LevelInfo reads must end inside it or the next check throws.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Arriving exactly at the limit ends the message; going past it means an element
				// overran the declared size.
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
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						LevelInfo retElement = instance.GetFreeLevelInfoListElement();
						instance.LevelInfoList.Add(LevelInfo.DeserializeLengthDelimited(stream, retElement));
						continue;
				}

				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);

			}
			return instance;
		}


		public static CSLevelInfoRes DeserializeLength(System.IO.Stream stream, int length, CSLevelInfoRes instance)
		{
			if (instance.LevelInfoList == null)
				instance.LevelInfoList = new List<LevelInfo>();
			// Same as the length-delimited loop, but the caller supplies the length.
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
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						LevelInfo retElement = instance.GetFreeLevelInfoListElement();
						instance.LevelInfoList.Add(LevelInfo.DeserializeLengthDelimited(stream, retElement));
						continue;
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
		/// Serialize the instance into the stream
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CSLevelInfoRes instance)
		{
			// ThreadStatic initializers run only for the first thread, so other threads create
			// their own stack here.
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack ();
			var msTemp = stack.Pop ();
			// RetCode is written unconditionally, even when 0.
			stream.WriteByte(0x8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);

			// A null or empty list writes no field 2 entries at all.
			if (instance.LevelInfoList != null)
			{
				foreach (LevelInfo levelInfoListItem in instance.LevelInfoList)
				{
					// Each element gets its own key 0x12 and size: an element that encodes to 5
					// bytes is written as 0x12, 0x05, then the 5 bytes.
					stream.WriteByte(0x12);
					// One scratch stream serves every element, so it is emptied before each one.
					msTemp.SetLength(0);
					LevelInfo.Serialize(msTemp, levelInfoListItem);
					uint size = (uint)msTemp.Length;
					ProtocolParser.WriteUInt32(stream, size);
					msTemp.WriteTo(stream);
				}

			}
			stack.Push (msTemp);
		}


		public static byte[] SerializeToBytes(CSLevelInfoRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance); return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, CSLevelInfoRes instance)
		{
			// The whole message is buffered so the varint length prefix can be written first.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}


		/// <summary>
		/// One scratch pool per thread, so Serialize calls on different threads never share
		/// streams.
		/// </summary>
		[System.ThreadStatic]
		private static MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack ();
	}
}
