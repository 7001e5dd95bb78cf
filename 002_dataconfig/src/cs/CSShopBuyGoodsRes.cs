/*
 * Holds the result of a purchase, made of a return code, a currency type and remaining amount, and
 * a repeated list of remaining goods counts, and converts it to and from the protocol buffer wire
 * format. The three scalar fields are written every time. The list is written as one key and value
 * per element and read back by appending each occurrence. Deserializing into an existing instance
 * clears neither the scalars nor the list, so a reused instance should be cleared first or its
 * counts accumulate.
 */
#pragma warning disable
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace cs
{
	public class CSShopBuyGoodsRes
	{
		public CSShopBuyGoodsRes()
		{
			// The list is created before Clear so that Clear finds it non-null and only empties
			// it; Clear never replaces the list object.
			RemainGoodsNum = new List<uint>();

			this.Clear();
		}
		#region Properties
		
		/// <summary>
		/// 返回码,使用protocol.ErrorCode里面的定义
		/// </summary>
		public int RetCode { get; set; }
		/// <summary>
		/// 扣除的货币类型
		/// </summary>
		public int RemainMoneyType { get; set; }
		/// <summary>
		/// 扣除货币剩余数量
		/// </summary>
		public uint RemainMoneyValue { get; set; }
		/// <summary>
		/// 相关商品剩余数量列表
		/// </summary>
		public List<uint> RemainGoodsNum { get; set; }
		/// <summary>
		/// 清理
		/// </summary>
		public void Clear()
		{
			this.RetCode = default(int);
			this.RemainMoneyType = default(int);
			this.RemainMoneyValue = default(uint);
			// Clear elements of RemainGoodsNum
			if (null != this.RemainGoodsNum)
			{
				this.RemainGoodsNum.Clear();
			}
		}
		#endregion
		public static CSShopBuyGoodsRes Deserialize(Stream stream)
		{
			CSShopBuyGoodsRes instance = new CSShopBuyGoodsRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSShopBuyGoodsRes DeserializeLengthDelimited(Stream stream)
		{
			CSShopBuyGoodsRes instance = new CSShopBuyGoodsRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSShopBuyGoodsRes DeserializeLength(Stream stream, int length)
		{
			CSShopBuyGoodsRes instance = new CSShopBuyGoodsRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSShopBuyGoodsRes Deserialize(byte[] buffer)
		{
			CSShopBuyGoodsRes instance = new CSShopBuyGoodsRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSShopBuyGoodsRes Deserialize(byte[] buffer, CSShopBuyGoodsRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSShopBuyGoodsRes Deserialize(Stream stream, CSShopBuyGoodsRes instance)
		{
			
			// A caller may have set the list to null, so it is recreated here to let the field 4
			// case append to it.
			if (instance.RemainGoodsNum == null)
				instance.RemainGoodsNum = new List<uint>();

			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;


				switch (keyByte)
				{
					// Signed fields travel as 64-bit varints and are cut back to 32 bits. RetCode
					// -1 is written as ten bytes encoding 0xFFFFFFFFFFFFFFFF, and the cast to int
					// turns that back into -1.
					case 8: {instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
					break;}
					case 16: {instance.RemainMoneyType = (int)ProtocolParser.ReadUInt64(stream);
					break;}
					// Key 24 is field 3 as a varint. The field is unsigned, so the 32-bit reader
					// is used without a cast.
					case 24: {instance.RemainMoneyValue = ProtocolParser.ReadUInt32(stream);
					break;}
					// Each key 32 (field 4, varint) adds one entry, so stream order becomes list
					// order and duplicates are kept. Only the unpacked form is read: the packed
					// key for this field, 34, reaches the default branch and is skipped.
					case 32: {instance.RemainGoodsNum.Add(ProtocolParser.ReadUInt32(stream));
					break;}
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

			return instance;
		}

		public static CSShopBuyGoodsRes DeserializeLengthDelimited(Stream stream, CSShopBuyGoodsRes instance)
		{

			if (instance.RemainGoodsNum == null)
				instance.RemainGoodsNum = new List<uint>();
			// The uint32 prefix is widened to long before Position is added. A prefix of 10 read
			// at offset 5 leaves Position at 6 and gives an end of 16.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();


				switch (keyByte)
				{
					case 8: {instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
					continue;}
					case 16: {instance.RemainMoneyType = (int)ProtocolParser.ReadUInt64(stream);
					continue;}
					case 24: {instance.RemainMoneyValue = ProtocolParser.ReadUInt32(stream);
					continue;}
					case 32: {instance.RemainGoodsNum.Add(ProtocolParser.ReadUInt32(stream));
					continue;}
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");

			return instance;
		}

		public static CSShopBuyGoodsRes DeserializeLength(Stream stream, int length, CSShopBuyGoodsRes instance)
		{

			if (instance.RemainGoodsNum == null)
				instance.RemainGoodsNum = new List<uint>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();


				switch (keyByte)
				{
					case 8: {instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
					continue;}
					case 16: {instance.RemainMoneyType = (int)ProtocolParser.ReadUInt64(stream);
					continue;}
					case 24: {instance.RemainMoneyValue = ProtocolParser.ReadUInt32(stream);
					continue;}
					case 32: {instance.RemainGoodsNum.Add(ProtocolParser.ReadUInt32(stream));
					continue;}
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// Position can end beyond the limit when the last value crosses it, and that case
			// throws instead of returning a partly read instance.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");

			return instance;
		}
		
		public static void Serialize(Stream stream, CSShopBuyGoodsRes instance)
		{
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var msField = stack.Pop();
			
			stream.WriteByte(8);
			// The cast to ulong sign-extends, so a negative RetCode or RemainMoneyType always
			// costs ten bytes, while 0 costs one byte.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RemainMoneyType);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.RemainMoneyValue);
			// A null list and an empty list both write nothing, so either one reads back as an
			// empty list.
			if (instance.RemainGoodsNum != null)
				foreach (var instanceRemainGoodsNum in instance.RemainGoodsNum)
				{	stream.WriteByte(32);
					ProtocolParser.WriteUInt32(stream, instanceRemainGoodsNum);
				}

			stack.Push(msField);
		}
		[ThreadStatic] static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();


		public static byte[] SerializeToBytes(CSShopBuyGoodsRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CSShopBuyGoodsRes instance)
		{
			// The body is serialized to a buffer first so that its length can be written as a
			// varint prefix ahead of it.
			byte[] buffer = CSShopBuyGoodsRes.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
#pragma warning restore
