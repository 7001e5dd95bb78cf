/*
 * Holds a list of BagPair records and converts it to and from protocol buffers wire format, where
 * each record is field 1, written as key byte 10, a varint length and the record's bytes. Decoding
 * draws BagPair objects from a pool of 50 prebuilt instances in stBagListCacheList, and Clear
 * hands them back, so one instance can be refilled repeatedly with few new allocations. Encoding
 * stages each record in a scratch MemoryStream from a per-thread stack so its length can be
 * written before its bytes.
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
	public class BagInfo
	{	/// <summary>
		/// Gets or sets the stBagList field value
		/// </summary>
		public List<BagPair> stBagList { get; set; }

		public BagInfo()
		{
			stBagList = new List<BagPair>();
			InitAllCacheList();
			this.Clear();
		}

        /// <summary>
        /// Sets all fields to their default values
        /// </summary>
		public void Clear()
		{
			// Each record is reset and put back in the pool before the list is emptied, so the
			// next decode can reuse it; the pool can end up above 50 when decoding had to allocate
			// extra records.
			if (stBagList != null)
			{
				for (int i = 0; i < this.stBagList.Count; ++i)
				{
					this.stBagList[i].Clear();
					this.ReturnstBagListElement(this.stBagList[i]);
				}
				this.stBagList.Clear();
			}
		}
				
		public List<BagPair> stBagListCacheList = new List<BagPair>(50);
		public void InitAllCacheList()
		{
			stBagListCacheList.Clear();
			for (int i = 0; i < 50; ++i)
			{
				stBagListCacheList.Add(new BagPair());
			}


		}
		
		/// <summary>
		/// Takes the first spare, which shifts the rest down, or makes a new BagPair when the pool
		/// is empty, so the caller always gets an object.
		/// </summary>
		public BagPair GetFreestBagListElement()
		{
			BagPair element = null;
			if (stBagListCacheList.Count > 0)
			{
				element = stBagListCacheList[0];
				stBagListCacheList.RemoveAt(0);
			}
			else
			{
				element = new BagPair();
			}
			return element;
		}
		
		/// <summary>
		/// The reference search keeps an object from entering the pool twice, which would let two
		/// list slots later share one record; an accepted object is cleared first.
		/// </summary>
		public void ReturnstBagListElement(BagPair element)
		{
			bool hasReturned = false;
			for (int i = 0; i < this.stBagListCacheList.Count; ++i)
			{
				if (this.stBagListCacheList[i] == element)
				{
					hasReturned = true;
					break;
				}
			}
			if (!hasReturned)
			{
				element.Clear();
				this.stBagListCacheList.Add(element);
			}
		}
			

		/// <summary>
		/// With ThreadStatic the initializer runs only on the thread that first initializes the
		/// class; other threads see null, which Serialize handles by creating their own stack.
		/// </summary>
		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();

		public static BagInfo Deserialize (Stream stream)
		{
			BagInfo instance = new BagInfo();
			Deserialize(stream, instance);
			return instance;
		}


		public static BagInfo DeserializeLengthDelimited (Stream stream)
		{
			BagInfo instance = new BagInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BagInfo DeserializeLength (Stream stream, int length)
		{
			BagInfo instance = new BagInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static BagInfo Deserialize (byte[] buffer)
		{
			BagInfo instance = new BagInfo();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static BagInfo Deserialize (byte[] buffer, BagInfo instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads keys until the stream ends and appends to whatever stBagList already holds, so
		/// call Clear first to replace the list. Key 10 is (1 &lt;&lt; 3) | 2: field 1, wire type 2
		/// (length-delimited).
		/// </summary>
		public static BagInfo Deserialize(Stream stream, BagInfo instance)
		{
			if(instance.stBagList == null)
				instance.stBagList = new List<BagPair>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch (keyByte)
				{
					case 10:
						var msstBagList = instance.GetFreestBagListElement();

						instance.stBagList.Add(BagPair.DeserializeLengthDelimited(stream, msstBagList));
						continue;
				}
				
				// Any other key is parsed in full, since keyByte may be only its first varint
				// byte, and its value skipped by wire type; field number 0 never appears in valid
				// data.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static BagInfo DeserializeLengthDelimited(Stream stream, BagInfo instance)
		{
			if(instance.stBagList == null)
				instance.stBagList = new List<BagPair>();
			// The prefix becomes an absolute end: a prefix of 6 read when Position reaches 10
			// gives 16. The loop stops exactly there, throws if a nested read overshoots, and
			// throws EndOfStreamException if the stream ends first.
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
						var msstBagList = instance.GetFreestBagListElement();

						instance.stBagList.Add(BagPair.DeserializeLengthDelimited(stream, msstBagList));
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
		
		public static BagInfo DeserializeLength(Stream stream, int length, BagInfo instance)
		{
			if(instance.stBagList == null)
				instance.stBagList = new List<BagPair>();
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
						var msstBagList = instance.GetFreestBagListElement();

						instance.stBagList.Add(BagPair.DeserializeLengthDelimited(stream, msstBagList));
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
		/// Each record goes into the scratch stream first because its varint length must precede
		/// its bytes; SetLength(0) resets it per record. A null or empty list produces zero bytes.
		/// </summary>
		public static void Serialize(Stream stream, BagInfo instance)
		{
			if (stack == null)
				stack = new ThreadUnsafeStack();
			var msField1 = stack.Pop();
			if (instance.stBagList != null)
			{
				foreach (var element1 in instance.stBagList)
				{
					stream.WriteByte(10);

					msField1.SetLength(0);
					BagPair.Serialize(msField1, element1);

					uint length1 = (uint)msField1.Length;
					ProtocolParser.WriteUInt32(stream, length1);
					msField1.WriteTo(stream);
				}
			}

			stack.Push(msField1);
		}

		public static byte[] SerializeToBytes(BagInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Rendering to an array first gives the exact byte count for the varint prefix.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, BagInfo instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
    }

}
