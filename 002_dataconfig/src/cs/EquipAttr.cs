/*
 * Keeps a list of AttrPair entries and converts it to and from protocol buffer bytes, where each
 * entry is field 1, a repeated length-delimited message. Each instance owns a pool of spare
 * AttrPair objects. The three readers take new list entries from that pool through
 * GetFreestAttrPairElement, and Clear hands the entries back through ReturnstAttrPairElement.
 * Reading adds to whatever the list already holds, so a reused instance needs Clear before the
 * next read. Writing borrows a per-thread scratch stream, serializes each entry into it to learn
 * its length, then writes the key, the length and the bytes to the target.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	/// <summary>
	/// 装备属性
	/// </summary>
	public class EquipAttr
	{
	    /// <summary>
	    /// 装备属性
	    /// </summary>
	    public List<AttrPair> stAttrPair { get; set; }

	    #region Cache
	    /// <summary>
	    /// Spare AttrPair objects owned by this instance alone. InitAllCacheList puts 50 in, and
	    /// the pool can grow past 50 when entries that did not come from it are handed back.
	    /// </summary>
	    public List<AttrPair> stAttrPairCacheList = new List<AttrPair>(50);
	    #endregion Cache

	    public EquipAttr()
	    {
                 stAttrPair = new List<AttrPair>();
	        // The pool is filled before any reader can draw on it; the list is still empty here,
	        // so the Clear that follows returns nothing to it.
	        InitAllCacheList();
	        Clear();
	    }
	    /// <summary>
	    /// Each entry is cleared and moved into the pool before the list is emptied, so a later
	    /// read reuses the same objects instead of allocating new ones.
	    /// </summary>
	    public void Clear()
	    {
	        if (stAttrPair != null)
	        {
	            for (int i = 0; i < stAttrPair.Count; i++)
	            {
		        stAttrPair[i].Clear();
		        ReturnstAttrPairElement(stAttrPair[i]);
	            }
	            stAttrPair.Clear();
	        }
	    }
	    public void InitAllCacheList()
	    {
	        // Emptying first means a second call leaves exactly 50 spares instead of adding 50
	        // more.
	        stAttrPairCacheList.Clear();
	        for (int i = 0; i < 50; ++i)
	        {
	            stAttrPairCacheList.Add(new AttrPair());
	        }
	    }
	    /// <summary>
	    /// Takes the first spare, and RemoveAt(0) shifts the rest down by one; when the pool is
	    /// empty a new AttrPair is made, so the result is never null.
	    /// </summary>
	    public AttrPair GetFreestAttrPairElement()
	    {
	        AttrPair element = null;
	        if (stAttrPairCacheList.Count > 0)
	        {
	            element = stAttrPairCacheList[0] ;
	            stAttrPairCacheList.RemoveAt(0);
	        }
	        else
	        {
	             element = new AttrPair();
	        }
	        return element;
	    }
	    public void ReturnstAttrPairElement(AttrPair element)
	    {
	        bool isContant = false;
	        // The scan compares references, so the same object cannot sit in the pool twice; two
	        // copies would later be handed out as two separate list entries sharing one object.
	        for (int i = 0; i < stAttrPairCacheList.Count; i++)
	        {
	            if (stAttrPairCacheList[i] == element)
	            {
	                isContant = true;
	                break;
	            }
	        }
	        if (!isContant)
	        {
	            element.Clear();
	            stAttrPairCacheList.Add(element);
	        }
	    }
		public static EquipAttr Deserialize(Stream stream)
		{
			var instance = new EquipAttr();
			Deserialize(stream, instance);
			return instance;
		}
		public static EquipAttr DeserializeLengthDelimited(Stream stream)
		{
			EquipAttr instance = new EquipAttr();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static EquipAttr DeserializeLength(Stream stream, int length)
		{
			EquipAttr instance = new EquipAttr();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static EquipAttr Deserialize(byte[] buffer)
		{
			EquipAttr instance = new EquipAttr();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static EquipAttr Deserialize(byte[] buffer, EquipAttr instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads until ReadByte returns -1, so all the rest of the stream is taken as this message;
		/// key byte 10 is field 1 with wire type 2, since (1 &lt;&lt; 3) | 2 = 10.
		/// </summary>
		public static EquipAttr Deserialize(Stream stream, EquipAttr instance)
		{
		    if (instance.stAttrPair == null)
		        instance.stAttrPair = new List<AttrPair>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 10:
                         AttrPair iaAttrPair = instance.GetFreestAttrPairElement();
		                // The pooled element goes to AttrPair's own length-delimited reader, and
		                // what that call returns is added to the list.
		                instance.stAttrPair.Add(AttrPair.DeserializeLengthDelimited(stream, iaAttrPair));
						continue;
					default:
						// Any other key, including a multi-byte key that starts with this byte, is
						// decoded by ReadKey and its value skipped; field 0 cannot occur in valid
						// data, so the read stops with an exception.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		public static EquipAttr DeserializeLengthDelimited(Stream stream, EquipAttr instance)
		{
		    if (instance.stAttrPair == null)
		        instance.stAttrPair = new List<AttrPair>();
			// The varint length counts from just after itself: a prefix 0x05 at position 0 leaves
			// Position at 1, so limit becomes 6; the stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message; being past it means a value ran
				// over the message boundary, which is reported as an error.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				// Unlike the unbounded reader, running out of data before the limit is an error
				// here.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
                         AttrPair iaAttrPair = instance.GetFreestAttrPairElement();
		                instance.stAttrPair.Add(AttrPair.DeserializeLengthDelimited(stream, iaAttrPair));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		public static EquipAttr DeserializeLength(Stream stream, int length, EquipAttr instance)
		{
		    if (instance.stAttrPair == null)
		        instance.stAttrPair = new List<AttrPair>();
			// The caller supplies the length, so no prefix is read; the same limit checks follow.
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
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
                        AttrPair iaAttrPair = instance.GetFreestAttrPairElement();
		                instance.stAttrPair.Add(AttrPair.DeserializeLengthDelimited(stream, iaAttrPair));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		/// <summary>
		/// A ThreadStatic field's initializer runs on one thread only, so other threads first see
		/// null; Serialize checks for that before using it.
		/// </summary>
		[ThreadStatic]
		static MemoryStreamStack stack = new ThreadUnsafeStack();
		public static void Serialize(Stream stream, EquipAttr instance)
		{
		    if (stack == null) stack = new ThreadUnsafeStack();
		    var memStream = stack.Pop();

            if (instance.stAttrPair != null)
            {
                foreach (AttrPair iaAttrPair in instance.stAttrPair)
		        {
			        // 0xa is the same key as case 10 in the readers.
			        stream.WriteByte(0xa);
			        // Reset for every entry so the measured length covers only the current
			        // AttrPair.
			        memStream.SetLength(0);
			        AttrPair.Serialize(memStream, iaAttrPair);
			        uint length = (uint)memStream.Length;
			        ProtocolParser.WriteUInt32(stream, length);
			        memStream.WriteTo(stream);
		        }
            }
			stack.Push(memStream);
		}
		/// <summary>
		/// Serializes into a new MemoryStream; ToArray returns a copy of its bytes.
		/// </summary>
		public static byte[] SerializeToBytes(EquipAttr instance)
		{
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
		}
		/// <summary>
		/// Writes a varint byte count before the body, the layout DeserializeLengthDelimited reads
		/// back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, EquipAttr instance)
		{
			byte[] buffer = EquipAttr.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}

}
