/*
 * Holds a Turn number and a list of AcrossHuaShanGropTurnInfo records, and converts them to and
 * from the protobuf wire format: field 1 is a varint and field 2 is a repeated length-delimited
 * child message. Each instance keeps its own pool of child records. The constructor fills the pool
 * with 50 records, each field 2 entry read from a stream takes one, and Clear gives every child
 * back. The three stream readers differ only in how they find the end of a message: the end of the
 * stream, a varint length prefix, or a length the caller passes in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using cs;
using UnityEngine;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
    /** 
	@brife 跨服巅峰挑战赛信息协议
	*/
	public class AcrossHuaShanGropInfo
	{
	  //Resharper disable InconsistentNaming

        public uint Turn { get; set; }

        /// <summary>
        /// The readers add to this list without emptying it first, so an instance reused for a
        /// second decode must be cleared first or it keeps the old turns.
        /// </summary>
        public List<AcrossHuaShanGropTurnInfo> TurnInfoList { get; set; }

        public AcrossHuaShanGropInfo()
		{
            TurnInfoList = new List<AcrossHuaShanGropTurnInfo>();
			// The pool is filled before Clear runs, and the list is still empty at that point, so
			// Clear returns nothing to it here.
			InitAllCacheList();
			Clear();
		}
		public void Clear()
		{
			Turn = default(uint);
			if (TurnInfoList != null)
			{
				for (int i = 0; i < TurnInfoList.Count; i++)
				{
                    // Each child is emptied and offered back to this instance's pool, and only
                    // then is the list emptied, so the indexes stay valid during the loop.
                    TurnInfoList[i].Clear();
                    ReturnTurnInfoListElement(TurnInfoList[i]);
				}
				TurnInfoList.Clear();
			}
		}

		/// <summary>
		/// Free child records kept for reuse. The 50 is only the starting size: the list grows when
		/// records that were allocated outside the pool are returned to it.
		/// </summary>
		public List<AcrossHuaShanGropTurnInfo> TurnInfoListCacheList = new List<AcrossHuaShanGropTurnInfo>(50);

		public void InitAllCacheList()
		{
			TurnInfoListCacheList.Clear();
			// Puts 50 new empty records in the pool; calling this again drops whatever was pooled
			// and starts over.
			for(int i = 0; i < 50; i++) 
			{
				TurnInfoListCacheList.Add(new AcrossHuaShanGropTurnInfo());
			}
		}
		
		public AcrossHuaShanGropTurnInfo GetFreeTurnInfoListElement()
		{
			AcrossHuaShanGropTurnInfo element = null;
			// Takes from the front while records remain; with an empty pool a new record is
			// allocated, so the caller always gets an element.
			if (TurnInfoListCacheList.Count > 0)
			{
				element = TurnInfoListCacheList[0];
				TurnInfoListCacheList.RemoveAt(0);
			}
			else
			{
				element = new AcrossHuaShanGropTurnInfo();
			}
			return element;
		}
		
		public void ReturnTurnInfoListElement(AcrossHuaShanGropTurnInfo element)
		{
			bool bFind = false;
			// Compares by reference, so a record that is already pooled is not added a second time
			// and one object cannot later be handed out twice.
			for (int i = 0; i < TurnInfoListCacheList.Count; i++)
			{
				if (TurnInfoListCacheList[i] == element) 
				{
					bFind = true;
					break;
				}
			}
			if (!bFind)
			{
				// The record is cleared again here so that no pooled record carries data into its
				// next use.
				element.Clear();
				TurnInfoListCacheList.Add(element);
			}
		}

		public static AcrossHuaShanGropInfo Deserialize(Stream stream)
		{
			// Each short overload builds a new instance, with its own pool of 50 children, and
			// passes it to the overload that fills an existing instance.
			AcrossHuaShanGropInfo instance = new AcrossHuaShanGropInfo();
			Deserialize(stream, instance);
			return instance;
		}

		public static AcrossHuaShanGropInfo DeserializeLengthDelimited(Stream stream)
		{
			AcrossHuaShanGropInfo instance = new AcrossHuaShanGropInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static AcrossHuaShanGropInfo DeserializeLength(Stream stream, int length)
		{
			AcrossHuaShanGropInfo instance = new AcrossHuaShanGropInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static AcrossHuaShanGropInfo Deserialize(byte[] buffer)
		{
			AcrossHuaShanGropInfo instance = new AcrossHuaShanGropInfo();
			// The array is wrapped in a MemoryStream, so the whole array is read as one message up
			// to its end.
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills an instance the caller supplies, adding to its list, so a cleared instance and its
		/// pool can serve many messages.
		/// </summary>
		public static AcrossHuaShanGropInfo Deserialize(byte[] buffer, AcrossHuaShanGropInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static AcrossHuaShanGropInfo Deserialize(Stream stream, AcrossHuaShanGropInfo instance)
		{
            // Restores the list if a caller set it to null through the public setter.
            if(instance.TurnInfoList == null)
				instance.TurnInfoList = new List<AcrossHuaShanGropTurnInfo>();
			while(true)
			{
				// No length is known, so only ReadByte returning -1 at the end of the stream ends
				// the message; here -1 is the normal exit.
				int keyByte= stream.ReadByte();
				if(keyByte == -1)
					break;
				switch(keyByte)
				{
					// Key byte 8 is field 1 with wire type 0 (1 << 3 | 0), a varint; a repeated
					// occurrence overwrites the earlier value.
					case 8:
						instance.Turn = ProtocolParser.ReadUInt32(stream);
						continue;
                    // Key byte 18 is field 2 with wire type 2 (2 << 3 | 2); the child reads its
                    // own length prefix into a pooled record and returns that same object.
                    case 18:
                        {
                            AcrossHuaShanGropTurnInfo subel = instance.GetFreeTurnInfoListElement();
                            instance.TurnInfoList.Add(AcrossHuaShanGropTurnInfo.DeserializeLengthDelimited(stream, subel));
						}
						continue;
					default:
					{
						// Other keys, including multi-byte keys for higher field numbers, are
						// decoded and their values skipped, so unknown fields are ignored. Field 0
						// never occurs in valid protobuf and means the reader has lost its place
						// in the stream.
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		public static AcrossHuaShanGropInfo DeserializeLengthDelimited(Stream stream, AcrossHuaShanGropInfo instance)
		{
            if(instance.TurnInfoList == null)
				instance.TurnInfoList = new List<AcrossHuaShanGropTurnInfo>();
			// The end offset is the prefix value plus the position after the prefix. For example,
			// a prefix of 5 read with the stream left at 10 gives bytes 10 to 14, and the loop
			// stops at 15.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// Running out of stream inside a declared length means the input was cut short.
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.Turn = ProtocolParser.ReadUInt32(stream);
						continue;
                    case 18:
                        {
                            AcrossHuaShanGropTurnInfo subel = instance.GetFreeTurnInfoListElement();
                            instance.TurnInfoList.Add(AcrossHuaShanGropTurnInfo.DeserializeLengthDelimited(stream, subel));
                        }
						continue;
					default:
					{
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			// If the last value ran past the declared end, the position has gone beyond it and the
			// message is rejected.
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static AcrossHuaShanGropInfo DeserializeLength(Stream stream, int length, AcrossHuaShanGropInfo instance)
		{
            if(instance.TurnInfoList == null)
				instance.TurnInfoList = new List<AcrossHuaShanGropTurnInfo>();
			// Uses the same bounds check as the length-delimited reader, but the caller gives the
			// length and no prefix is read.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.Turn = ProtocolParser.ReadUInt32(stream);
						continue;
                    case 18:
                        {
                            AcrossHuaShanGropTurnInfo subel = instance.GetFreeTurnInfoListElement();
                            instance.TurnInfoList.Add(AcrossHuaShanGropTurnInfo.DeserializeLengthDelimited(stream, subel));
                        }
						continue;
					default:
					{
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// A ThreadStatic initializer runs only on the thread that first touches the type, so other
		/// threads see null until Serialize creates a stack for them.
		/// </summary>
		[System.ThreadStatic]static MemoryStreamStack stack = new ThreadUnsafeStack();
		public static void Serialize(System.IO.Stream stream, AcrossHuaShanGropInfo instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var ms = stack.Pop();
			// Turn is always written, even when it is zero: key byte 8, then a varint.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Turn);
            if (instance.TurnInfoList != null)
			{
                foreach (AcrossHuaShanGropTurnInfo i in instance.TurnInfoList)
				{
                    stream.WriteByte(18);
					// The buffer is reset for each child rather than newly allocated. The child's
					// Serialize pops from its own class's stack, so it never writes into this
					// buffer.
					ms.SetLength(0);
                    AcrossHuaShanGropTurnInfo.Serialize(ms, i);
					// The length has to come before the payload, and it is only known once the
					// child has been written to the buffer.
					uint msLen = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, msLen);
					ms.WriteTo(stream);
				}
			}
			stack.Push(ms);
		}

		public static byte[] SerializeToBytes(AcrossHuaShanGropInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize (ms, instance);
				return ms.ToArray ();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, AcrossHuaShanGropInfo instance)
		{
			// Writes a varint byte count and then the message bytes, the layout that
			// DeserializeLengthDelimited reads back.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	  //Resharper restore InconsistentNaming
	}
}
