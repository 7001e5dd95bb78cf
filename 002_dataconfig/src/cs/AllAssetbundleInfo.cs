/*
 * Converts a protocol buffer message to and from byte streams. The message has two repeated
 * fields: name strings in field 1 and AssetbundleDep entries in field 2. Every Deserialize
 * overload ends in one of three readers, which stop at end of stream, after a varint length
 * prefix's worth of bytes, or after a caller-given length. Each reader passes field-2 bytes to
 * AssetbundleDep.DeserializeLengthDelimited. Entry objects are taken from the pool in
 * datasCacheList while reading, and Clear puts them back. Serialize buffers each entry in a
 * per-thread MemoryStream so that the entry's length can be written ahead of it.
 */
using System.Collections.Generic;

namespace cs
{
	public class AllAssetbundleInfo 
	{
		/// <summary>
		/// The pool gets 50 fresh entries before Clear runs. datas is still empty at that point, so
		/// Clear only empties allname and the pool stays at 50.
		/// </summary>
		public AllAssetbundleInfo() 
		{
			allname = new List<string>();
			datas = new List<AssetbundleDep>();
			InitAllCacheList();
			Clear();
		}
		
		public List<string> allname {get;set;}
		
		public List<AssetbundleDep> datas {get;set;}
		
		public List<AssetbundleDep> datasCacheList = new List<AssetbundleDep>(50);
		
		/// <summary>
		/// Deserialize appends to allname and datas instead of replacing them, so call Clear before
		/// reusing an instance or the old entries stay in the lists. Each entry is emptied and
		/// handed back to the pool before the list itself is cleared.
		/// </summary>
		public void Clear() 
		{
			if(allname != null) allname.Clear();
			if(datas != null) {
				for(int i = 0; i < datas.Count; i++) {
                    datas[i].Clear();
					ReturndatasElement(datas[i]);
				}
				datas.Clear();
			}
		}
		public void InitAllCacheList() {
			datasCacheList.Clear();

			for(int i = 0; i < 50; i++) {
				datasCacheList.Add(new cs.AssetbundleDep());
			}
		}
		
		/// <summary>
		/// Takes the entry at the front of the pool, or allocates a new one when the pool is empty.
		/// For example, after 50 entries are read with no Clear in between, the 51st entry is newly
		/// allocated.
		/// </summary>
		public cs.AssetbundleDep GetFreedatasElement() {
			cs.AssetbundleDep retObj = null;

			if(datasCacheList.Count > 0) {
				retObj = datasCacheList[0];

				datasCacheList.RemoveAt(0);
			} else {
				retObj = new cs.AssetbundleDep();
			}

			return retObj;
		}
		
		public void ReturndatasElement(cs.AssetbundleDep element) {
			bool needRecycle = false;
			// The search compares references, so handing back an object that is already pooled
			// does not add a second copy.
			for(int i = 0; i < datasCacheList.Count; i++) {
				if(datasCacheList[i] == element) {
					needRecycle = true;
					break;
				}
			}

			if(!needRecycle) {
				element.Clear();
				datasCacheList.Add(element);
			}
		}
		
