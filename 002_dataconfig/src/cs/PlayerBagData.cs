/*
 * Combines one BagInfo with lists of Equip, Good and SelectGoods records and converts them to and
 * from protocol buffers wire format, using field 1 for BagInfo and fields 2 to 4 for the lists,
 * all length-delimited. Each list has its own pool of 50 prebuilt elements that decoding draws
 * from and Clear refills, while BagInfo is created on first decode and afterwards decoded into in
 * place. Serialize refuses an instance without a BagInfo and stages each nested message in a
 * per-thread scratch stream so its length can precede its bytes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace cs
{	

	
	/// <summary>
	/// Auto-generated from proto file
	/// </summary>
	public class PlayerBagData
	{	/// <summary>
		/// Gets or sets the BagInfo field value
		/// </summary>
		public BagInfo BagInfo { get; set; }
		public List<Equip> EquipList { get; set; }
		public List<Good> GoodList { get; set; }
		public List<SelectGoods> TmpBagList { get; set; }

		/// <summary>
		/// BagInfo stays null here; it appears only when decoding meets field 1 or a caller assigns
		/// it, and Serialize throws until then.
		/// </summary>
		public PlayerBagData()
		{
			EquipList = new List<Equip>();
			GoodList = new List<Good>();
			TmpBagList = new List<SelectGoods>();
			InitAllCacheList();
			this.Clear();
		}

        /// <summary>
        /// Sets all fields to their default values
        /// </summary>
		public void Clear()
		{
			// BagInfo is cleared in place, returning its records to its own pool, rather than set
			// to null, so a cleared instance can still be serialized.
			if(BagInfo != null)
				BagInfo.Clear();
			// Each element is reset and put back in its list's pool before the list is emptied; a
			// pool can grow past 50 when decoding had to allocate extra elements.
			if (EquipList != null)
			{
				for (int i = 0; i < this.EquipList.Count; ++i)
				{
					this.EquipList[i].Clear();
					this.ReturnEquipListElement(this.EquipList[i]);
				}
				this.EquipList.Clear();
			}
			if (GoodList != null)
			{
				for (int i = 0; i < this.GoodList.Count; ++i)
				{
					this.GoodList[i].Clear();
					this.ReturnGoodListElement(this.GoodList[i]);
				}
				this.GoodList.Clear();
			}
			if (TmpBagList != null)
			{
				for (int i = 0; i < this.TmpBagList.Count; ++i)
				{
					this.TmpBagList[i].Clear();
					this.ReturnTmpBagListElement(this.TmpBagList[i]);
				}
				this.TmpBagList.Clear();
			}
		}
				
		/// <summary>
		/// Three independent pools, one per list type, each refilled with 50 new objects by
		/// InitAllCacheList.
		/// </summary>
		public List<Equip> EquipListCacheList = new List<Equip>(50);
		public List<Good> GoodListCacheList = new List<Good>(50);
		public List<SelectGoods> TmpBagListCacheList = new List<SelectGoods>(50);
		public void InitAllCacheList()
		{
			EquipListCacheList.Clear();
			for (int i = 0; i < 50; ++i)
			{
				EquipListCacheList.Add(new Equip());
			}

			GoodListCacheList.Clear();
			for (int i = 0; i < 50; ++i)
			{
				GoodListCacheList.Add(new Good());
			}

			TmpBagListCacheList.Clear();
			for (int i = 0; i < 50; ++i)
			{
				TmpBagListCacheList.Add(new SelectGoods());
			}


		}
		
		/// <summary>
		/// Hands out the first spare Equip, shifting the rest down, or a new one when the pool is
		/// empty, so the caller always gets an object.
		/// </summary>
		public Equip GetFreeEquipListElement()
		{
			Equip element = null;
			if (EquipListCacheList.Count > 0)
			{
				element = EquipListCacheList[0];
				EquipListCacheList.RemoveAt(0);
			}
			else
			{
				element = new Equip();
			}
			return element;
		}
		
		/// <summary>
		/// The reference search stops an object already pooled from being added twice, which would
		/// let two list slots later share one Equip; an accepted element is cleared first.
		/// </summary>
		public void ReturnEquipListElement(Equip element)
		{
			bool hasReturned = false;
			for (int i = 0; i < this.EquipListCacheList.Count; ++i)
			{
				if (this.EquipListCacheList[i] == element)
				{
					hasReturned = true;
					break;
				}
			}
			if (!hasReturned)
			{
				element.Clear();
				this.EquipListCacheList.Add(element);
			}
		}
			
		/// <summary>
		/// Same take-first-or-allocate rule as GetFreeEquipListElement, for the Good pool.
		/// </summary>
		public Good GetFreeGoodListElement()
		{
			Good element = null;
			if (GoodListCacheList.Count > 0)
			{
				element = GoodListCacheList[0];
				GoodListCacheList.RemoveAt(0);
			}
			else
			{
				element = new Good();
			}
			return element;
		}
		
		public void ReturnGoodListElement(Good element)
		{
			bool hasReturned = false;
			for (int i = 0; i < this.GoodListCacheList.Count; ++i)
			{
				if (this.GoodListCacheList[i] == element)
				{
					hasReturned = true;
					break;
				}
			}
			if (!hasReturned)
			{
				element.Clear();
				this.GoodListCacheList.Add(element);
			}
		}
			
		public SelectGoods GetFreeTmpBagListElement()
		{
			SelectGoods element = null;
			if (TmpBagListCacheList.Count > 0)
			{
				element = TmpBagListCacheList[0];
				TmpBagListCacheList.RemoveAt(0);
			}
			else
			{
				element = new SelectGoods();
			}
			return element;
		}
		
		public void ReturnTmpBagListElement(SelectGoods element)
		{
			bool hasReturned = false;
			for (int i = 0; i < this.TmpBagListCacheList.Count; ++i)
			{
				if (this.TmpBagListCacheList[i] == element)
				{
					hasReturned = true;
					break;
				}
			}
			if (!hasReturned)
			{
				element.Clear();
				this.TmpBagListCacheList.Add(element);
			}
		}
			

		/// <summary>
		/// Only the thread that initializes the class gets this stack from the initializer;
		/// Serialize creates one when it finds null.
		/// </summary>
		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();

		public static PlayerBagData Deserialize (Stream stream)
		{
			PlayerBagData instance = new PlayerBagData();
			Deserialize(stream, instance);
			return instance;
		}


		public static PlayerBagData DeserializeLengthDelimited (Stream stream)
		{
			PlayerBagData instance = new PlayerBagData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static PlayerBagData DeserializeLength (Stream stream, int length)
		{
			PlayerBagData instance = new PlayerBagData();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static PlayerBagData Deserialize (byte[] buffer)
		{
			PlayerBagData instance = new PlayerBagData();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static PlayerBagData Deserialize (byte[] buffer, PlayerBagData instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until end of stream and appends to the existing lists, so decoding into a reused
		/// instance without Clear extends them; the null checks cover callers that set a list
		/// property to null.
		/// </summary>
		public static PlayerBagData Deserialize(Stream stream, PlayerBagData instance)
		{
			if(instance.EquipList == null)
				instance.EquipList = new List<Equip>();
			if(instance.GoodList == null)
				instance.GoodList = new List<Good>();
			if(instance.TmpBagList == null)
				instance.TmpBagList = new List<SelectGoods>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				// Key bytes are (field << 3) | 2, wire type 2 being length-delimited, so 10, 18,
				// 26 and 34 are fields 1 to 4.
				switch (keyByte)
				{
					case 10:
						// A repeated field 1 is decoded into the existing BagInfo, so its records
						// accumulate instead of replacing the earlier ones.
						if (instance.BagInfo == null)
							instance.BagInfo = BagInfo.DeserializeLengthDelimited(stream);
						else
							BagInfo.DeserializeLengthDelimited(stream, instance.BagInfo);
						continue;
					case 18:
						var equipList = instance.GetFreeEquipListElement();

						instance.EquipList.Add(Equip.DeserializeLengthDelimited(stream, equipList));
						continue;
					case 26:
						var goodList = instance.GetFreeGoodListElement();

						instance.GoodList.Add(Good.DeserializeLengthDelimited(stream, goodList));
						continue;
					case 34:
						var tmpBagList = instance.GetFreeTmpBagListElement();

						instance.TmpBagList.Add(SelectGoods.DeserializeLengthDelimited(stream, tmpBagList));
						continue;
				}
				
				// Unknown keys are read in full from their first byte and their values skipped by
				// wire type; field 0 is rejected because valid keys never use it.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static PlayerBagData DeserializeLengthDelimited(Stream stream, PlayerBagData instance)
		{
			if(instance.EquipList == null)
				instance.EquipList = new List<Equip>();
			if(instance.GoodList == null)
				instance.GoodList = new List<Good>();
			if(instance.TmpBagList == null)
				instance.TmpBagList = new List<SelectGoods>();
			// The prefix becomes an absolute end, e.g. a prefix of 40 read when Position reaches 5
			// gives 45; nested reads must land exactly there or ProtocolBufferException is thrown,
			// and a stream ending early throws EndOfStreamException.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				if (stream.Position >= length)
				{
if (stream.Position == length)
					{
						break;
					}
					else
					{
						throw new ProtocolBufferException("Read past max limit");
					}
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 10:
						if (instance.BagInfo == null)
							instance.BagInfo = BagInfo.DeserializeLengthDelimited(stream);
						else
							BagInfo.DeserializeLengthDelimited(stream, instance.BagInfo);
						continue;
					case 18:
						var equipList = instance.GetFreeEquipListElement();

						instance.EquipList.Add(Equip.DeserializeLengthDelimited(stream, equipList));
						continue;
					case 26:
						var goodList = instance.GetFreeGoodListElement();

						instance.GoodList.Add(Good.DeserializeLengthDelimited(stream, goodList));
						continue;
					case 34:
						var tmpBagList = instance.GetFreeTmpBagListElement();

						instance.TmpBagList.Add(SelectGoods.DeserializeLengthDelimited(stream, tmpBagList));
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
		
		public static PlayerBagData DeserializeLength(Stream stream, int length, PlayerBagData instance)
		{
			if(instance.EquipList == null)
				instance.EquipList = new List<Equip>();
			if(instance.GoodList == null)
				instance.GoodList = new List<Good>();
			if(instance.TmpBagList == null)
				instance.TmpBagList = new List<SelectGoods>();
			// The end comes from the caller's byte count rather than a prefix, with the same
			// exact-end checks.
			long limit = stream.Position + (long)length;
			while (true)
			{
				if (stream.Position >= limit)
				{
if (stream.Position == limit)
					{
						break;
					}
					else
					{
						throw new ProtocolBufferException("Read past max limit");
					}
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 10:
						if (instance.BagInfo == null)
							instance.BagInfo = BagInfo.DeserializeLengthDelimited(stream);
						else
							BagInfo.DeserializeLengthDelimited(stream, instance.BagInfo);
						continue;
					case 18:
						var equipList = instance.GetFreeEquipListElement();

						instance.EquipList.Add(Equip.DeserializeLengthDelimited(stream, equipList));
						continue;
					case 26:
						var goodList = instance.GetFreeGoodListElement();

						instance.GoodList.Add(Good.DeserializeLengthDelimited(stream, goodList));
						continue;
					case 34:
						var tmpBagList = instance.GetFreeTmpBagListElement();

						instance.TmpBagList.Add(SelectGoods.DeserializeLengthDelimited(stream, tmpBagList));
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
		/// Fields are written in order 1 to 4; one scratch stream serves every nested message
		/// because each is copied out with WriteTo before SetLength(0) resets it for the next.
		/// </summary>
		public static void Serialize(Stream stream, PlayerBagData instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var msField1 = stack.Pop();
			// BagInfo is required, so a null one throws instead of being left out, while null
			// lists below are simply skipped.
			if (instance.BagInfo == null)
				throw new ProtocolBufferException("BagInfo is required by the proto specification.");
			stream.WriteByte(10);
			msField1.SetLength(0);
			BagInfo.Serialize(msField1, instance.BagInfo);
			uint length1 = (uint)msField1.Length;
			// The prefix is the nested message's byte count; a BagInfo with no records serializes
			// to zero bytes, giving just the two bytes 10 and 0.
			ProtocolParser.WriteUInt32(stream, length1);
			msField1.WriteTo(stream);
			if (instance.EquipList != null)
			{
				foreach (var element1 in instance.EquipList)
				{
					stream.WriteByte(18);

					msField1.SetLength(0);
					Equip.Serialize(msField1, element1);

					uint length2 = (uint)msField1.Length;
					ProtocolParser.WriteUInt32(stream, length2);
					msField1.WriteTo(stream);
				}
			}
			if (instance.GoodList != null)
			{
				foreach (var element1 in instance.GoodList)
				{
					stream.WriteByte(26);

					msField1.SetLength(0);
					Good.Serialize(msField1, element1);

					uint length3 = (uint)msField1.Length;
					ProtocolParser.WriteUInt32(stream, length3);
					msField1.WriteTo(stream);
				}
			}
			if (instance.TmpBagList != null)
			{
				foreach (var element1 in instance.TmpBagList)
				{
					stream.WriteByte(34);

					msField1.SetLength(0);
					SelectGoods.Serialize(msField1, element1);

					uint length4 = (uint)msField1.Length;
					ProtocolParser.WriteUInt32(stream, length4);
					msField1.WriteTo(stream);
				}
			}

			// Returning the scratch stream lets the next Serialize on this thread reuse its
			// buffer.
			stack.Push(msField1);
		}

		public static byte[] SerializeToBytes(PlayerBagData instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Rendering to an array first gives the exact byte count for the varint prefix that
		/// DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, PlayerBagData instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
    }

}
