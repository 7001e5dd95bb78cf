/*
 * Holds two repeated MyUint64 lists, two unsigned counters, a signed int field and an optional
 * nested MyUint64, and converts them to and from protocol buffer wire format. Each instance keeps
 * two pools of 50 reusable MyUint64 objects, one per list. Deserialization appends pooled objects
 * to the lists and Clear hands them back, so a cleared instance can be refilled without allocating
 * until a list outgrows its pool. The three Deserialize forms share one field switch and differ
 * only in where they stop. Serialize writes each nested value through a scratch stream so its
 * length can precede it.
 */
using System.Collections.Generic;
using System;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class RefreshShanComptFightInfo
	{
        /// <summary>
        /// Spare objects for the two lists, 50 each from InitAllCacheList. Every instance built
        /// allocates these 100 objects, including each of the 50 held in a notify's pool.
        /// </summary>
        public List<MyUint64> DiePlayerListCacheList = new List<MyUint64>(50);
        public List<MyUint64> DieBeastListCacheList = new List<MyUint64>(50);
        /// <summary>
        /// Both lists and both pools exist before Clear runs, so Clear only resets values here.
        /// ChallengeTeamID stays null until it is read or set.
        /// </summary>
        public RefreshShanComptFightInfo()
        {
			DiePlayerList = new List<MyUint64>();
			DieBeastList = new List<MyUint64>();
			InitAllCacheList();
			Clear();
        }
		public List<MyUint64> DiePlayerList
        {get;set;}
		public List<MyUint64> DieBeastList
        {get;set;}
		public ulong TotalDamage
        {get;set;}
		public int FightResult
        {get;set;}
		public MyUint64 ChallengeTeamID
        {get;set;}
		public uint KillBeastNum
        {get;set;}
		/// <summary>
		/// List entries are cleared and returned to their own pool before each list is emptied, so
		/// references to them must not be kept across Clear. Scalars drop to 0. ChallengeTeamID is
		/// cleared in place, not nulled, so Serialize still writes it afterwards.
		/// </summary>
		public void Clear()
		{
			if (DiePlayerList != null)
			{
                for (int i=0; i<DiePlayerList.Count; ++i)
                {
                    DiePlayerList[i].Clear();
                    ReturnDiePlayerListElement(DiePlayerList[i]);
                }
				DiePlayerList.Clear();
			}
			if (DieBeastList != null)
			{
                for (int i=0; i<DieBeastList.Count; ++i)
                {
                    DieBeastList[i].Clear();
                    ReturnDieBeastListElement(DieBeastList[i]);
                }
				DieBeastList.Clear();
			}
			TotalDamage = (ulong)0UL;
			FightResult = (int)0;
			if (ChallengeTeamID != null)
			{
				ChallengeTeamID.Clear();
			}
			KillBeastNum = (uint)0;
		}

        /// <summary>
        /// Discards any pooled objects and refills each pool with exactly 50 new ones.
        /// </summary>
        public void InitAllCacheList()
        {
            DiePlayerListCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                DiePlayerListCacheList.Add(new MyUint64());
            }
            DieBeastListCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                DieBeastListCacheList.Add(new MyUint64());
            }
        }

        /// <summary>
        /// Takes from the front of the player pool, or allocates when it is empty. The beast pool's
        /// pair of methods below works the same way.
        /// </summary>
        public MyUint64 GetFreeDiePlayerListElement()
        {
            MyUint64 element = null;
                    if (DiePlayerListCacheList.Count > 0)
            {
                element = DiePlayerListCacheList[0];
                DiePlayerListCacheList.RemoveAt(0);
            }
            else
            {
                element = new MyUint64();
            }

            return element;
        }

        /// <summary>
        /// The reference scan stops one object from entering the pool twice. A new one is cleared
        /// and added to the back, so it comes out of the pool cleared.
        /// </summary>
        public void ReturnDiePlayerListElement(MyUint64 element)
        {
            bool hasFind = false;
            for (int i=0; i<DiePlayerListCacheList.Count; ++i)
            {
                if (DiePlayerListCacheList[i] == element)
                {
                    hasFind = true;
                    break;
                }
            }
            if (hasFind == false)
            {
                element.Clear();
                DiePlayerListCacheList.Add(element);
            }
        }


        public MyUint64 GetFreeDieBeastListElement()
        {
            MyUint64 element = null;
                    if (DieBeastListCacheList.Count > 0)
            {
                element = DieBeastListCacheList[0];
                DieBeastListCacheList.RemoveAt(0);
            }
            else
            {
                element = new MyUint64();
            }

            return element;
        }

        public void ReturnDieBeastListElement(MyUint64 element)
        {
            bool hasFind = false;
            for (int i=0; i<DieBeastListCacheList.Count; ++i)
            {
                if (DieBeastListCacheList[i] == element)
                {
                    hasFind = true;
                    break;
                }
            }
            if (hasFind == false)
            {
                element.Clear();
                DieBeastListCacheList.Add(element);
            }
        }

		/// <summary>
		/// ThreadStatic gives each thread its own stack, but the initializer runs on only one
		/// thread. Other threads see null until Serialize creates one.
		/// </summary>
		[System.ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();

		/// <summary>
		/// Each of these overloads builds a new instance, with both 50-object pools, and fills it
		/// through the overload that takes an instance.
		/// </summary>
		public static RefreshShanComptFightInfo Deserialize(System.IO.Stream stream)
		{
			RefreshShanComptFightInfo instance = new RefreshShanComptFightInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static RefreshShanComptFightInfo DeserializeLengthDelimited(System.IO.Stream stream)
		{
			RefreshShanComptFightInfo instance = new RefreshShanComptFightInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static RefreshShanComptFightInfo DeserializeLength(System.IO.Stream stream, int length)
		{
			RefreshShanComptFightInfo instance = new RefreshShanComptFightInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static RefreshShanComptFightInfo Deserialize(byte[] buffer)
		{
			RefreshShanComptFightInfo instance = new RefreshShanComptFightInfo();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static RefreshShanComptFightInfo Deserialize(byte[] buffer, RefreshShanComptFightInfo instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until end of stream, merging into the given instance. List entries are appended,
		/// so a reused instance needs Clear first or its old entries remain.
		/// </summary>
		public static RefreshShanComptFightInfo Deserialize(System.IO.Stream stream, RefreshShanComptFightInfo instance)
		{
		    if(instance.DiePlayerList == null)
                instance.DiePlayerList = new List<MyUint64>();
		    if(instance.DieBeastList == null)
                instance.DieBeastList = new List<MyUint64>();
            while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Other keys are decoded fully and skipped, including a known field number
					// with an unexpected wire type. Field 0 is never valid.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								
					    ProtocolParser.SkipKey(stream, key);
						continue;
					// 10 and 18 are fields 1 and 2 with wire type 2. Each occurrence appends one
					// length-delimited MyUint64, read into a pooled object.
					case 10:
                        MyUint64 DiePlayerListTempFreeElement = instance.GetFreeDiePlayerListElement();
						instance.DiePlayerList.Add(MyUint64.DeserializeLengthDelimited(stream, DiePlayerListTempFreeElement));
						continue;
					case 18:
                        MyUint64 DieBeastListTempFreeElement = instance.GetFreeDieBeastListElement();
						instance.DieBeastList.Add(MyUint64.DeserializeLengthDelimited(stream, DieBeastListTempFreeElement));
						continue;
					// 24 is field 3 as a varint, (3 << 3) | 0.
					case 24:
					{
						instance.TotalDamage = ProtocolParser.ReadUInt64(stream);
						continue;
					}
					// 32 is field 4 as a varint. Serialize sign-extends a negative FightResult to
					// 64 bits, and this cast keeps the low 32 bits. So -1 travels as
					// 0xFFFFFFFFFFFFFFFF and comes back as -1.
					case 32:
					{
						instance.FightResult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					// 42 is field 5, wire type 2. It is merged into an existing ChallengeTeamID,
					// or a new one is created.
					case 42:
					{
                        if (instance.ChallengeTeamID == null)
						    instance.ChallengeTeamID = MyUint64.DeserializeLengthDelimited(stream);
                        else
						    MyUint64.DeserializeLengthDelimited(stream, instance.ChallengeTeamID);
						continue;
					}
					// 48 is field 6 as a varint.
					case 48:
					{
						instance.KillBeastNum = ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				
			}
			
			
			return instance;
		}
		
		
		/// <summary>
		/// Stops at the varint prefix plus the position after reading it. Truncated data throws
		/// EndOfStreamException, and a field that runs past the limit throws
		/// ProtocolBufferException.
		/// </summary>
		public static RefreshShanComptFightInfo DeserializeLengthDelimited(System.IO.Stream stream, RefreshShanComptFightInfo instance)
		{
		    if(instance.DiePlayerList == null)
                instance.DiePlayerList = new List<MyUint64>();
		    if(instance.DieBeastList == null)
                instance.DieBeastList = new List<MyUint64>();
            long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								
					    ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
                        MyUint64 DiePlayerListTempFreeElement = instance.GetFreeDiePlayerListElement();
						instance.DiePlayerList.Add(MyUint64.DeserializeLengthDelimited(stream, DiePlayerListTempFreeElement));
						continue;
					case 18:
                        MyUint64 DieBeastListTempFreeElement = instance.GetFreeDieBeastListElement();
						instance.DieBeastList.Add(MyUint64.DeserializeLengthDelimited(stream, DieBeastListTempFreeElement));
						continue;
					case 24:
					{
						instance.TotalDamage = ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 32:
					{
						instance.FightResult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 42:
					{
                        if (instance.ChallengeTeamID == null)
						    instance.ChallengeTeamID = MyUint64.DeserializeLengthDelimited(stream);
                        else
						    MyUint64.DeserializeLengthDelimited(stream, instance.ChallengeTeamID);
						continue;
					}
					case 48:
					{
						instance.KillBeastNum = ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				
			}
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		
		/// <summary>
		/// Same loop, with the byte count given by the caller instead of read from a prefix.
		/// </summary>
		public static RefreshShanComptFightInfo DeserializeLength(System.IO.Stream stream, int length, RefreshShanComptFightInfo instance)
		{
		    if(instance.DiePlayerList == null)
                instance.DiePlayerList = new List<MyUint64>();
		    if(instance.DieBeastList == null)
                instance.DieBeastList = new List<MyUint64>();
            long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								
					    ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
                        MyUint64 DiePlayerListTempFreeElement = instance.GetFreeDiePlayerListElement();
						instance.DiePlayerList.Add(MyUint64.DeserializeLengthDelimited(stream, DiePlayerListTempFreeElement));
						continue;
					case 18:
                        MyUint64 DieBeastListTempFreeElement = instance.GetFreeDieBeastListElement();
						instance.DieBeastList.Add(MyUint64.DeserializeLengthDelimited(stream, DieBeastListTempFreeElement));
						continue;
					case 24:
					{
						instance.TotalDamage = ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 32:
					{
						instance.FightResult = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 42:
					{
                        if (instance.ChallengeTeamID == null)
						    instance.ChallengeTeamID = MyUint64.DeserializeLengthDelimited(stream);
                        else
						    MyUint64.DeserializeLengthDelimited(stream, instance.ChallengeTeamID);
						continue;
					}
					case 48:
					{
						instance.KillBeastNum = ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				
			}
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			
			return instance;
		}
		
		/// <summary>
		/// Writes fields 1 to 6 in order. Each nested MyUint64 is first encoded into the scratch
		/// stream, reset by SetLength(0), so its varint length can be written ahead of it.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, RefreshShanComptFightInfo instance)
		{
		    if (stack == null) stack = new ThreadUnsafeStack();
		    var msInstance = stack.Pop();
			if (instance.DiePlayerList != null)
			{
                for (int i=0; i<instance.DiePlayerList.Count; ++i)
				{
					stream.WriteByte(0xa);
					msInstance.SetLength(0);
					MyUint64.Serialize(msInstance, instance.DiePlayerList[i]);
					uint length = (uint)msInstance.Length;
					ProtocolParser.WriteUInt32(stream, length);
					msInstance.WriteTo(stream);
				}
			}
			if (instance.DieBeastList != null)
			{
                for (int i=0; i<instance.DieBeastList.Count; ++i)
				{
					stream.WriteByte(0x12);
					msInstance.SetLength(0);
					MyUint64.Serialize(msInstance, instance.DieBeastList[i]);
					uint length = (uint)msInstance.Length;
					ProtocolParser.WriteUInt32(stream, length);
					msInstance.WriteTo(stream);
				}
			}

            // The three scalars are written even when 0. A cleared instance still emits tags 0x18,
            // 0x20 and 0x30, each followed by a single zero byte.
            stream.WriteByte(0x18);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.TotalDamage);

            stream.WriteByte(0x20);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.FightResult);

            // Field 5 is the only optional field on output. It is written just when
            // ChallengeTeamID is non-null.
            if (instance.ChallengeTeamID != null)
            {
                stream.WriteByte(0x2a);
                msInstance.SetLength(0);
                MyUint64.Serialize(msInstance, instance.ChallengeTeamID);
                uint lengthChallengeTeamID = (uint)msInstance.Length;
                ProtocolParser.WriteUInt32(stream, lengthChallengeTeamID);
                msInstance.WriteTo(stream);
            }


            stream.WriteByte(0x30);
            ProtocolParser.WriteUInt32(stream, (uint)instance.KillBeastNum);
            // Gives the scratch stream back for reuse on this thread.
            stack.Push(msInstance);
        }
		
		/// <summary>
		/// Encodes into a fresh MemoryStream and returns a copy of its bytes.
		/// </summary>
		public static byte[] SerializeToBytes(RefreshShanComptFightInfo instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		
		/// <summary>
		/// Writes the varint byte count and then the message, the layout DeserializeLengthDelimited
		/// reads back.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, RefreshShanComptFightInfo instance)
		{
			byte[] protobufMessageByte = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobufMessageByte.Length);
			
			stream.Write(protobufMessageByte, 0, protobufMessageByte.Length);
		}
		
		
	}
	
}
