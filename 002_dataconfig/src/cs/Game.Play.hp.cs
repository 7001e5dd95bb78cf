/*
 * Encodes and decodes three protocol-buffer messages by hand. The first is a response with a
 * return code and a list of skill cooldown entries, the second a request with a project ID, and
 * the third a response with a return code and one nested skill-role record. Each class has three
 * decode loops: one reads to the end of the stream, one to a varint length prefix, and one to a
 * length the caller gives. The loops match known fields by their first key byte and skip unknown
 * ones. Serialize writes every field even when it is zero. The list response keeps a pool of entry
 * objects: Clear refills it and decoding draws from it, so one instance can be cleared and reused
 * without allocating new entries.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace cs
{
	public class CSClientGetSkillInfoRes
	{
		/// <summary>
		/// Pool of spare entries. InitAllCacheList fills it with 50, decoding takes entries out,
		/// and Clear puts them back. It has no upper bound, so it can grow past 50 once more
		/// entries than that have been decoded and returned.
		/// </summary>
		public List<SkillCDInfo> SkillListInfoCacheList = new List<SkillCDInfo>(50);

		public CSClientGetSkillInfoRes()
		{
            // The list must exist before Clear runs, because Clear walks it. With the list still
            // empty here, Clear only resets RetCode.
            SkillListInfo = new List<SkillCDInfo>();
			//InitList
            InitAllCacheList();
            //Clear
			Clear();
		}

		public UInt32 RetCode { get; set; }

		public List<SkillCDInfo> SkillListInfo { get; set; }

		/// <summary>
		/// Resets the message for reuse. Each list entry is zeroed and handed back to the pool
		/// before the list is emptied, so a later decode into this instance takes the same objects
		/// again. An entry reference a caller keeps after Clear will be overwritten by that later
		/// decode.
		/// </summary>
		public void Clear()
		{
			this.RetCode = 0;
            if (SkillListInfo != null)
            {
                for (int i = 0; i < SkillListInfo.Count; i++)
                {
                    //回收元素
                    SkillListInfo[i].Clear();
                    ReturnSkillListInfoElement(SkillListInfo[i]);
                }
                // The list is emptied after the loop rather than inside it, so the indexes stay
                // valid while entries are returned.
                SkillListInfo.Clear();
            }
        }

        /// <summary>
        /// Discards whatever the pool held and refills it with exactly 50 fresh entries. Entries
        /// currently in SkillListInfo are not touched.
        /// </summary>
        public void InitAllCacheList()
        {
            SkillListInfoCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                SkillListInfoCacheList.Add(new SkillCDInfo());
            }
        }

        /// <summary>
        /// Takes the front entry from the pool, or allocates a new one once the pool is empty, so
        /// decoding more entries than are pooled still works. RemoveAt(0) shifts each remaining
        /// pooled entry down one slot on every call.
        /// </summary>
        public SkillCDInfo GetFreeSkillListInfoElement()
        {
            SkillCDInfo temp = null;
            if (SkillListInfoCacheList.Count > 0)
            {
                temp = (SkillCDInfo)(SkillListInfoCacheList[0]);
                SkillListInfoCacheList.RemoveAt(0);
            }
            else
            {
                temp = new SkillCDInfo();
            }
            return temp;
        }

        /// <summary>
        /// Zeroes element and adds it to the pool, unless that same object (by reference) is
        /// already there. The scan stops a double return from putting one object in the pool twice,
        /// which would later let two list slots share it. A null element throws at element.Clear().
        /// </summary>
        public void ReturnSkillListInfoElement(SkillCDInfo element)
        {
            bool haveElement = false;
            for (int i = 0; i < this.SkillListInfoCacheList.Count; i++)
            {
                SkillCDInfo temp = (SkillCDInfo)this.SkillListInfoCacheList[i];
                if (temp == element)
                {
                    haveElement = true;
                    break;
                }
            }

            if (haveElement == false)
            {
                element.Clear();
                this.SkillListInfoCacheList.Add(element);
            }

        }

		/// <summary>
		/// Overloads without an instance build a fresh one, whose constructor has already filled
		/// the pool, and hand it to the matching instance overload.
		/// </summary>
		public static CSClientGetSkillInfoRes Deserialize(Stream stream)
		{
			CSClientGetSkillInfoRes instance = new CSClientGetSkillInfoRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSClientGetSkillInfoRes DeserializeLengthDelimited(Stream stream)
		{
			CSClientGetSkillInfoRes instance = new CSClientGetSkillInfoRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSClientGetSkillInfoRes DeserializeLength(Stream stream, int length)
		{
			CSClientGetSkillInfoRes instance = new CSClientGetSkillInfoRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The byte-array overloads wrap the buffer in a MemoryStream and decode to its end.
		/// </summary>
		public static CSClientGetSkillInfoRes Deserialize(byte[] buffer)
		{
			CSClientGetSkillInfoRes instance = new CSClientGetSkillInfoRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSClientGetSkillInfoRes Deserialize(byte[] buffer, CSClientGetSkillInfoRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes until the stream ends, merging into instance. RetCode is overwritten only when
		/// field 1 is present, and decoded entries are appended after any already in the list, so
		/// call Clear before decoding into a used instance.
		/// </summary>
		public static CSClientGetSkillInfoRes Deserialize(Stream stream, CSClientGetSkillInfoRes instance)
		{
            if (instance.SkillListInfo == null)
                instance.SkillListInfo = new List<SkillCDInfo>();
            while (true)
			{
				// Most keys fit in one byte, so the known fields are matched on that byte
				// directly. 8 is field 1 as a varint ((1<<3)|0), and 18 is field 2 as
				// length-delimited ((2<<3)|2).
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					case 8:
						instance.RetCode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
                        // Each entry is taken from the pool and filled in place from its own
                        // length-prefixed bytes.
                        SkillCDInfo rescl = instance.GetFreeSkillListInfoElement();
                        instance.SkillListInfo.Add(SkillCDInfo.DeserializeLengthDelimited(stream, rescl));
                        continue;
				}

				// Any other byte starts a key that may run over several bytes. ReadKey finishes
				// decoding it and SkipKey steps over its value by wire type, so unknown fields are
				// dropped. Field number 0 is not valid in protobuf and means the stream is
				// corrupt.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CSClientGetSkillInfoRes DeserializeLengthDelimited(Stream stream, CSClientGetSkillInfoRes instance)
		{
            if (instance.SkillListInfo == null)
                instance.SkillListInfo = new List<SkillCDInfo>();
            // The varint prefix is the body's byte count; adding the current position gives the
            // absolute end. Example: prefix 6 read with Position then at 10 gives limit 16. The
            // stream must support Position, and a field that ends past the limit throws on the
            // next check instead of stopping.
            long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
				// Inside a declared length, running out of bytes is an error, not a normal end.
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.RetCode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
                        SkillCDInfo rescl = instance.GetFreeSkillListInfoElement();
                        instance.SkillListInfo.Add(SkillCDInfo.DeserializeLengthDelimited(stream, rescl));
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

		public static CSClientGetSkillInfoRes DeserializeLength(Stream stream, int length, CSClientGetSkillInfoRes instance)
		{
            if (instance.SkillListInfo == null)
                instance.SkillListInfo = new List<SkillCDInfo>();
            // Works like the length-delimited loop, but the caller supplies the byte count, so no
            // prefix is read.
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
					throw new EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.RetCode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
                        SkillCDInfo rescl = instance.GetFreeSkillListInfoElement();
                        instance.SkillListInfo.Add(SkillCDInfo.DeserializeLengthDelimited(stream, rescl));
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
		/// Writes RetCode always, even when 0, then each entry as key 0x12, its byte length as a
		/// varint, and its bytes. Entries go first into a scratch stream because their length must
		/// come before them, and SetLength(0) empties that stream for each entry. Example: RetCode
		/// 0 and one cleared entry give 08 00 12 08 followed by the entry's eight bytes.
		/// </summary>
		public static void Serialize(Stream stream, CSClientGetSkillInfoRes instance)
		{
			// A ThreadStatic field's initializer runs only for the thread that first touches the
			// class. Every other thread sees null here and gets its own stack.
			if (stack == null) stack = new ThreadUnsafeStack();
			var ms = stack.Pop();
			stream.WriteByte(0x08);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.RetCode);
			if (instance.SkillListInfo != null)
			{
				foreach (var kv in instance.SkillListInfo)
				{
					stream.WriteByte(0x12);
					ms.SetLength(0);
					SkillCDInfo.Serialize(ms, kv);
					uint countSkillListInfo = (uint)ms.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, countSkillListInfo);
					ms.WriteTo(stream);
				}
			}
			stack.Push(ms);
		}

		//Helper methods

		[ThreadStatic]private static MemoryStreamStack stack = new ThreadUnsafeStack();	//One recycled memory stream per thread

		/// <summary>
		/// Serializes into a fresh MemoryStream and returns a copy of its bytes. Exceptions from
		/// Serialize propagate, and the stream is still disposed.
		/// </summary>
		public static byte[] SerializeToBytes(CSClientGetSkillInfoRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is built in full first so its byte count is known. That count is written ahead
		/// of it as a varint so DeserializeLengthDelimited can find the end.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CSClientGetSkillInfoRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

	public class CSUseRecommendSkillProjectReq
	{
		public CSUseRecommendSkillProjectReq()
		{
			Clear();
		}

		public UInt32 ProjectID { get; set; }

		public void Clear()
		{
			this.ProjectID = 0;
		}

		public static CSUseRecommendSkillProjectReq Deserialize(Stream stream)
		{
			CSUseRecommendSkillProjectReq instance = new CSUseRecommendSkillProjectReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSUseRecommendSkillProjectReq DeserializeLengthDelimited(Stream stream)
		{
			CSUseRecommendSkillProjectReq instance = new CSUseRecommendSkillProjectReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSUseRecommendSkillProjectReq DeserializeLength(Stream stream, int length)
		{
			CSUseRecommendSkillProjectReq instance = new CSUseRecommendSkillProjectReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSUseRecommendSkillProjectReq Deserialize(byte[] buffer)
		{
			CSUseRecommendSkillProjectReq instance = new CSUseRecommendSkillProjectReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSUseRecommendSkillProjectReq Deserialize(byte[] buffer, CSUseRecommendSkillProjectReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Only field 1 is known. If it appears more than once, the last value wins.
		/// </summary>
		public static CSUseRecommendSkillProjectReq Deserialize(Stream stream, CSUseRecommendSkillProjectReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					case 8:
						instance.ProjectID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

		public static CSUseRecommendSkillProjectReq DeserializeLengthDelimited(Stream stream, CSUseRecommendSkillProjectReq instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
					throw new EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.ProjectID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

		public static CSUseRecommendSkillProjectReq DeserializeLength(Stream stream, int length, CSUseRecommendSkillProjectReq instance)
		{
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
					throw new EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.ProjectID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
		/// The whole message is key 0x08 plus ProjectID as a varint, written even when zero.
		/// ProjectID 5 gives the two bytes 08 05.
		/// </summary>
		public static void Serialize(Stream stream, CSUseRecommendSkillProjectReq instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var ms = stack.Pop();
			stream.WriteByte(0x08);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ProjectID);
			stack.Push(ms);
		}

		//Helper methods

		[ThreadStatic]private static MemoryStreamStack stack = new ThreadUnsafeStack();	//One recycled memory stream per thread

		public static byte[] SerializeToBytes(CSUseRecommendSkillProjectReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CSUseRecommendSkillProjectReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

	public class CSUseRecommendSkillProjectRes
	{
		public CSUseRecommendSkillProjectRes()
		{
			Clear();
		}

		/// <summary>
		/// Signed, but carried as a protobuf int32 varint through a 64-bit cast. -1 is written as
		/// ten bytes and read back as -1, because the decoders keep only the low 32 bits in their
		/// int cast.
		/// </summary>
		public Int32 RetCode { get; set; }

		public SkillRoleInfo ProjectData { get; set; }

		/// <summary>
		/// Zeroes the nested record in place rather than dropping it, so a later decode merges into
		/// the same object. ProjectData stays null if it was never set.
		/// </summary>
		public void Clear()
		{
			this.RetCode = 0;
			if (this.ProjectData != null)
				this.ProjectData.Clear();
		}

		/// <summary>
		/// Unlike the list response, construction allocates nothing for the nested record.
		/// ProjectData is created only when field 2 appears, so a message without it leaves
		/// ProjectData null.
		/// </summary>
		public static CSUseRecommendSkillProjectRes Deserialize(Stream stream)
		{
			CSUseRecommendSkillProjectRes instance = new CSUseRecommendSkillProjectRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSUseRecommendSkillProjectRes DeserializeLengthDelimited(Stream stream)
		{
			CSUseRecommendSkillProjectRes instance = new CSUseRecommendSkillProjectRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSUseRecommendSkillProjectRes DeserializeLength(Stream stream, int length)
		{
			CSUseRecommendSkillProjectRes instance = new CSUseRecommendSkillProjectRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSUseRecommendSkillProjectRes Deserialize(byte[] buffer)
		{
			CSUseRecommendSkillProjectRes instance = new CSUseRecommendSkillProjectRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSUseRecommendSkillProjectRes Deserialize(byte[] buffer, CSUseRecommendSkillProjectRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSUseRecommendSkillProjectRes Deserialize(Stream stream, CSUseRecommendSkillProjectRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
					case 8:
						instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						// The record is built on first sight of field 2 and merged into the
						// existing object after that, so decoding into a reused instance keeps the
						// same ProjectData.
						if (instance.ProjectData == null)
							instance.ProjectData = SkillRoleInfo.DeserializeLengthDelimited(stream);
						else
							SkillRoleInfo.DeserializeLengthDelimited(stream, instance.ProjectData);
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

		public static CSUseRecommendSkillProjectRes DeserializeLengthDelimited(Stream stream, CSUseRecommendSkillProjectRes instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
					throw new EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if (instance.ProjectData == null)
							instance.ProjectData = SkillRoleInfo.DeserializeLengthDelimited(stream);
						else
							SkillRoleInfo.DeserializeLengthDelimited(stream, instance.ProjectData);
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
		/// Caller-given length variant: no prefix is read, and the same merge rules apply to
		/// RetCode and ProjectData.
		/// </summary>
		public static CSUseRecommendSkillProjectRes DeserializeLength(Stream stream, int length, CSUseRecommendSkillProjectRes instance)
		{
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
					throw new EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if (instance.ProjectData == null)
							instance.ProjectData = SkillRoleInfo.DeserializeLengthDelimited(stream);
						else
							SkillRoleInfo.DeserializeLengthDelimited(stream, instance.ProjectData);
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
		/// ProjectData is required. When it is null, this throws after the RetCode bytes are
		/// already in stream, so set it before serializing. The record goes through the scratch
		/// stream first so its length can be written ahead of it.
		/// </summary>
		public static void Serialize(Stream stream, CSUseRecommendSkillProjectRes instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var ms = stack.Pop();
			stream.WriteByte(0x08);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
			if (instance.ProjectData == null)
				throw new ProtocolBufferException("ProjectData is required by the proto specification.");
			stream.WriteByte(0x12);
			ms.SetLength(0);
			SkillRoleInfo.Serialize(ms, instance.ProjectData);
			uint countProjectData = (uint)ms.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, countProjectData);
			ms.WriteTo(stream);
			stack.Push(ms);
		}

		//Helper methods

		[ThreadStatic]private static MemoryStreamStack stack = new ThreadUnsafeStack();	//One recycled memory stream per thread

		public static byte[] SerializeToBytes(CSUseRecommendSkillProjectRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CSUseRecommendSkillProjectRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

}
