/*
 * Converts a message holding two repeated fields, unsigned IDs (field 1) and flags (field 2), to
 * and from protocol buffer wire bytes. The lists are kept separately, and an ID and a flag go
 * together only by sharing the same index. The Deserialize variants differ only in where reading
 * stops: at end of stream, at a length prefix read from the stream, or at a byte count the caller
 * supplies. Each variant adds values to the two lists in the order their tags arrive. Serialize
 * writes every ID and then every flag, and the byte-array and length-prefixed writers wrap it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using IF = SilentOrbit.ProtocolBuffers.ProtocolParser;
using IO = System.IO;

namespace cs
{
	public class CSGetFunctionIsOpenRes
	{
		public CSGetFunctionIsOpenRes()
		{
			this.FunctionID = new List<uint>();
			this.IsOpen = new List<bool>();
			
			Clear();
		}
		public List<uint> FunctionID
		{
			get;
			set;
		}

		public List<bool> IsOpen
		{
			get;
			set;
		}
		
		public void Clear()
		{
			if(FunctionID != null)
				FunctionID.Clear();
			if(IsOpen != null)
				IsOpen.Clear();
		}
		
		[ThreadStatic]
		static MemoryStreamStack stack = new ThreadUnsafeStack ();
		public static CSGetFunctionIsOpenRes Deserialize(Stream stream)
		{
			CSGetFunctionIsOpenRes instance = new CSGetFunctionIsOpenRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSGetFunctionIsOpenRes DeserializeLengthDelimited(Stream stream)
		{
			CSGetFunctionIsOpenRes instance = new CSGetFunctionIsOpenRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSGetFunctionIsOpenRes DeserializeLength(Stream stream, int length)
		{
			CSGetFunctionIsOpenRes instance = new CSGetFunctionIsOpenRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSGetFunctionIsOpenRes Deserialize(byte[] buffer)
		{
			CSGetFunctionIsOpenRes instance = new CSGetFunctionIsOpenRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSGetFunctionIsOpenRes Deserialize(byte[] buffer, CSGetFunctionIsOpenRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Both lists only grow here and are not checked against each other. If the sender wrote
		/// three IDs but two flags, the result holds lists of different lengths.
		/// </summary>
		public static CSGetFunctionIsOpenRes Deserialize(Stream stream, CSGetFunctionIsOpenRes instance)
		{
			if(instance.FunctionID == null)
				instance.FunctionID = new List<uint>();
			if(instance.IsOpen == null)
				instance.IsOpen = new List<bool>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch (keyByte)
				{
					case 8:
						instance.FunctionID.Add(IF.ReadUInt32(stream));
						continue;
					// Tag 16 is field 2 with varint wire type (2 << 3 | 0). Each occurrence
					// appends one flag to IsOpen.
					case 16:
						instance.IsOpen.Add(IF.ReadBool(stream));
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
		
		public static CSGetFunctionIsOpenRes DeserializeLengthDelimited(Stream stream, CSGetFunctionIsOpenRes instance)
		{
			if(instance.FunctionID == null)
				instance.FunctionID = new List<uint>();
			if(instance.IsOpen == null)
				instance.IsOpen = new List<bool>();
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Reaching the limit exactly ends the message. Passing it means the last field
				// crossed the declared boundary, and that is raised as an error.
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
					// Inside a bounded message, running out of data before the limit is an error,
					// not a normal end.
					throw new IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 8:
						instance.FunctionID.Add(IF.ReadUInt32(stream));
						continue;
					case 16:
						instance.IsOpen.Add(IF.ReadBool(stream));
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
		
		public static CSGetFunctionIsOpenRes DeserializeLength(Stream stream, int length, CSGetFunctionIsOpenRes instance)
		{
			if(instance.FunctionID == null)
				instance.FunctionID = new List<uint>();
			if(instance.IsOpen == null)
				instance.IsOpen = new List<bool>();
			// The caller gives the byte count directly, so no prefix is read; a length of 0
			// returns at once with no fields read.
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
					case 16:
						instance.IsOpen.Add(IF.ReadBool(stream));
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
		
		public static void Serialize(Stream stream, CSGetFunctionIsOpenRes instance)
		{
			if(stack == null)
				stack = new ThreadUnsafeStack ();
			var ms = stack.Pop ();
			if(instance.FunctionID != null)
			{
				foreach(var i in instance.FunctionID)
				{
					stream.WriteByte(0x8);
					IF.WriteUInt32(stream, i);
				}
			}
			// All IDs are written before any flag, so the two lists never interleave on the wire.
			// IDs [3, 4] with flags [true, false] become 08 03 08 04 10 01 10 00, and reading that
			// back rebuilds both lists in the same order.
			if(instance.IsOpen != null)
			{
				foreach(var i in instance.IsOpen)
				{
					stream.WriteByte(0x10);
					IF.WriteBool(stream, i);
				}
			}
			
			stack.Push (ms);
		}
		
		public static byte[] SerializeToBytes(CSGetFunctionIsOpenRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CSGetFunctionIsOpenRes instance)
		{
			// The body goes into a byte array first so its length can be written as a varint ahead
			// of it. The eight-byte body from the example above is sent as 08 followed by those
			// eight bytes.
			var data = SerializeToBytes(instance);
			
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
