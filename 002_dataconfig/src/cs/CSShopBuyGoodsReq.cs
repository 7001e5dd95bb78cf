/*
 * Holds a purchase request made of a goods id and a count, and converts it to and from the
 * protocol buffer wire format. GoodsNum defaults to 1: the constructor sets it, and every
 * Stream-based deserializer resets it to 1 before reading, so input without field 2 yields a count
 * of 1. Serialize always writes both fields, so a count of 1 survives a round trip even though the
 * reader would supply it anyway.
 */
#pragma warning disable
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
	public class CSShopBuyGoodsReq
	{
		public CSShopBuyGoodsReq()
		{
			// This is set before Clear, and Clear resets only GoodsID, so a new instance starts
			// with GoodsID 0 and GoodsNum 1, and Clear never changes the count.
			GoodsNum = 1U;

			this.Clear();
		}
		#region Properties
		
		/// <summary>
		///  商品id
		/// </summary>
		public uint GoodsID { get; set; }
		public uint GoodsNum { get; set; }
		/// <summary>
		/// 清理
		/// </summary>
		public void Clear()
		{
			this.GoodsID = default(uint);
		}
		#endregion
		public static CSShopBuyGoodsReq Deserialize(Stream stream)
		{
			CSShopBuyGoodsReq instance = new CSShopBuyGoodsReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSShopBuyGoodsReq DeserializeLengthDelimited(Stream stream)
		{
			CSShopBuyGoodsReq instance = new CSShopBuyGoodsReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSShopBuyGoodsReq DeserializeLength(Stream stream, int length)
		{
			CSShopBuyGoodsReq instance = new CSShopBuyGoodsReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSShopBuyGoodsReq Deserialize(byte[] buffer)
		{
			CSShopBuyGoodsReq instance = new CSShopBuyGoodsReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSShopBuyGoodsReq Deserialize(byte[] buffer, CSShopBuyGoodsReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSShopBuyGoodsReq Deserialize(Stream stream, CSShopBuyGoodsReq instance)
		{
			// The count is reset so that a reused instance does not carry an earlier count into a
			// message that omits field 2. GoodsID is not reset, so it keeps its old value when
			// field 1 is absent.
			instance.GoodsNum = 1U;
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;


				// 8 is field 1 and 16 is field 2, both varints (field << 3 | 0). The default
				// branch decodes any other key, rejects field 0, and skips the rest.
				switch (keyByte)
				{
					case 8: {instance.GoodsID = ProtocolParser.ReadUInt32(stream);
					break;}
					case 16: {instance.GoodsNum = ProtocolParser.ReadUInt32(stream);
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

		public static CSShopBuyGoodsReq DeserializeLengthDelimited(Stream stream, CSShopBuyGoodsReq instance)
		{
			instance.GoodsNum = 1U;
			// The end position is the prefix value plus Position after the prefix. A field that
			// crosses it fails the mismatch check after the loop.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();


				switch (keyByte)
				{
					case 8: {instance.GoodsID = ProtocolParser.ReadUInt32(stream);
					continue;}
					case 16: {instance.GoodsNum = ProtocolParser.ReadUInt32(stream);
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

		public static CSShopBuyGoodsReq DeserializeLength(Stream stream, int length, CSShopBuyGoodsReq instance)
		{
			instance.GoodsNum = 1U;
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				// Running out of stream before the caller's byte count is reached throws here,
				// unlike the unbounded Deserialize, which simply stops at the end of the stream.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();


				switch (keyByte)
				{
					case 8: {instance.GoodsID = ProtocolParser.ReadUInt32(stream);
					continue;}
					case 16: {instance.GoodsNum = ProtocolParser.ReadUInt32(stream);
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
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");

			return instance;
		}
		
		public static void Serialize(Stream stream, CSShopBuyGoodsReq instance)
		{
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var msField = stack.Pop();
			
			// Both keys are always emitted, so GoodsID 7 with GoodsNum 1 serializes as 08 07 10
			// 01.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.GoodsID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.GoodsNum);

			stack.Push(msField);
		}
		[ThreadStatic] static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();


		public static byte[] SerializeToBytes(CSShopBuyGoodsReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CSShopBuyGoodsReq instance)
		{
			// The length is written as a varint ahead of the body, so the four bytes above become
			// 04 08 07 10 01.
			byte[] buffer = CSShopBuyGoodsReq.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
#pragma warning restore
