/*
 * Holds a list of AttrData entries and converts it to and from protocol buffer bytes, each entry
 * being one length-delimited occurrence of field 1. Decoding takes AttrData objects from
 * AttrListCacheList, a per-instance pool preloaded with 50 entries. Clear returns the current
 * entries to that pool, so a cleared instance can be decoded again with few new allocations. Three
 * Deserialize variants share one key loop and differ only in how the end of the message is found.
 * Serialize encodes each entry into a per-thread scratch stream so its length can be written ahead
 * of it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
	public class RoleAttr
	{
		/// <summary>
		/// Pool of reusable AttrData objects. GetFreeAttrListElement removes from its front and
		/// ReturnAttrListElement appends to its back.
		/// </summary>
		public List<AttrData> AttrListCacheList = new List<AttrData>(50);
		public RoleAttr()
		{
			AttrList = new List<AttrData>();
			InitAllCacheList();
			Clear();
		}
		/// <summary>
		/// Returning each entry before emptying AttrList lets the next decode reuse them.
		/// </summary>
		public void Clear()
		{
			if (AttrList != null)
			{
				for (int index = 0; index < AttrList.Count; index++)
				{
					AttrList[index].Clear();
					ReturnAttrListElement(AttrList[index]);
				}
				AttrList.Clear();
			}
		}
		/// <summary>
		/// Replaces whatever the pool holds with 50 fresh objects; the constructor calls it once.
		/// </summary>
		public void InitAllCacheList()
		{
			AttrListCacheList.Clear();
			for (int index = 0; index < 50; index++)
			{
				AttrListCacheList.Add(new AttrData());
			}
		}
		/// <summary>
		/// RemoveAt(0) shifts the rest of the pool down, so each call costs time in proportion to
		/// the pool size. When the pool is empty a new AttrData is made, which can join the pool
		/// when Clear returns it.
		/// </summary>
		public AttrData GetFreeAttrListElement()
		{
			AttrData element = null;
			if (AttrListCacheList.Count > 0)
			{
				element = AttrListCacheList[0];
				AttrListCacheList.RemoveAt(0);
			}
			else
			{
				element = new AttrData();
			}
			return element;
		}
		/// <summary>
		/// The reference check keeps one object from entering the pool twice. Otherwise two list
		/// slots could later share one AttrData.
		/// </summary>
		public void ReturnAttrListElement(AttrData element)
		{
			bool Exsit = false;
			for (int index = 0; index < AttrListCacheList.Count; index++)
			{
				if (AttrListCacheList[index] == element)
				{
					Exsit = true;
					break;
				}
			}
			if (!Exsit)
			{
				element.Clear();
				AttrListCacheList.Add(element);
			}
		}
		public List<AttrData> AttrList { get; set; }
			#region Members
			#endregion
			public static RoleAttr Deserialize(Stream stream)
		{
			var instance = new RoleAttr();
			Deserialize(stream, instance);
			return instance;
		}

		public static RoleAttr DeserializeLengthDelimited(Stream stream)
		{
			RoleAttr instance = new RoleAttr();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static RoleAttr DeserializeLength(Stream stream, int length)
		{
			RoleAttr instance = new RoleAttr();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static RoleAttr Deserialize(byte[] buffer)
		{
			var instance = new RoleAttr();

			using (var memoryStream = new MemoryStream(buffer))
				Deserialize(memoryStream, instance);
			return instance;
		}

		public static RoleAttr Deserialize(byte[] buffer, RoleAttr instance)
		{
			using (var ms = new MemoryStream(buffer))
				return Deserialize(ms, instance);
		}

		/// <summary>
		/// Appends to the existing AttrList and reads to the end of the stream. Call Clear before
		/// reusing an instance so old entries are not kept.
		/// </summary>
		public static RoleAttr Deserialize(Stream stream, RoleAttr instance)
		{
			if (instance.AttrList == null)
				instance.AttrList = new List<AttrData>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				switch (keyByte)
				{
					// Key 10 is field 1 with wire type 2. The nested decoder fills the pooled
					// object, reading its own length prefix.
					case 10:
					{
						var msg_key = instance.GetFreeAttrListElement();
						instance.AttrList.Add(AttrData.DeserializeLengthDelimited(stream, msg_key));
						break;
						
					}
					// Other keys are read in full and their values skipped. Field number 0 is not
					// valid in protocol buffer data and is rejected.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if(field_id == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

			return instance;
		}

		public static RoleAttr DeserializeLengthDelimited(Stream stream, RoleAttr instance)
		{
			if (instance.AttrList == null)
				instance.AttrList = new List<AttrData>();
			// For example, a prefix of 12 read at position 40 leaves the stream at 41, so the loop
			// must stop exactly at position 53.
			long limit = (long)ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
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
					{
						var msg_key = instance.GetFreeAttrListElement();
						instance.AttrList.Add(AttrData.DeserializeLengthDelimited(stream, msg_key));
						break;
						
					}
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if(field_id == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

			return instance;
		}

		public static RoleAttr DeserializeLength(Stream stream, int length, RoleAttr instance)
		{
			if (instance.AttrList == null)
				instance.AttrList = new List<AttrData>();
			// Here the body length comes from the caller rather than from the stream.
			long limit = stream.Position + length;
			while(true)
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
					{
						var msg_key = instance.GetFreeAttrListElement();
						instance.AttrList.Add(AttrData.DeserializeLengthDelimited(stream, msg_key));
						break;
						
					}
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if(field_id == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

			return instance;
		}

		public static void Serialize(Stream stream, RoleAttr instance)
		{
			// ThreadStatic fields are initialized only on the first thread, so other threads
			// create their stack here.
			if (stack == null) stack = new ThreadUnsafeStack();
			var msStack = stack.Pop();
			// instance.AttrList
			if (instance.AttrList != null)
			{
				foreach(var t in instance.AttrList)
				{
					stream.WriteByte(10);
					// Truncating the scratch stream for each entry makes its Length that entry's
					// size alone. That value is written as the varint length before WriteTo copies
					// the bytes.
					msStack.SetLength(0);
					AttrData.Serialize(msStack, t);
					uint key = (uint)msStack.Length;
					ProtocolParser.WriteUInt32(stream, key);
					msStack.WriteTo(stream);
				}
			}
			stack.Push(msStack);
		}
		public static byte[] SerializeToBytes(RoleAttr instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the encoded size as a varint and then the body, which is the layout
		/// DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, RoleAttr instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		[System.ThreadStaticAttribute]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
	}
}
