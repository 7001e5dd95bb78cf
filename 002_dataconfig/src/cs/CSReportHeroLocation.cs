/*
 * Builds and parses a seven-field protocol buffers message that reports positions: Direct, Pos,
 * PetDir and PetPos as Triples, a signed ViewNotify, a repeated list of CSFightBeastPosInfo
 * entries, and MapID. Serialize requires Direct and Pos and throws if either is null. Each list
 * entry is written as its own length-prefixed field 6. Each instance keeps a pool of
 * CSFightBeastPosInfo objects. Deserialize draws list entries from this pool, and Clear returns
 * them to it, so list elements stay owned by the instance and are reused after Clear. The three
 * Deserialize variants loop the same way and differ only in how the end of the message is found.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
	public class CSReportHeroLocation
	{

		#region Properties

		public Triple Direct { get; set; }

		public Triple Pos { get; set; }

		public Triple PetDir { get; set; }

		public Triple PetPos { get; set; }

		public int ViewNotify { get; set; }

		public List<CSFightBeastPosInfo> BeastPosList { get; set; }

		public uint MapID { get; set; }
		#endregion

		#region ListCache

		/// <summary>
		/// Pool of idle list entries for this instance only. It is filled with 50 objects at
		/// construction and can grow past 50 when more entries are returned than were taken.
		/// </summary>
		public List<CSFightBeastPosInfo> BeastPosListCacheList = new List<CSFightBeastPosInfo>(50);

		#endregion ListCache


		#region Construct
		public CSReportHeroLocation()
		{
            // The list must exist before Clear runs, and the pool is filled first. Clear on the
            // new, empty list returns nothing, so the pool starts with exactly 50 objects.
            BeastPosList = new List<CSFightBeastPosInfo>();
            InitAllCacheList ();
			Clear();
		}
		#endregion
		#region Clear
		/// <summary>
		/// Nested Triples are cleared but kept non-null, so PetDir and PetPos that were once set
		/// are still written after Clear.
		/// </summary>
		public void Clear()
		{
			if(Direct != null)
				Direct.Clear();
			if(Pos != null)
				Pos.Clear();
			if(PetDir != null)
				PetDir.Clear();
			if(PetPos != null)
				PetPos.Clear();
			ViewNotify = 0;
			if (BeastPosList != null)
			{
				// Every current entry goes back to the pool before the list is emptied. A caller
				// that kept a reference to an entry will see it cleared and later refilled by
				// another Deserialize.
				for (int i = 0; i < BeastPosList.Count; i++)
				{
					BeastPosList[i].Clear();
					ReturnBeastPosListElement(BeastPosList[i]);
				}
				BeastPosList.Clear();
			}
			MapID = 0;
		}
		#endregion
		#region Stack
		[ThreadStatic]
		private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		#endregion
		#region Serialize
		/// <summary>
		/// Helper: Serialize into a MemoryStream and return its byte array
		/// </summary>
		public static byte[] SerializeToBytes(CSReportHeroLocation instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Helper: Serialize with a varint length prefix
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSReportHeroLocation instance)
		{
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public static void Serialize(System.IO.Stream stream, CSReportHeroLocation instance)
		{
			// The stack is ThreadStatic, so on threads other than the first it starts as null and
			// is created here.
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var ms = stack.Pop ();
			// Direct and Pos are required: a null value throws before that field is written, and
			// nothing after it is written.
			if (instance.Direct == null)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Direct is required by the proto specification.");
			// 0x0a is field 1, length-delimited. Each Triple is encoded into the scratch stream
			// first so that its length can be written ahead of it.
			stream.WriteByte (0x0a);
			ms.SetLength (0);
			Triple.Serialize(ms, instance.Direct);
			var dataDirect = (uint)ms.Length;
			ProtocolParser.WriteUInt32(stream, dataDirect);
			ms.WriteTo(stream);
			if (instance.Pos == null)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Pos is required by the proto specification.");
			stream.WriteByte (0x12);
			ms.SetLength (0);
			Triple.Serialize(ms, instance.Pos);
			var dataPos = (uint)ms.Length;
			ProtocolParser.WriteUInt32(stream, dataPos);
			ms.WriteTo(stream);
			if (instance.PetDir != null)
			{
				stream.WriteByte (0x1a);
				ms.SetLength (0);
				Triple.Serialize(ms, instance.PetDir);
				var data = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, data);
				ms.WriteTo(stream);
			}
			if (instance.PetPos != null)
			{
				// 0x22 is field 4, length-delimited, and is left out when PetPos is null.
				stream.WriteByte (0x22);
				ms.SetLength (0);
				Triple.Serialize(ms, instance.PetPos);
				var data = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, data);
				ms.WriteTo(stream);
			}
			//Required
			stream.WriteByte(0x28);
			// Negative values are sign-extended to a 10-byte varint; for example, -1 becomes
			// 18446744073709551615.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ViewNotify);
			if (instance.BeastPosList != null)
			{
				// Each element produces its own 0x32 (field 6) key, length and body. An empty list
				// writes nothing for field 6.
				foreach(var i in instance.BeastPosList)
	            {
					stream.WriteByte (0x32);
					ms.SetLength (0);
					// The nested Serialize pops from CSFightBeastPosInfo's own stack field, not
					// this class's, and the outer ms is reset before each element.
					cs.CSFightBeastPosInfo.Serialize(ms, i);
					var data = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, data);
					ms.WriteTo(stream);
	            }

			}
			// 0x38 is field 7 as a varint and is written even when MapID is 0.
			stream.WriteByte(0x38);
			ProtocolParser.WriteUInt32(stream, instance.MapID);

			stack.Push (ms);
		}
		#endregion


		#region ListCache

		/// <summary>
		/// Any objects already in the pool are dropped and replaced with 50 new ones. Entries
		/// currently in BeastPosList are not touched.
		/// </summary>
		public void InitAllCacheList()
		{
			BeastPosListCacheList.Clear();
			for (int i = 0; i < 50; i++)
			{
				BeastPosListCacheList.Add(new CSFightBeastPosInfo());
			}
		}
		/// <summary>
		/// Takes from the front of the pool when it is non-empty, which shifts the remaining items
		/// down. Otherwise it allocates a new object, so the pool never blocks or fails.
		/// </summary>
		public CSFightBeastPosInfo GetFreeBeastPosListElement()
		{
			CSFightBeastPosInfo retElement = null;
			if (BeastPosListCacheList.Count > 0)
			{
				retElement = BeastPosListCacheList[0];
				BeastPosListCacheList.RemoveAt(0);

			}
			else
			{
				retElement = new CSFightBeastPosInfo();
			}

			return retElement;
		}

		/// <summary>
		/// The reference scan keeps one object from being pooled twice. A second return of the same
		/// object is ignored, and only new returns are cleared and added.
		/// </summary>
		public void ReturnBeastPosListElement(CSFightBeastPosInfo element)
		{
			bool bInBeastPosListCacheList = false;
			for (int n = 0; n < BeastPosListCacheList.Count; n++)
			{
				if (BeastPosListCacheList[n] == element)
				{
					bInBeastPosListCacheList = true;
					break;
				}
			}
			if (!bInBeastPosListCacheList)
			{
				element.Clear();
				BeastPosListCacheList.Add(element);
			}
			
		}

		#endregion ListCache


		#region Deserialize
		public static CSReportHeroLocation Deserialize(System.IO.Stream stream)
		{
			var instance = new CSReportHeroLocation();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSReportHeroLocation DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSReportHeroLocation instance = new CSReportHeroLocation();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSReportHeroLocation DeserializeLength(System.IO.Stream stream, int length)
		{
			CSReportHeroLocation instance = new CSReportHeroLocation();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSReportHeroLocation Deserialize(byte[] buffer)
		{
			var instance = new CSReportHeroLocation();
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSReportHeroLocation Deserialize(byte[] buffer, CSReportHeroLocation instance)
		{
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSReportHeroLocation Deserialize(System.IO.Stream stream, CSReportHeroLocation instance)
		{
			// The list may have been set to null from outside, so it is recreated before field 6
			// entries are appended.
			if(instance.BeastPosList == null)
				instance.BeastPosList = new List<CSFightBeastPosInfo>();
			while (true)
			{
				// Reads until end of stream. List entries are appended to the existing ones, so
				// the list grows unless Clear was called before.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
			
				switch (keyByte)
				{
					case 10:
						if (instance.Direct == null)
							instance.Direct = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Direct);
						continue;
							case 18:
						if (instance.Pos == null)
							instance.Pos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Pos);
						continue;
							case 26:
						if (instance.PetDir == null)
							instance.PetDir = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.PetDir);
						continue;
							case 34:
						if (instance.PetPos == null)
							instance.PetPos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.PetPos);
						continue;
					case 40:
						instance.ViewNotify = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
						// Key 50 is 0x32, field 6. A pooled entry is filled from its own
						// length-prefixed block and then appended.
						CSFightBeastPosInfo valBeastPosList = instance.GetFreeBeastPosListElement();
						instance.BeastPosList.Add(CSFightBeastPosInfo.DeserializeLengthDelimited(stream,valBeastPosList));
						continue;
					case 56:
						instance.MapID = ProtocolParser.ReadUInt32(stream);
						continue;

				}

				// Unmatched bytes, including multi-byte keys and unexpected wire types for known
				// fields, are decoded and skipped. Field number 0 throws.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		
		}
		
		public static CSReportHeroLocation DeserializeLengthDelimited(System.IO.Stream stream, CSReportHeroLocation instance)
		{
			if(instance.BeastPosList == null)
				instance.BeastPosList = new List<CSFightBeastPosInfo>();
			// The message ends at the position after the prefix plus the prefix value. For
			// example, prefix 20 read ending at position 50 gives a limit of 70.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
				// Running out of stream before the limit is treated as truncated input.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if (instance.Direct == null)
							instance.Direct = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Direct);
						continue;
							case 18:
						if (instance.Pos == null)
							instance.Pos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Pos);
						continue;
							case 26:
						if (instance.PetDir == null)
							instance.PetDir = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.PetDir);
						continue;
							case 34:
						if (instance.PetPos == null)
							instance.PetPos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.PetPos);
						continue;
					case 40:
						instance.ViewNotify = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
						CSFightBeastPosInfo valBeastPosList = instance.GetFreeBeastPosListElement();
						instance.BeastPosList.Add(CSFightBeastPosInfo.DeserializeLengthDelimited(stream,valBeastPosList));
						continue;
					case 56:
						instance.MapID = ProtocolParser.ReadUInt32(stream);
						continue;
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static CSReportHeroLocation DeserializeLength(System.IO.Stream stream, int length, CSReportHeroLocation instance)
		{
			if(instance.BeastPosList == null)
				instance.BeastPosList = new List<CSFightBeastPosInfo>();
			// The length comes from the caller and no prefix is read. Landing past the limit still
			// throws.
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
				switch (keyByte)
				{
					case 10:
						if (instance.Direct == null)
							instance.Direct = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Direct);
						continue;
							case 18:
						if (instance.Pos == null)
							instance.Pos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Pos);
						continue;
							case 26:
						if (instance.PetDir == null)
							instance.PetDir = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.PetDir);
						continue;
							case 34:
						if (instance.PetPos == null)
							instance.PetPos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.PetPos);
						continue;
					case 40:
						instance.ViewNotify = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
						CSFightBeastPosInfo valBeastPosList = instance.GetFreeBeastPosListElement();
						instance.BeastPosList.Add(CSFightBeastPosInfo.DeserializeLengthDelimited(stream,valBeastPosList));
						continue;
					case 56:
						instance.MapID = ProtocolParser.ReadUInt32(stream);
						continue;
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		#endregion
	}
	
}
