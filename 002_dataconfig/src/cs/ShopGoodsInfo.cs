/*
 * Carries one shop goods entry as a protocol buffer message of ten varint fields, numbered 1 to 10
 * on the wire. Field 5, LimitNum, is repeated and field 4, LimitType, is an enum. Every
 * deserializer resets LimitType to ENUM_NO_LIMIT and makes sure LimitNum exists. It then matches
 * each key byte against the ten expected keys, stores or appends the value, and skips unknown
 * fields; the three variants differ only in where they stop. Serialize writes all ten fields in
 * field order, scalars even when zero, and SerializeLengthDelimited builds the body as bytes first
 * so its length can come first.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using uint32 = System.UInt32;

namespace cs
{
	public class ShopGoodsInfo
	{	
		public ShopGoodsInfo()
		{
			// LimitNum is created before Clear, which only empties it, so a new instance starts
			// with an empty list and every integer scalar at 0.
			LimitNum = new List<uint32>();
			Clear();
		}
		public uint32 GoodsID { get; set; }
		public uint32 PosID { get; set; }
		public uint32 ItemID { get; set; }
		public EnumShopLimitType LimitType { get; set; }
		public List<uint32> LimitNum { get; set; }
		public uint32 GoodsUnitPrice { get; set; }
		public uint32 GoodsLabel { get; set; }
		public uint32 Discount { get; set; }
		public uint32 BuyAuthority { get; set; }
		public uint32 CurrencyID { get; set; }
		public void Clear()
		{
			GoodsID = 0;
			PosID = 0;
			ItemID = 0;
			// This is the same default the deserializers apply before reading, so a message
			// without field 4 always ends with ENUM_NO_LIMIT.
			LimitType = EnumShopLimitType.ENUM_NO_LIMIT;
			if(LimitNum!=null) LimitNum.Clear();
			GoodsUnitPrice = 0;
			GoodsLabel = 0;
			Discount = 0;
			BuyAuthority = 0;
			CurrencyID = 0;
		}
		public static ShopGoodsInfo Deserialize(System.IO.Stream stream)
		{
			ShopGoodsInfo instance = new ShopGoodsInfo();
			Deserialize(stream, instance);
			return instance;
		}

		public static ShopGoodsInfo DeserializeLengthDelimited(System.IO.Stream stream)
		{
			ShopGoodsInfo instance = new ShopGoodsInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ShopGoodsInfo DeserializeLength(System.IO.Stream stream, int length)
		{
			ShopGoodsInfo instance = new ShopGoodsInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ShopGoodsInfo Deserialize(byte[] buffer)
		{
			ShopGoodsInfo instance = new ShopGoodsInfo();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The instance is not cleared. Fields absent from this buffer keep their previous values,
		/// LimitNum entries are appended to the old ones, and only LimitType is reset by the
		/// deserializer.
		/// </summary>
		public static ShopGoodsInfo Deserialize(byte[] buffer, ShopGoodsInfo instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ShopGoodsInfo Deserialize(System.IO.Stream stream, ShopGoodsInfo instance)
		{
			// Only LimitType is reset here. The other scalars keep whatever the instance held,
			// which is 0 for a fresh instance.
			instance.LimitType = EnumShopLimitType.ENUM_NO_LIMIT;
			if(instance.LimitNum==null)
				instance.LimitNum = new List<uint32>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				switch (keyByte)
				{
					case -1:
						return instance;
					// Each case label is a whole key byte, (field << 3) | 0 for varint fields: 8
					// is field 1, 16 is field 2, and so on up to 80 for field 10. A key for one of
					// these fields with another wire type, such as length-delimited, matches no
					// case and is skipped in the default branch.
					case 8: instance.GoodsID = ProtocolParser.ReadUInt32(stream); break;
					case 16: instance.PosID = ProtocolParser.ReadUInt32(stream); break;
					case 24: instance.ItemID = ProtocolParser.ReadUInt32(stream); break;
					// The enum is read as a 64-bit varint and cast without a range check, so an
					// undefined numeric value is kept as is in LimitType.
					case 32: instance.LimitType = (EnumShopLimitType)ProtocolParser.ReadUInt64(stream); break;
					// Every field-5 key appends one value, so LimitNum keeps all entries in wire
					// order, duplicates included.
					case 40: instance.LimitNum.Add(ProtocolParser.ReadUInt32(stream)); break;
					case 48: instance.GoodsUnitPrice = ProtocolParser.ReadUInt32(stream); break;
					case 56: instance.GoodsLabel = ProtocolParser.ReadUInt32(stream); break;
					case 64: instance.Discount = ProtocolParser.ReadUInt32(stream); break;
					case 72: instance.BuyAuthority = ProtocolParser.ReadUInt32(stream); break;
					case 80: instance.CurrencyID = ProtocolParser.ReadUInt32(stream); break;
					default:
					{
						// ReadKey decodes the full key from this first byte and any further bytes,
						// so SkipKey can step over the value according to its wire type.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
						// Field number 0 is never valid in protocol buffers, so reaching it means
						// the stream is misaligned or corrupt.
						case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						default:
							ProtocolParser.SkipKey(stream, key);
							break;
						}
						continue;
					}
				}
			}
		}

		public static ShopGoodsInfo DeserializeLengthDelimited(System.IO.Stream stream, ShopGoodsInfo instance)
		{
			instance.LimitType = EnumShopLimitType.ENUM_NO_LIMIT;
			if(instance.LimitNum==null)
				instance.LimitNum = new List<uint32>();
			// The body ends at the prefix value plus the position after the prefix, so the stream
			// must support Position. A prefix of 0 gives an empty body and leaves the instance
			// with only LimitType reset.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Running out of bytes before the limit is an error here, not the normal end of
				// message it is in the unbounded Deserialize.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8: instance.GoodsID = ProtocolParser.ReadUInt32(stream); break;
					case 16: instance.PosID = ProtocolParser.ReadUInt32(stream); break;
					case 24: instance.ItemID = ProtocolParser.ReadUInt32(stream); break;
					case 32: instance.LimitType = (EnumShopLimitType)ProtocolParser.ReadUInt64(stream); break;
					case 40: instance.LimitNum.Add(ProtocolParser.ReadUInt32(stream)); break;
					case 48: instance.GoodsUnitPrice = ProtocolParser.ReadUInt32(stream); break;
					case 56: instance.GoodsLabel = ProtocolParser.ReadUInt32(stream); break;
					case 64: instance.Discount = ProtocolParser.ReadUInt32(stream); break;
					case 72: instance.BuyAuthority = ProtocolParser.ReadUInt32(stream); break;
					case 80: instance.CurrencyID = ProtocolParser.ReadUInt32(stream); break;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
							case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
					}
				}
			}
			// A value that ran past the limit leaves Position beyond it, and the message is
			// rejected.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static ShopGoodsInfo DeserializeLength(System.IO.Stream stream, int length, ShopGoodsInfo instance)
		{
			instance.LimitType = EnumShopLimitType.ENUM_NO_LIMIT;
			if(instance.LimitNum==null)
				instance.LimitNum = new List<uint32>();
			// The caller supplies the length, measured from the current Position, instead of a
			// prefix being read.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8: instance.GoodsID = ProtocolParser.ReadUInt32(stream); break;
					case 16: instance.PosID = ProtocolParser.ReadUInt32(stream); break;
					case 24: instance.ItemID = ProtocolParser.ReadUInt32(stream); break;
					case 32: instance.LimitType = (EnumShopLimitType)ProtocolParser.ReadUInt64(stream); break;
					case 40: instance.LimitNum.Add(ProtocolParser.ReadUInt32(stream)); break;
					case 48: instance.GoodsUnitPrice = ProtocolParser.ReadUInt32(stream); break;
					case 56: instance.GoodsLabel = ProtocolParser.ReadUInt32(stream); break;
					case 64: instance.Discount = ProtocolParser.ReadUInt32(stream); break;
					case 72: instance.BuyAuthority = ProtocolParser.ReadUInt32(stream); break;
					case 80: instance.CurrencyID = ProtocolParser.ReadUInt32(stream); break;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
							case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
					}
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, ShopGoodsInfo instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var msField = stack.Pop();
			// Scalars are always written, even when 0. GoodsID 300, for example, is written as key
			// byte 08 followed by the varint AC 02.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, (uint)instance.GoodsID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, (uint)instance.PosID);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, (uint)instance.ItemID);
			stream.WriteByte(32);
			// The enum is written as a 64-bit varint to match the ReadUInt64 in the deserializers.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.LimitType);
					// A null LimitNum writes nothing, the same as an empty list, and either way
					// the entry reads back with an empty LimitNum.
					if(instance.LimitNum!=null)
					{
						foreach(var i in instance.LimitNum)
						{
							// Each element is written with its own key byte 40 (field 5, varint)
							// rather than in packed form, which is the only form the deserializers
							// store.
							stream.WriteByte(40);
							ProtocolParser.WriteUInt32(stream, (uint)i);
						}
					}
			stream.WriteByte(48);
			ProtocolParser.WriteUInt32(stream, (uint)instance.GoodsUnitPrice);
			stream.WriteByte(56);
			ProtocolParser.WriteUInt32(stream, (uint)instance.GoodsLabel);
			stream.WriteByte(64);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Discount);
			stream.WriteByte(72);
			ProtocolParser.WriteUInt32(stream, (uint)instance.BuyAuthority);
			stream.WriteByte(80);
			ProtocolParser.WriteUInt32(stream, (uint)instance.CurrencyID);

			stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ShopGoodsInfo instance)
		{
			using(var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, ShopGoodsInfo instance)
		{
			// The body is serialized to an array first because its length must be written as a
			// varint before it.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		/// <summary>
		/// Each thread gets its own stack. The initializer covers only the first thread, so
		/// Serialize re-creates the stack when it finds null.
		/// </summary>
		[System.ThreadStatic]
		private static MemoryStreamStack stack=new ThreadUnsafeStack();
	}
	
}
