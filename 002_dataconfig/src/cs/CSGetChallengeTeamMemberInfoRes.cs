/*
 * Holds a response made of a return code and a list of ChallengeTeamMemberInfo entries, and
 * converts it to and from the protobuf wire format. Entries come from a per-instance pool, which
 * the constructor fills with 50 empty objects. Deserializing takes one pooled object for each
 * field-2 entry and fills it in place. Clear wipes every listed entry, hands it back to the pool
 * and empties the list. Serialize writes the return code as field 1 and each entry as a
 * length-prefixed field 2, using a thread-local scratch stream to learn each entry's size before
 * writing it.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;
using cs;

namespace cs
{
    /// <summary>
    /// 战力悬赏里面挑战者的相关信息
    /// 被CSGetChallengeTeamMemberInfoReq请求
    /// </summary>
	public class CSGetChallengeTeamMemberInfoRes
	{
        /// <summary>
        /// Pool of spare entries, built by the field initializer before the constructor body runs.
        /// The list can grow past 50 when more entries are returned to it than were taken.
        /// </summary>
        public List<ChallengeTeamMemberInfo> ChallengeTeamMemberInfoCacheList = new List<ChallengeTeamMemberInfo>(50);
		public CSGetChallengeTeamMemberInfoRes()
		{
            // The list must exist before Clear runs, because Clear returns its entries to the
            // pool. It is empty at this point, so Clear only resets RetCode.
            this.ChallengeTeamMemberInfo = new List<ChallengeTeamMemberInfo>();
            InitAllCacheList();
            this.Clear();
		}

		#region Properties

		/// <summary>
		/// Field 1, a varint. Serialize always writes it, even when it is 0.
		/// </summary>
		public uint RetCode { get; set; }

		/// <summary>
		/// Field 2, repeated and length-delimited. If a caller sets it to null, the deserializers
		/// create a new list and Serialize skips it.
		/// </summary>
		public List<ChallengeTeamMemberInfo> ChallengeTeamMemberInfo { get; set; }

		#endregion

		public void Clear()
		{
            RetCode = 0;
			// Each entry is cleared and put back in the pool before the list is emptied, so the
			// next deserialization reuses these objects instead of allocating new ones.
			if (ChallengeTeamMemberInfo != null)
			{
                for (int i = 0; i < ChallengeTeamMemberInfo.Count; i++)
                {
                    ChallengeTeamMemberInfo[i].Clear();
                    ReturnChallengeTeamMemberInfoElement(ChallengeTeamMemberInfo[i]);
                }
                ChallengeTeamMemberInfo.Clear();
			}
			
		}
        /// <summary>
        /// Empties the pool and refills it with 50 fresh entries, dropping any entries that had
        /// been returned to it.
        /// </summary>
        public void InitAllCacheList()
        {
            ChallengeTeamMemberInfoCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                ChallengeTeamMemberInfoCacheList.Add(new ChallengeTeamMemberInfo());
            }

        }
        /// <summary>
        /// Takes the entry at the front of the pool, shifting the rest down. When the pool is empty
        /// it allocates a new entry, so deserializing never runs short of objects.
        /// </summary>
        public ChallengeTeamMemberInfo GetFreeChallengeTeamMemberInfoElement()
        {
            ChallengeTeamMemberInfo element = null;
            if(ChallengeTeamMemberInfoCacheList.Count > 0)
            {
                element = ChallengeTeamMemberInfoCacheList[0];
                ChallengeTeamMemberInfoCacheList.RemoveAt(0);
            }
            else
            {
                element = new ChallengeTeamMemberInfo();
            }
            return element;
        }
        /// <summary>
        /// Compares by reference so the same object is never pooled twice; a duplicate could later
        /// be handed out to two list slots at once. An element already in the pool is left
        /// untouched, while a new one is cleared and appended.
        /// </summary>
        public void ReturnChallengeTeamMemberInfoElement(ChallengeTeamMemberInfo element)
        {
            bool exist = false;
            for (int i = 0; i < ChallengeTeamMemberInfoCacheList.Count; i++)
            {
                if (ChallengeTeamMemberInfoCacheList[i] == element)
                {
                    exist = true;
                    break;
                }
            }
            if (!exist)
            {
                element.Clear();
                ChallengeTeamMemberInfoCacheList.Add(element);
            }
        }

		public static CSGetChallengeTeamMemberInfoRes Deserialize(Stream stream)
		{
            CSGetChallengeTeamMemberInfoRes instance = new CSGetChallengeTeamMemberInfoRes();
            Deserialize(stream, instance);
            return instance;
		}

        public static CSGetChallengeTeamMemberInfoRes DeserializeLengthDelimited(Stream stream)
        {
            CSGetChallengeTeamMemberInfoRes instance = new CSGetChallengeTeamMemberInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSGetChallengeTeamMemberInfoRes DeserializeLength(Stream stream, int length)
        {
            CSGetChallengeTeamMemberInfoRes instance = new CSGetChallengeTeamMemberInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

         public static CSGetChallengeTeamMemberInfoRes Deserialize(byte[] buffer)
         {
             CSGetChallengeTeamMemberInfoRes instance = new CSGetChallengeTeamMemberInfoRes();
             using (var ms = new MemoryStream(buffer))
                 Deserialize(ms, instance);
             return instance;
         }

         public static CSGetChallengeTeamMemberInfoRes Deserialize(byte[] buffer, CSGetChallengeTeamMemberInfoRes instance)
         {
             using (var ms = new MemoryStream(buffer))
                 Deserialize(ms, instance);
             return instance;
         }

        /// <summary>
        /// Entries are appended, so reading into an instance that still holds entries keeps the old
        /// ones. Call Clear first to get a fresh list.
        /// </summary>
        public static CSGetChallengeTeamMemberInfoRes Deserialize(Stream stream, CSGetChallengeTeamMemberInfoRes instance)
        {
            if (instance.ChallengeTeamMemberInfo == null)
                instance.ChallengeTeamMemberInfo = new List<ChallengeTeamMemberInfo>();
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                // Known keys are matched on the raw first byte. 8 is field 1 as a varint (1<<3 |
                // 0), and 18 is field 2 as length-delimited (2<<3 | 2). Any other byte falls
                // through to the generic key path.
                switch (num)
                {
                    case 8:
                        // If field 1 appears more than once, each read overwrites RetCode, so the
                        // last value wins.
                        instance.RetCode = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        // The pooled entry is filled in place by the length-delimited reader,
                        // which reads the entry's own length prefix and stops at its end.
                        var member = instance.GetFreeChallengeTeamMemberInfoElement();
                        instance.ChallengeTeamMemberInfo.Add(cs.ChallengeTeamMemberInfo.DeserializeLengthDelimited(stream, member));
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Thread-local scratch stack for Serialize. It is null on any thread other than the one
        /// that ran the initializer.
        /// </summary>
        [ThreadStatic]
        private static MemoryStreamStack stack = new ThreadUnsafeStack();

        public static CSGetChallengeTeamMemberInfoRes DeserializeLengthDelimited(Stream stream, CSGetChallengeTeamMemberInfoRes instance)
        {
            if (instance.ChallengeTeamMemberInfo == null)
                instance.ChallengeTeamMemberInfo = new List<ChallengeTeamMemberInfo>();
            // Adds the prefix to the current position to get an absolute end. For example, a
            // prefix of 30 at Position 5 gives an end of 35, and the entries inside must finish
            // exactly there.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                        break;
                    throw new ProtocolBufferException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.RetCode = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        var member = instance.GetFreeChallengeTeamMemberInfoElement();
                        instance.ChallengeTeamMemberInfo.Add(cs.ChallengeTeamMemberInfo.DeserializeLengthDelimited(stream, member));
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CSGetChallengeTeamMemberInfoRes DeserializeLength(Stream stream, int length, CSGetChallengeTeamMemberInfoRes instance)
        {
            if (instance.ChallengeTeamMemberInfo == null)
                instance.ChallengeTeamMemberInfo = new List<ChallengeTeamMemberInfo>();
            // The length comes from the caller; the bounds and end-of-stream checks are the same
            // as in the length-delimited form.
            long num = (long) ((ulong) ((long) length + stream.Position));
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                        break;
                    throw new ProtocolBufferException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.RetCode = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                            var member = instance.GetFreeChallengeTeamMemberInfoElement();
                        instance.ChallengeTeamMemberInfo.Add(cs.ChallengeTeamMemberInfo.DeserializeLengthDelimited(stream, member));
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

		public static void Serialize(Stream stream, CSGetChallengeTeamMemberInfoRes instance)
		{
            // One scratch stream is popped and reused for every entry.
            // ChallengeTeamMemberInfo.Serialize pops from its own class's stack, so the nested
            // call never takes this stream.
            if (stack == null) stack = new ThreadUnsafeStack();
            var msTemp = stack.Pop();
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.RetCode);
			if (instance.ChallengeTeamMemberInfo != null)
			{
				foreach ( var challengeTeamMemberInfo in instance.ChallengeTeamMemberInfo)
				{
					// A length-delimited field needs its size before its bytes, so each entry is
					// first written to the scratch stream, which SetLength(0) resets. Then the
					// length and the bytes follow. For example, a 20-byte entry produces 18, 20,
					// then the 20 bytes.
					stream.WriteByte(18);
                    msTemp.SetLength(0);
					cs.ChallengeTeamMemberInfo.Serialize(msTemp, challengeTeamMemberInfo);
                    var msTempLength = (uint)msTemp.Length;
                    ProtocolParser.WriteUInt32(stream, msTempLength);
                    msTemp.WriteTo(stream);
				}
			}
            // Pushing the stream back lets the next Serialize call on this thread reuse it.
            stack.Push(msTemp);
        }

		public static byte[] SerializeToBytes(CSGetChallengeTeamMemberInfoRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// SerializeToBytes builds the body in a separate stream so its byte count is known before
		/// the varint prefix is written.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CSGetChallengeTeamMemberInfoRes instance)
		{
			var bytes = CSGetChallengeTeamMemberInfoRes.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}
	}
}