		/// <summary>
		/// A ThreadStatic field initializer runs only for the thread that first initializes the
		/// class. Other threads see null here, which is why Serialize recreates the stack when it
		/// finds null.
		/// </summary>
		[System.ThreadStatic]
		static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		
		public static AllAssetbundleInfo Deserialize(System.IO.Stream stream)
		{
			AllAssetbundleInfo instance = new AllAssetbundleInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static AllAssetbundleInfo DeserializeLengthDelimited(System.IO.Stream stream)
		{
			AllAssetbundleInfo instance = new AllAssetbundleInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static AllAssetbundleInfo DeserializeLength(System.IO.Stream stream, int length)
		{
			AllAssetbundleInfo instance = new AllAssetbundleInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static AllAssetbundleInfo Deserialize(byte[] buffer)
		{
			AllAssetbundleInfo instance = new AllAssetbundleInfo();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static AllAssetbundleInfo Deserialize(byte[] buffer, AllAssetbundleInfo instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads keys until ReadByte reports end of stream, so everything left in the stream is
		/// treated as one message. The lists are recreated only if a caller set them to null.
		/// </summary>
		public static AllAssetbundleInfo Deserialize(System.IO.Stream stream, AllAssetbundleInfo instance)
		{
            if(instance.allname == null)
                instance.allname = new List<string>();
            if(instance.datas == null)
                instance.datas = new List<cs.AssetbundleDep>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
					
				switch (keyByte)
				{
					// A key byte is (field number << 3) | wire type. So 10 is field 1 with wire
					// type 2 (length-delimited), and 18 is field 2 with wire type 2.
					case 10:
					  instance.allname.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
					  continue;
					case 18:
									  // The entry comes from the pool and is filled using its own
									  // length prefix. The nested reader therefore stops at the
									  // end of this entry, not at the end of the stream.
									  global::cs.AssetbundleDep dummydatas = instance.GetFreedatasElement();
					  instance.datas.Add(AssetbundleDep.DeserializeLengthDelimited(stream, dummydatas));
					  continue;
					default:
					  // Any other first byte is decoded as a full key and its value is skipped.
					  // This includes field 1 or 2 sent with another wire type, and field numbers
					  // above 15, whose keys need more than one byte. Field 0 cannot occur in a
					  // valid message.
					  SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					  uint fieldId = key.Field;
					  if(fieldId == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					  SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					  continue;
				}
				
			}
			return instance;
		}
		
		public static AllAssetbundleInfo DeserializeLengthDelimited(System.IO.Stream stream, AllAssetbundleInfo instance)
		{
            if(instance.allname == null)
                instance.allname = new List<string>();
            if(instance.datas == null)
                instance.datas = new List<cs.AssetbundleDep>();
			// The varint prefix becomes an absolute end position. For example, a one-byte prefix
			// of 20 read at position 0 leaves Position at 1, so limit is 21. This requires a
			// stream that reports Position.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on limit ends the message. Going past it means a field's value
				// ran across the declared boundary.
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
					
				switch (keyByte)
				{
					case 10:
					  instance.allname.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
					  continue;
					case 18:
									  global::cs.AssetbundleDep dummydatas = instance.GetFreedatasElement();
					  instance.datas.Add(AssetbundleDep.DeserializeLengthDelimited(stream, dummydatas));
					  continue;
					default:
					  SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					  uint fieldId = key.Field;
					  if(fieldId == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					  SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					  continue;
				}
				
			}
			return instance;
		}
		
		public static AllAssetbundleInfo DeserializeLength(System.IO.Stream stream, int length, AllAssetbundleInfo instance)
		{
            if(instance.allname == null)
                instance.allname = new List<string>();
            if(instance.datas == null)
                instance.datas = new List<cs.AssetbundleDep>();
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
					
				switch (keyByte)
				{
					case 10:
					  instance.allname.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
					  continue;
					case 18:
									  global::cs.AssetbundleDep dummydatas = instance.GetFreedatasElement();
					  instance.datas.Add(AssetbundleDep.DeserializeLengthDelimited(stream, dummydatas));
					  continue;
					default:
					  SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					  uint fieldId = key.Field;
					  if(fieldId == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					  SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					  continue;
				}
				
			}
			return instance;
		}
		
		
		public static void Serialize(System.IO.Stream stream, AllAssetbundleInfo instance)
		{
			if(stack == null)
				stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var memoryStream = stack.Pop();
			if(instance.allname != null)
			{
				foreach(var i in instance.allname)
				{
					stream.WriteByte(0xa);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(i));
				}
			}
			if(instance.datas != null)
			{
				foreach(var i in instance.datas)
				{
					stream.WriteByte(0x12);
					// One pooled buffer is reused for every entry, so it is truncated first. Each
					// entry is serialized before anything is written because its length prefix
					// must come ahead of its bytes.
					memoryStream.SetLength(0);
					global::cs.AssetbundleDep.Serialize(memoryStream, i);
					uint Size = (uint)memoryStream.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, Size);
					memoryStream.WriteTo(stream);
				}
			}
			
			stack.Push(memoryStream);
		}
		
		/// <summary>
		/// Helper: Serialize to a byte array
		/// </summary>
		public static byte[] SerializeToBytes(AllAssetbundleInfo instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, AllAssetbundleInfo instance)
		{
			// Serializes into a temporary array because the varint length must be known before any
			// message byte is written. DeserializeLengthDelimited reads this form back.
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
