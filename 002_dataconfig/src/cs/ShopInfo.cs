/*
 * Holds a shop id and a list of nested goods records, converts them to and from the protocol
 * buffer wire format, and keeps a per-instance pool of ShopGoodsInfo objects for reuse. The
 * constructor fills the pool with 50 fresh elements. Each nested record read from a stream takes
 * an element from the pool, or a new one when the pool is empty, and Clear hands every list
 * element back. Because elements are recycled, a ShopGoodsInfo taken from GoodsInfoList should not
 * be kept after Clear, since a later read may reuse and overwrite it.
 */
#pragma warning disable
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace cs
{
	public class ShopInfo
	{
		/// <summary>
		/// This is the pool. It starts with 50 elements, but returned elements are added with no
		/// cap, so it can grow past that.
		/// </summary>
		public List<ShopGoodsInfo> GoodsInfoListCacheList = new List<ShopGoodsInfo>(50);
		public ShopInfo()
		{
			// The list is created empty here, so the Clear call below returns nothing to the pool.
			GoodsInfoList = new List<ShopGoodsInfo>();

			// Init all cache list 
			this.InitAllCacheList();

			this.Clear();
		}
		#region Properties
		
		/// <summary>
		///  商店id
		/// </summary>
		public uint ShopID { get; set; }
		/// <summary>
		///  商品列表
		/// </summary>
		public List<ShopGoodsInfo> GoodsInfoList { get; set; }
		/// <summary>
		/// 清理
		/// </summary>
		public void Clear()
		{
			this.ShopID = default(uint);
			// Clear elements of GoodsInfoList
			if (null != this.GoodsInfoList)
			{
				// Each element is cleared and returned to the pool before the list itself is
				// emptied, so the objects stay available for the next read instead of being
				// dropped.
				for(int i = 0; i < this.GoodsInfoList.Count; ++i)
				{
					this.GoodsInfoList[i].Clear();
					this.ReturnGoodsInfoListElement(this.GoodsInfoList[i]);
				}
				this.GoodsInfoList.Clear();
			}
		}
		
        /// <summary>
		/// 初始化所有缓存的列表
        /// </summary>
        public void InitAllCacheList()
		{
			// Emptying the pool first means a repeated call leaves exactly 50 elements rather than
			// adding another 50.
			this.GoodsInfoListCacheList.Clear();
            for (var i = 0 ;i< 50; i++)
            {
				this.GoodsInfoListCacheList.Add(new ShopGoodsInfo());
            }
		}
		
		/// <summary>
		/// ---------------------------- GoodsInfoListList 缓存列表 --------------
		/// --- start ---
        /// </summary>
		public ShopGoodsInfo GetFreeGoodsInfoListElement()
		{
			ShopGoodsInfo shopGoodsInfoElement = null;
			// An element is taken from the front of the pool, and a new one is allocated once the
			// pool is empty, so the caller always receives a non-null element.
			if (this.GoodsInfoListCacheList.Count > 0)
			{
				shopGoodsInfoElement = this.GoodsInfoListCacheList[0];
				this.GoodsInfoListCacheList.RemoveAt(0);
			}
			else
			{
				shopGoodsInfoElement = new ShopGoodsInfo();
			}
			return shopGoodsInfoElement;
		}
		
		public void ReturnGoodsInfoListElement(ShopGoodsInfo element)
		{
			var isHasInCacheList = false;
			// The comparison is by reference, so returning the same object twice leaves only one
			// pool entry for it.
			for (int i = 0; i < this.GoodsInfoListCacheList.Count; ++i)
			{
				if (this.GoodsInfoListCacheList[i] == element)
				{
					isHasInCacheList = true;
					break;
				}
			}
			
			if (!isHasInCacheList)
			{
				// The element is cleared on its way into the pool, so any element taken later
				// starts empty.
				element.Clear();
				this.GoodsInfoListCacheList.Add(element);
			}
		}
		// --- end ---
		#endregion
		public static ShopInfo Deserialize(Stream stream)
		{
			ShopInfo instance = new ShopInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ShopInfo DeserializeLengthDelimited(Stream stream)
		{
			ShopInfo instance = new ShopInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ShopInfo DeserializeLength(Stream stream, int length)
		{
			ShopInfo instance = new ShopInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ShopInfo Deserialize(byte[] buffer)
		{
			ShopInfo instance = new ShopInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ShopInfo Deserialize(byte[] buffer, ShopInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ShopInfo Deserialize(Stream stream, ShopInfo instance)
		{
			
			// Goods are appended to whatever the list already holds. When reusing an instance,
			// call Clear first, or the earlier goods remain and their elements never return to the
			// pool.
			if (instance.GoodsInfoList == null)
				instance.GoodsInfoList = new List<ShopGoodsInfo>();

			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;


				switch (keyByte)
				{
					case 8: {instance.ShopID = ProtocolParser.ReadUInt32(stream);
					break;}
					// Key 18 is field 2 with wire type 2, length-delimited (2<<3 | 2). The nested
					// reader consumes its own length prefix and fills the pooled element in place,
					// and that element is what gets added to the list.
					case 18: {//构造需要的对象
						var instanceNew = instance.GetFreeGoodsInfoListElement();
						instance.GoodsInfoList.Add(ShopGoodsInfo.DeserializeLengthDelimited(stream, instanceNew));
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

		public static ShopInfo DeserializeLengthDelimited(Stream stream, ShopInfo instance)
		{

			if (instance.GoodsInfoList == null)
				instance.GoodsInfoList = new List<ShopGoodsInfo>();
			// The end position is the prefix value plus Position after the prefix. Each nested
			// record must also end inside it, or the check after the loop throws.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();


				switch (keyByte)
				{
					case 8: {instance.ShopID = ProtocolParser.ReadUInt32(stream);
					continue;}
					case 18: {//构造需要的对象
						var instanceNew = instance.GetFreeGoodsInfoListElement();
						instance.GoodsInfoList.Add(ShopGoodsInfo.DeserializeLengthDelimited(stream, instanceNew));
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

		public static ShopInfo DeserializeLength(Stream stream, int length, ShopInfo instance)
		{

			if (instance.GoodsInfoList == null)
				instance.GoodsInfoList = new List<ShopGoodsInfo>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();


				switch (keyByte)
				{
					case 8: {instance.ShopID = ProtocolParser.ReadUInt32(stream);
					continue;}
					case 18: {//构造需要的对象
						var instanceNew = instance.GetFreeGoodsInfoListElement();
						instance.GoodsInfoList.Add(ShopGoodsInfo.DeserializeLengthDelimited(stream, instanceNew));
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
		
		public static void Serialize(Stream stream, ShopInfo instance)
		{
			// Because the field is [ThreadStatic], only one thread gets the initialized stack, and
			// every other thread creates its own here.
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var msField = stack.Pop();
			
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.ShopID);
			if (instance.GoodsInfoList != null)
				foreach (var instanceGoodsInfoList in instance.GoodsInfoList)
				{	stream.WriteByte(18);
					// msField is a single scratch stream from this thread's stack. It is reset for
					// each element because the element's byte length must be known and written
					// before its bytes.
					msField.SetLength(0);
					ShopGoodsInfo.Serialize(msField, instanceGoodsInfoList);
					uint sizeGoodsInfoList_ = (uint)msField.Length;
					ProtocolParser.WriteUInt32(stream, sizeGoodsInfoList_);
					// The whole scratch buffer is copied after its varint length. An element that
					// serializes to 4 bytes is written as 12 04 followed by those 4 bytes.
					msField.WriteTo(stream);
				}

			// The scratch stream goes back on the stack only after every element is written, so
			// the same buffer serves the whole list.
			stack.Push(msField);
		}
		[ThreadStatic] static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();


		public static byte[] SerializeToBytes(ShopInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, ShopInfo instance)
		{
			// The body is serialized to a byte array first so that its total length can be written
			// as a varint prefix ahead of it.
			byte[] buffer = ShopInfo.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
#pragma warning restore
