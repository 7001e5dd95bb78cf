/*
 * Holds a version-query reply: a result code, a package type, a channel URL string and a repeated
 * list of PatchInfo records, with conversion to and from the protocol buffers wire format.
 * PatchInfo objects are drawn from a per-instance pool during reads and handed back to it by
 * Clear. The read loops append to patchInfoList rather than replace it, so clear a reused instance
 * before reading into it. The Deserialize overloads share three loops that stop at the end of the
 * stream, at a varint length prefix, or at a length the caller gives. Serialize uses a
 * thread-local scratch stream to size each nested record.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;
using System.Text;

namespace cs
{
	public class CSQueryLatestVersionRes
	{
		public int RetCode { get; set; }
		
		public int packageType { get; set; }
		
		public string channelUrl { get; set; }
		
		public List<cs.PatchInfo> patchInfoList { get; set; }
		
		/// <summary>
		/// Clears each patch record and returns it to the pool before emptying the list, so the
		/// next read reuses those objects instead of allocating.
		/// </summary>
		public void Clear()
		{
			RetCode = 0;
			packageType = 0;
			channelUrl = "";
			if(patchInfoList != null)
			{
				for(int i = 0;i < patchInfoList.Count;i++)
				{
					PatchInfo temp_patchInfoList = patchInfoList[i];
					temp_patchInfoList.Clear();
					ReturnpatchInfoListElement(temp_patchInfoList);
				}
				patchInfoList.Clear();
			}
		}
		
		/// <summary>
		/// Pool of reusable PatchInfo objects, filled with 50 at construction. Returns add to it
		/// without a cap.
		/// </summary>
		public List<PatchInfo> patchInfoListCacheList = new List<PatchInfo>( 50 );
		public void InitAllCacheList()
		{
			patchInfoListCacheList.Clear();
			for(int i = 0; i < 50; i++)
			{
				patchInfoListCacheList.Add( new PatchInfo() );
			}
		}
		
		/// <summary>
		/// Removes from index 0, shifting the remaining entries. It falls back to a new PatchInfo
		/// when the pool is empty, so lists longer than the pool still read.
		/// </summary>
		public PatchInfo GetFreepatchInfoListElement()
		{
			PatchInfo result = null;
			if (patchInfoListCacheList.Count > 0)
			{
				result = patchInfoListCacheList[0];
				patchInfoListCacheList.RemoveAt(0);
			}
			else
			{
				result = new PatchInfo();
			}
			return result;
		}
		
		public void ReturnpatchInfoListElement(PatchInfo element)
		{
			// The reference scan stops one object from being pooled twice, which would let two
			// later list entries share the same PatchInfo.
			bool canAdd = true;
			for (int i = 0; i < patchInfoListCacheList.Count; i++)
			{
				if (patchInfoListCacheList[i] == element)
				{
					canAdd = false;
					break;
				}
			}
			if (canAdd)
			{
				element.Clear();
				patchInfoListCacheList.Add(element);
			}
		}
		
		/// <summary>
		/// AttsCacheList-style pool fields are built by their initializer before this body runs.
		/// With the list still empty, Clear here only resets the scalars and sets channelUrl to
		/// empty.
		/// </summary>
		public CSQueryLatestVersionRes()
		{
			patchInfoList =  new List<cs.PatchInfo>();
			InitAllCacheList();
			Clear();
		}
		public static cs.CSQueryLatestVersionRes Deserialize(Stream stream)
		{
			CSQueryLatestVersionRes instance = new CSQueryLatestVersionRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSQueryLatestVersionRes DeserializeLengthDelimited(Stream stream)
		{
			CSQueryLatestVersionRes instance = new CSQueryLatestVersionRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSQueryLatestVersionRes DeserializeLength(Stream stream, int length)
		{
			CSQueryLatestVersionRes instance = new CSQueryLatestVersionRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSQueryLatestVersionRes Deserialize(byte[] buffer)
		{
			CSQueryLatestVersionRes instance = new CSQueryLatestVersionRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CSQueryLatestVersionRes Deserialize(byte[] buffer, CSQueryLatestVersionRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads until end of stream. Repeated scalar fields keep their last value, and each patch
		/// record found is appended.
		/// </summary>
		public static cs.CSQueryLatestVersionRes Deserialize(Stream stream, cs.CSQueryLatestVersionRes instance)
		{
			if(instance.patchInfoList == null)
				instance.patchInfoList = new List<cs.PatchInfo>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch ((int)keyByte)
				{
					// Key byte 8 is field 1 as a varint, (1<<3)|0. Reading 64 bits and casting to
					// int recovers negative codes, which Serialize writes sign-extended.
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Key byte 16 is field 2 as a varint, (2<<3)|0, read with the same 64-bit read
					// and int cast as RetCode.
					case 16:
						instance.packageType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Key byte 26 is field 3, length-delimited, (3<<3)|2, read as a UTF-8 string.
					case 26:
						instance.channelUrl = ProtocolParser.ReadString(stream);
						continue;
					// Key byte 34 is field 4, length-delimited, (4<<3)|2. Each occurrence appends
					// one pooled PatchInfo, filled from its own length-prefixed body.
					case 34:
						PatchInfo subpatchInfoList = instance.GetFreepatchInfoListElement();
						instance.patchInfoList.Add(PatchInfo.DeserializeLengthDelimited(stream, subpatchInfoList));
						continue;
					// Other keys are parsed in full. Field 0 is rejected as corrupt, and any other
					// unknown field is skipped by its wire type.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				
				}
			}
			
			return instance;
		}
		
		public static CSQueryLatestVersionRes DeserializeLengthDelimited(Stream stream, CSQueryLatestVersionRes instance)
		{
			if(instance.patchInfoList == null)
				instance.patchInfoList = new List<cs.PatchInfo>();
			// The end position is the prefix plus the position after the prefix. A prefix of 40
			// read ending at position 2 gives a limit of 42.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				// An exact hit on the limit ends the message; going past it means a nested record
				// or string overran the declared length.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// End of stream before the limit is truncated input and raises an error.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch ((int)keyByte)
				{
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.packageType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.channelUrl = ProtocolParser.ReadString(stream);
						continue;
					case 34:
						PatchInfo subpatchInfoList = instance.GetFreepatchInfoListElement();
						instance.patchInfoList.Add(PatchInfo.DeserializeLengthDelimited(stream, subpatchInfoList));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				
				}
			}
			
			return instance;
		}
		
		public static CSQueryLatestVersionRes DeserializeLength(Stream stream, int length, CSQueryLatestVersionRes instance)
		{
			if(instance.patchInfoList == null)
				instance.patchInfoList = new List<cs.PatchInfo>();
			// The caller gives the length directly, so no prefix is read.
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch ((int)keyByte)
				{
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.packageType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.channelUrl = ProtocolParser.ReadString(stream);
						continue;
					case 34:
						PatchInfo subpatchInfoList = instance.GetFreepatchInfoListElement();
						instance.patchInfoList.Add(PatchInfo.DeserializeLengthDelimited(stream, subpatchInfoList));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				
				}
			}
			
			return instance;
		}
		/// <summary>
		/// ThreadStatic initializers run only on the first thread, so Serialize creates the stack
		/// itself whenever it finds null.
		/// </summary>
		[System.ThreadStatic]
		static MemoryStreamStack stack = new ThreadUnsafeStack();
		
		public static void Serialize(Stream stream, cs.CSQueryLatestVersionRes instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			MemoryStream ms = stack.Pop();
			{
				// RetCode and packageType are always written, even when zero. A negative value
				// becomes a 10-byte varint after the cast to ulong.
				stream.WriteByte((byte) 8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
			}
			
			{
				stream.WriteByte((byte) 16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.packageType);
			}
			
			// channelUrl is written only when it is non-null. Clear leaves it as an empty string,
			// which writes key 26 followed by a zero length.
			if(instance.channelUrl != null)
			{
				stream.WriteByte((byte) 26);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.channelUrl));
			}
			
			if(instance.patchInfoList != null)
			{
				foreach (PatchInfo element in instance.patchInfoList)
				{
					// Each PatchInfo is serialized into the emptied scratch stream first, so its
					// length can be written as a varint before its bytes are copied out.
					stream.WriteByte((byte) 34);
					ms.SetLength(0);
					{
						cs.PatchInfo.Serialize(ms, element);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						ms.WriteTo(stream);
					}
				}
			}
			stack.Push(ms);
		}
		
		/// <summary>
		/// Returns the message bytes with no length prefix, built in a fresh MemoryStream.
		/// </summary>
		public static byte[] SerializeToBytes(CSQueryLatestVersionRes instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				CSQueryLatestVersionRes.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes the varint byte count and then the body, matching what DeserializeLengthDelimited
		/// consumes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CSQueryLatestVersionRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
	
}
