/*
 * Holds a list of ForgeMsg entries and converts it to and from protocol buffer bytes, where each
 * entry is one occurrence of repeated field 1, encoded as a length-delimited submessage. Decoding
 * takes each ForgeMsg from a per-instance pool of recycled objects. Clear puts the current entries
 * back into that pool, so an instance can be cleared and refilled without building new entries.
 * The Deserialize overloads differ only in where they stop: at end of stream, at a varint length
 * prefix, or after a byte count from the caller. Serialization writes each entry through a
 * per-thread scratch MemoryStream to learn its length before copying it out.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
	public class CSBroadForgeEquipNotify
	{
		/// <summary>
		/// Pool of spare ForgeMsg objects, filled with 50 fresh ones by InitAllCacheList. It can
		/// grow past 50 when a list longer than the pool is cleared, because entries that
		/// GetFreeMsgListElement had to allocate are returned here too.
		/// </summary>
		public List<ForgeMsg> MsgListCacheList = new List<ForgeMsg>(50);
		public CSBroadForgeEquipNotify()
		{
			MsgList = new List<ForgeMsg>();
			InitAllCacheList();
			Clear();
		}
		/// <summary>
		/// Each entry is cleared and handed back to the pool before the list is emptied, so a later
		/// decode into this instance reuses them.
		/// </summary>
		public void Clear()
		{
			if (MsgList != null)
			{
				for (int index = 0; index < MsgList.Count; index++)
				{
					MsgList[index].Clear();
					ReturnMsgListElement(MsgList[index]);
				}
				MsgList.Clear();
			}
		}
		public void InitAllCacheList()
		{
			MsgListCacheList.Clear();
			for (int index = 0; index < 50; index++)
			{
				MsgListCacheList.Add(new ForgeMsg());
			}
		}
		/// <summary>
		/// Takes the pool's first object, or allocates a new one when the pool is empty. The caller
		/// holds it until it is returned through ReturnMsgListElement.
		/// </summary>
		public ForgeMsg GetFreeMsgListElement()
		{
			ForgeMsg element = null;
			if (MsgListCacheList.Count > 0)
			{
				element = MsgListCacheList[0];
				MsgListCacheList.RemoveAt(0);
			}
			else
			{
				element = new ForgeMsg();
			}
			return element;
		}
		/// <summary>
		/// The element is added only if that same reference is not already in the pool, so one
		/// object sits in the pool at most once. The check scans the whole pool.
		/// </summary>
		public void ReturnMsgListElement(ForgeMsg element)
		{
			bool Exsit = false;
			for (int index = 0; index < MsgListCacheList.Count; index++)
			{
				if (MsgListCacheList[index] == element)
				{
					Exsit = true;
					break;
				}
			}
			if (!Exsit)
			{
				element.Clear();
				MsgListCacheList.Add(element);
			}
		}
		public List<ForgeMsg> MsgList { get; set; }
			#region Members
			#endregion
			public static CSBroadForgeEquipNotify Deserialize(Stream stream)
		{
			var instance = new CSBroadForgeEquipNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSBroadForgeEquipNotify DeserializeLengthDelimited(Stream stream)
		{
			CSBroadForgeEquipNotify instance = new CSBroadForgeEquipNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSBroadForgeEquipNotify DeserializeLength(Stream stream, int length)
		{
			CSBroadForgeEquipNotify instance = new CSBroadForgeEquipNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSBroadForgeEquipNotify Deserialize(byte[] buffer)
		{
			var instance = new CSBroadForgeEquipNotify();

			using (var memoryStream = new MemoryStream(buffer))
				Deserialize(memoryStream, instance);
			return instance;
		}

		public static CSBroadForgeEquipNotify Deserialize(byte[] buffer, CSBroadForgeEquipNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				return Deserialize(ms, instance);
		}

		/// <summary>
		/// Reads until the stream runs out, so the whole remaining stream must belong to this
		/// message. Decoded entries are appended to whatever MsgList already holds, so call Clear
		/// first to get only the new ones.
		/// </summary>
		public static CSBroadForgeEquipNotify Deserialize(Stream stream, CSBroadForgeEquipNotify instance)
		{
			if (instance.MsgList == null)
				instance.MsgList = new List<ForgeMsg>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				switch (keyByte)
				{
					// Key byte 10 is field 1 with wire type 2 (1 << 3 | 2), the length-delimited
					// form each ForgeMsg is written in.
					case 10:
					{
						var msg_key = instance.GetFreeMsgListElement();
						instance.MsgList.Add(ForgeMsg.DeserializeLengthDelimited(stream, msg_key));
						break;
						
					}
					// Any other key, including one longer than a byte, is decoded in full by
					// ReadKey and its value is skipped according to its wire type, so unknown
					// fields are passed over.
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

		public static CSBroadForgeEquipNotify DeserializeLengthDelimited(Stream stream, CSBroadForgeEquipNotify instance)
		{
			if (instance.MsgList == null)
				instance.MsgList = new List<ForgeMsg>();
			// The limit is the position just after the varint prefix plus the prefix value. For
			// example, a prefix of 5 read from position 0 leaves the stream at 1, giving a limit
			// of 6. The stream must support Position.
			long limit = (long)ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				// Reaching the limit exactly ends the message. Landing beyond it means a nested
				// field ran past the declared size.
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
						var msg_key = instance.GetFreeMsgListElement();
						instance.MsgList.Add(ForgeMsg.DeserializeLengthDelimited(stream, msg_key));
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

		public static CSBroadForgeEquipNotify DeserializeLength(Stream stream, int length, CSBroadForgeEquipNotify instance)
		{
			if (instance.MsgList == null)
				instance.MsgList = new List<ForgeMsg>();
			// Same loop as the length-delimited form, but the byte count comes from the caller
			// instead of from a prefix in the stream.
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
						var msg_key = instance.GetFreeMsgListElement();
						instance.MsgList.Add(ForgeMsg.DeserializeLengthDelimited(stream, msg_key));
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

		public static void Serialize(Stream stream, CSBroadForgeEquipNotify instance)
		{
			// A ThreadStatic field's initializer runs only for the first thread that touches the
			// class. On any other thread the stack starts null and is created here.
			if (stack == null)
				stack = new ThreadUnsafeStack();
			var msStack = stack.Pop();
			// instance.MsgList
			if (instance.MsgList != null)
			{
				foreach(var t in instance.MsgList)
				{
					stream.WriteByte(10);
					// The scratch stream is emptied for each entry, so its Length is exactly that
					// entry's encoded size. That size is written as the varint length before the
					// bytes are copied.
					msStack.SetLength(0);
					ForgeMsg.Serialize(msStack, t);
					uint key = (uint)msStack.Length;
					ProtocolParser.WriteUInt32(stream, key);
					msStack.WriteTo(stream);
				}
			}
			stack.Push(msStack);
		}
		public static byte[] SerializeToBytes(CSBroadForgeEquipNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Encodes to a byte array first, because the length prefix must be written before the
		/// body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CSBroadForgeEquipNotify instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		[System.ThreadStaticAttribute]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
	}
}
