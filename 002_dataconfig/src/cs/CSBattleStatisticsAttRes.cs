/*
 * Holds a reply made of an integer result code and a repeated list of AttrData records, and
 * converts it to and from the protocol buffers wire format. Every Deserialize overload uses one of
 * three read loops, which differ only in where they stop: at the end of the stream, at a varint
 * length prefix, or at a length the caller gives. AttrData objects come from a per-instance pool
 * that Clear refills. The read loops append to Atts rather than replace it, so clear a reused
 * instance before each read. Serialize borrows a thread-local scratch MemoryStream to measure each
 * nested record before writing it.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs
{
	public class CSBattleStatisticsAttRes
	{
		public int RetCode { get; set; }
		
		public List<cs.AttrData> Atts { get; set; }
		
		public void Clear()
		{
			RetCode = 0;
			if(Atts != null)
			{
				for(int i = 0;i < Atts.Count;i++)
				{
					AttrData temp_Atts = Atts[i];
					temp_Atts.Clear();
					ReturnAttsElement(temp_Atts);
				}
				Atts.Clear();
			}
		}
		
		/// <summary>
		/// Pool of reusable AttrData objects, filled with 50 at construction. ReturnAttsElement
		/// adds to it without any cap, so it can grow past 50.
		/// </summary>
		public List<AttrData> AttsCacheList = new List<AttrData>( 50 );
		public void InitAllCacheList()
		{
			AttsCacheList.Clear();
			for(int i = 0; i < 50; i++)
			{
				AttsCacheList.Add( new AttrData() );
			}
		}
		
		/// <summary>
		/// Takes from the front of the pool, which shifts the rest down. Once the pool is empty it
		/// allocates a new AttrData, so a message with more than 50 records still reads.
		/// </summary>
		public AttrData GetFreeAttsElement()
		{
			AttrData result = null;
			if (AttsCacheList.Count > 0)
			{
				result = AttsCacheList[0];
				AttsCacheList.RemoveAt(0);
			}
			else
			{
				result = new AttrData();
			}
			return result;
		}
		
		public void ReturnAttsElement(AttrData element)
		{
			// The reference scan keeps one object from entering the pool twice, which would later
			// let two list entries share the same AttrData.
			bool canAdd = true;
			for (int i = 0; i < AttsCacheList.Count; i++)
			{
				if (AttsCacheList[i] == element)
				{
					canAdd = false;
					break;
				}
			}
			if (canAdd)
			{
				element.Clear();
				AttsCacheList.Add(element);
			}
		}
		
		/// <summary>
		/// The field initializer has already built AttsCacheList, so InitAllCacheList here only
		/// fills it. Clear then just resets RetCode, because Atts is still empty.
		/// </summary>
		public CSBattleStatisticsAttRes()
		{
			Atts =  new List<cs.AttrData>();
			InitAllCacheList();
			Clear();
		}
		public static cs.CSBattleStatisticsAttRes Deserialize(Stream stream)
		{
			CSBattleStatisticsAttRes instance = new CSBattleStatisticsAttRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSBattleStatisticsAttRes DeserializeLengthDelimited(Stream stream)
		{
			CSBattleStatisticsAttRes instance = new CSBattleStatisticsAttRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSBattleStatisticsAttRes DeserializeLength(Stream stream, int length)
		{
			CSBattleStatisticsAttRes instance = new CSBattleStatisticsAttRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSBattleStatisticsAttRes Deserialize(byte[] buffer)
		{
			CSBattleStatisticsAttRes instance = new CSBattleStatisticsAttRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CSBattleStatisticsAttRes Deserialize(byte[] buffer, CSBattleStatisticsAttRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads until ReadByte reports end of stream, so the stream must hold this one message and
		/// nothing after it.
		/// </summary>
		public static cs.CSBattleStatisticsAttRes Deserialize(Stream stream, cs.CSBattleStatisticsAttRes instance)
		{
			if(instance.Atts == null)
				instance.Atts = new List<cs.AttrData>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch ((int)keyByte)
				{
					// Key byte 8 is field 1 with varint wire type, (1<<3)|0. The value is read as
					// 64 bits and cast to int, which undoes the sign extension in Serialize: -1
					// travels as the 10-byte varint of 2^64-1 and casts back to -1.
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Key byte 18 is field 2 with length-delimited wire type, (2<<3)|2. Each
					// occurrence adds one pooled AttrData, filled from its own length-prefixed
					// body.
					case 18:
						AttrData subTemp_Atts = instance.GetFreeAttsElement();
						instance.Atts.Add(AttrData.DeserializeLengthDelimited(stream, subTemp_Atts));
						continue;
					// Any other key byte, including the first byte of a multi-byte key for a
					// higher field number, is parsed as a full key. Field 0 is rejected as
					// corrupt, and any other unknown field is skipped by its wire type.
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
		
		public static CSBattleStatisticsAttRes DeserializeLengthDelimited(Stream stream, CSBattleStatisticsAttRes instance)
		{
			if(instance.Atts == null)
				instance.Atts = new List<cs.AttrData>();
			// The varint prefix counts the bytes after itself, so the end is the prefix plus the
			// position after reading it. For example, a prefix of 5 read ending at position 10
			// gives a limit of 15. The stream must report Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				// Landing exactly on the limit ends the message. Overshooting means a field ran
				// past the declared length, which is raised as an error.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// End of stream before the limit means the message was cut short; in the unbounded
				// loop the same condition is the normal stop.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch ((int)keyByte)
				{
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						AttrData subTemp_Atts = instance.GetFreeAttsElement();
						instance.Atts.Add(AttrData.DeserializeLengthDelimited(stream, subTemp_Atts));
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
		
		public static CSBattleStatisticsAttRes DeserializeLength(Stream stream, int length, CSBattleStatisticsAttRes instance)
		{
			if(instance.Atts == null)
				instance.Atts = new List<cs.AttrData>();
			// Works like the length-delimited loop, except the caller supplies the byte count and
			// no prefix is read.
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
					case 18:
						AttrData subTemp_Atts = instance.GetFreeAttsElement();
						instance.Atts.Add(AttrData.DeserializeLengthDelimited(stream, subTemp_Atts));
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
		/// A ThreadStatic initializer runs only on the first thread, so other threads see null here
		/// and Serialize creates their stack on demand.
		/// </summary>
		[System.ThreadStatic]
		static MemoryStreamStack stack = new ThreadUnsafeStack();
		
		public static void Serialize(Stream stream, cs.CSBattleStatisticsAttRes instance)
		{
			if (stack == null)
				stack = new ThreadUnsafeStack();
			MemoryStream ms = stack.Pop();
			{
				// RetCode is written even when it is zero, as key 8 followed by the value cast to
				// ulong.
				stream.WriteByte((byte) 8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
			}
			
			if(instance.Atts != null)
			{
				foreach (AttrData element in instance.Atts)
				{
					stream.WriteByte((byte) 18);
					// Each element goes to the scratch stream first because its length must come
					// before its bytes. Setting the length to zero reuses the buffer for the next
					// element.
					ms.SetLength(0);
					{
						cs.AttrData.Serialize(ms, element);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						ms.WriteTo(stream);
					}
				}
			}
			stack.Push(ms);
		}
		
		public static byte[] SerializeToBytes(CSBattleStatisticsAttRes instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				CSBattleStatisticsAttRes.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CSBattleStatisticsAttRes instance)
		{
			// Serializes into a temporary array so the length is known before the varint prefix
			// and then the body are written.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
	
}
