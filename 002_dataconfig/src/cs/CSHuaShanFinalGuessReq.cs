/*
 * Encodes and decodes a protocol-buffer message with a uint SubState in field 1 and a repeated
 * list of MyUint64 in field 2, and keeps a per-instance pool of list elements. Each instance
 * starts with 50 spare MyUint64 objects. The read loops take a spare for each incoming field-2
 * entry, and Clear hands every list element back to the pool before emptying the list. The
 * Deserialize overloads differ only in where they stop: at end of stream, at a varint length
 * prefix, or at a byte count the caller gives. None of them clears first, so reading twice into
 * one instance appends the second set of entries after the first.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;


namespace cs
{
	public class CSHuaShanFinalGuessReq 
	{
		public CSHuaShanFinalGuessReq()
		{
			// The list is created before the pool is filled and before Clear runs. Because the
			// list is still empty, Clear only resets SubState here.
			this.ChallengeTeamIDList = new List<MyUint64>();
			InitAllCacheList();
			Clear();
		}
		public uint SubState { get; set;}
		public List<MyUint64> ChallengeTeamIDList { get; set;}
		public void Clear()
		{
			SubState = 0;
			if(this.ChallengeTeamIDList != null)  
			{  
				// Each element is handed back to the pool before the list is emptied, so the next
				// read reuses these objects instead of allocating new ones.
				for(int i = 0;i < this.ChallengeTeamIDList.Count;i++)  
				{  
					this.ChallengeTeamIDList[i].Clear();
					ReturnChallengeTeamIDListElement(ChallengeTeamIDList[i]);
				}  
				this.ChallengeTeamIDList.Clear();
			}  
		}
		/// <summary>
		/// Holds spare elements for ChallengeTeamIDList. It starts with 50 and can grow past that,
		/// because elements returned to it need not have come from it.
		/// </summary>
		public List<MyUint64> ChallengeTeamIDListCacheList = new List<MyUint64>(50);
		public void InitAllCacheList()
		{
			ChallengeTeamIDListCacheList.Clear();
			// Makes exactly 50 spares. Calling this again drops the current spares and creates 50
			// new ones.
			for(var i = 0; i < 50; i++)
			{
				ChallengeTeamIDListCacheList.Add(new MyUint64());
			}
		}
		/// <summary>
		/// Takes the spare at index 0, or allocates a new MyUint64 once the pool is empty, so an
		/// empty pool never makes this call fail.
		/// </summary>
		public MyUint64 GetFreeChallengeTeamIDListElement()
		{
			MyUint64 retElement = null;
			if(ChallengeTeamIDListCacheList.Count > 0)
			{
				retElement = ChallengeTeamIDListCacheList[0];
				ChallengeTeamIDListCacheList.RemoveAt(0);
			}
			else
			{
				retElement = new MyUint64();
			}
			return retElement;
		}
		/// <summary>
		/// Compares by reference, so returning the same object twice adds it only once. Each
		/// element is cleared before it goes back into the pool.
		/// </summary>
		public void ReturnChallengeTeamIDListElement(MyUint64 element)
		{
			bool bIsInCacheList = false;
			for(int i = 0;i < ChallengeTeamIDListCacheList.Count;i++)
			{
				if(ChallengeTeamIDListCacheList[i] == element)
				{
					bIsInCacheList = true;
					break;
				}
			}
			if(!bIsInCacheList)
			{
				element.Clear();
				ChallengeTeamIDListCacheList.Add(element);
			}
		}
		public static CSHuaShanFinalGuessReq Deserialize(Stream stream)
		{
			CSHuaShanFinalGuessReq instance = new CSHuaShanFinalGuessReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSHuaShanFinalGuessReq DeserializeLengthDelimited(Stream stream)
		{
			CSHuaShanFinalGuessReq instance = new CSHuaShanFinalGuessReq();
			CSHuaShanFinalGuessReq.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSHuaShanFinalGuessReq DeserializeLength(Stream stream, int length)
		{
			CSHuaShanFinalGuessReq instance = new CSHuaShanFinalGuessReq();
			CSHuaShanFinalGuessReq.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSHuaShanFinalGuessReq Deserialize(byte[] buffer)
		{
			CSHuaShanFinalGuessReq instance = new CSHuaShanFinalGuessReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSHuaShanFinalGuessReq Deserialize(byte[] buffer, CSHuaShanFinalGuessReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSHuaShanFinalGuessReq Deserialize(Stream stream, CSHuaShanFinalGuessReq instance)
		{
			// The property may have been set to null, so the list is recreated to give the appends
			// below a target.
			if(instance.ChallengeTeamIDList == null)
				instance.ChallengeTeamIDList = new List<MyUint64>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
					
				switch (keyByte)
				{
					// Tag 8 is (1 << 3) | 0: SubState as a varint.
					case 8:
						instance.SubState = ProtocolParser.ReadUInt32(stream);
						continue;
					// Tag 18 is (2 << 3) | 2: one length-delimited ChallengeTeamIDList entry. Each
					// occurrence appends one element, so three such tags give three entries in
					// wire order.
					case 18:
						MyUint64 fill_ChallengeTeamIDList;
						fill_ChallengeTeamIDList = instance.GetFreeChallengeTeamIDListElement();
						instance.ChallengeTeamIDList.Add(MyUint64.DeserializeLengthDelimited(stream, fill_ChallengeTeamIDList));
						continue;
				}

				// Any other tag is read as a full key and its value skipped. Field number 0 cannot
				// be valid and stops the read.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CSHuaShanFinalGuessReq DeserializeLengthDelimited(Stream stream, CSHuaShanFinalGuessReq instance)
		{
			if(instance.ChallengeTeamIDList == null)
				instance.ChallengeTeamIDList = new List<MyUint64>();
			// The prefix is added to the current position to find where the message ends. A prefix
			// of 12 read at position 4 stops the loop at 16.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if(stream.Position >= limit)
				{
				    if(stream.Position == limit)
				        break;
				    else
				        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
					
				int keyByte = stream.ReadByte();
				// Inside a bounded message, reaching end of stream before the limit is an error,
				// not a normal end.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
					
				switch (keyByte)
				{
					case 8:
						instance.SubState = ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						MyUint64 fill_ChallengeTeamIDList;
						fill_ChallengeTeamIDList = instance.GetFreeChallengeTeamIDListElement();
						instance.ChallengeTeamIDList.Add(MyUint64.DeserializeLengthDelimited(stream, fill_ChallengeTeamIDList));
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

		public static CSHuaShanFinalGuessReq DeserializeLength(Stream stream, int length, CSHuaShanFinalGuessReq instance)
		{
			if(instance.ChallengeTeamIDList == null)
				instance.ChallengeTeamIDList = new List<MyUint64>();
			// Uses the same bounded loop, but the caller supplies the byte count instead of the
			// stream.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
				    if(stream.Position == limit)
				        break;
				    else
				        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
					
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
					
				switch (keyByte)
				{
					case 8:
						instance.SubState = ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						MyUint64 fill_ChallengeTeamIDList;
						fill_ChallengeTeamIDList = instance.GetFreeChallengeTeamIDListElement();
						instance.ChallengeTeamIDList.Add(MyUint64.DeserializeLengthDelimited(stream, fill_ChallengeTeamIDList));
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

		public static void Serialize(Stream stream, CSHuaShanFinalGuessReq instance)
		{
			// A ThreadStatic initializer runs only for the first thread, so other threads find
			// null here and create their own stack.
			if (stack == null)
				stack = new ThreadUnsafeStack();
			var streamP = stack.Pop();
			// SubState is written even when it is 0. Then each list entry gets its own tag 18 and
			// length prefix, and a null or empty list writes no field 2 at all.
			stream.WriteByte((1 << 3) | 0);
			ProtocolParser.WriteUInt32(stream, instance.SubState);
			if(instance.ChallengeTeamIDList != null)
			{
				foreach(var elem in instance.ChallengeTeamIDList)
				{
					stream.WriteByte(18);
					// The scratch stream is reset for every element, because each entry's length
					// must be measured on its own before its prefix is written.
					streamP.SetLength(0);
					MyUint64.Serialize(streamP, elem);
					uint lengthP = (uint)streamP.Length;
					ProtocolParser.WriteUInt32(stream, lengthP);
					streamP.WriteTo(stream);
				}
			}
			stack.Push(streamP);
		}
		
		public static byte[] SerializeToBytes(CSHuaShanFinalGuessReq instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Builds the full byte array first so its length can be written as a varint prefix ahead
		/// of the bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CSHuaShanFinalGuessReq instance)
		{
			var data = CSHuaShanFinalGuessReq.SerializeToBytes(instance);
			var len = (uint)data.Length;
			ProtocolParser.WriteUInt32(stream, len);
			stream.Write(data, 0, data.Length);
		}
		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack(); 
	}
	
}
