/*
 * Converts a message with one repeated unsigned field (field 1) to and from protocol buffer wire
 * bytes, using the SilentOrbit ProtocolParser helpers. Each Deserialize overload either creates a
 * new instance or fills one passed in. It then reads tag bytes until the stream ends or a byte
 * limit is reached, adding each field-1 value to FunctionID. Serialize writes one tag and varint
 * per list entry, and SerializeToBytes and SerializeLengthDelimited build on it. Only the
 * delimited forms add or expect a length prefix, so the reader must use the same form as the
 * writer.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using IF = SilentOrbit.ProtocolBuffers.ProtocolParser;
using IO = System.IO;

namespace cs
{
	public class CSGetFunctionIsOpenReq
	{
		public CSGetFunctionIsOpenReq()
		{
			this.FunctionID = new List<uint>();
			
			Clear();
		}
		public List<uint> FunctionID
		{
			get;
			set;
		}
		
		public void Clear()
		{
			if(FunctionID != null)
				FunctionID.Clear();
		}
		
		[ThreadStatic]
		static MemoryStreamStack stack = new ThreadUnsafeStack ();
		public static CSGetFunctionIsOpenReq Deserialize(Stream stream)
		{
			CSGetFunctionIsOpenReq instance = new CSGetFunctionIsOpenReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSGetFunctionIsOpenReq DeserializeLengthDelimited(Stream stream)
		{
			CSGetFunctionIsOpenReq instance = new CSGetFunctionIsOpenReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSGetFunctionIsOpenReq DeserializeLength(Stream stream, int length)
		{
			CSGetFunctionIsOpenReq instance = new CSGetFunctionIsOpenReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSGetFunctionIsOpenReq Deserialize(byte[] buffer)
		{
			CSGetFunctionIsOpenReq instance = new CSGetFunctionIsOpenReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSGetFunctionIsOpenReq Deserialize(byte[] buffer, CSGetFunctionIsOpenReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Values are appended to whatever FunctionID already holds. A reused instance must be
		/// cleared first, or its old IDs stay ahead of the new ones. Reading ends only when
		/// ReadByte returns -1, so the whole rest of the stream is taken as this one message.
		/// </summary>
		public static CSGetFunctionIsOpenReq Deserialize(Stream stream, CSGetFunctionIsOpenReq instance)
		{
			if(instance.FunctionID == null)
				instance.FunctionID = new List<uint>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch (keyByte)
				{
					// Tag byte 8 is field 1 with varint wire type (1 << 3 | 0). Each occurrence
					// adds one element, so the list is read unpacked: bytes 08 05 08 07 give [5,
					// 7].
					case 8:
						instance.FunctionID.Add(IF.ReadUInt32(stream));
						continue;
					default:
						// Any other byte is decoded as a full key, which can run to more bytes for
						// higher field numbers. Field 0 is rejected, and any other unknown field
						// is skipped according to its wire type.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
							case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			
			return instance;
		}
		
		public static CSGetFunctionIsOpenReq DeserializeLengthDelimited(Stream stream, CSGetFunctionIsOpenReq instance)
		{
			if(instance.FunctionID == null)
				instance.FunctionID = new List<uint>();
			// The prefix counts only the bytes that follow it, so the position after reading it is
			// added to make an absolute limit. For example, a prefix of 2 read at the start of the
			// stream ends at position 1, giving limit 3.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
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
				{
					throw new IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 8:
						instance.FunctionID.Add(IF.ReadUInt32(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
							case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			
			return instance;
		}
		
		public static CSGetFunctionIsOpenReq DeserializeLength(Stream stream, int length, CSGetFunctionIsOpenReq instance)
		{
			if(instance.FunctionID == null)
				instance.FunctionID = new List<uint>();
			long limit = stream.Position + length;
			while (true)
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
				{
					throw new IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 8:
						instance.FunctionID.Add(IF.ReadUInt32(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
							case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			
			return instance;
		}
		
		public static void Serialize(Stream stream, CSGetFunctionIsOpenReq instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack ();
			var ms = stack.Pop ();
			if(instance.FunctionID != null)
			{
				foreach(var i in instance.FunctionID)
				{
					stream.WriteByte(0x8);
					IF.WriteUInt32(stream, i);
				}
			}
			
			stack.Push (ms);
		}
		
		public static byte[] SerializeToBytes(CSGetFunctionIsOpenReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CSGetFunctionIsOpenReq instance)
		{
			// The message is serialized into a buffer first because its length must be known
			// before the prefix is written. FunctionID [5] gives body 08 05, so the stream
			// receives 02 08 05; an empty list writes just 00.
			var data = SerializeToBytes(instance);
			
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
