/*
 * Holds one appearance slot, three uint varints and a repeated list of uint colors, and converts
 * it to and from the protocol buffer wire format. The list is written unpacked: every element
 * carries its own field 4 key, and every field 4 key read appends one element. The stream-only and
 * buffer-only Deserialize overloads create an instance and forward to a filling overload. The
 * filling overloads stop at end of stream, at a varint length prefix, or at a caller-given length.
 * Serialize writes the three scalars and then each color in list order.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class SingleOutWardInfo
	{
		public SingleOutWardInfo()
		{
			// The list is created before Clear, so Clear finds a non-null list to empty.
			UserColor = new List<uint>();
			Clear();
		}
		public uint OutWardPartType {
			get;
			set;
		}
		public uint OutWardID {
			get;
			set;
		}
		public uint OutWardDyeID {
			get;
			set;
		}
		public List<uint> UserColor {
			get;
			set;
		}
		public void Clear()
		{
			OutWardPartType = 0;
			OutWardID = 0;
			OutWardDyeID = 0;
			// Clear empties the existing list rather than replacing it, so any other holder of
			// that list reference sees it emptied too.
			if(UserColor != null)
			UserColor.Clear();
		}
		
		public static SingleOutWardInfo Deserialize(System.IO.Stream stream)
		{
			var instance = new SingleOutWardInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static SingleOutWardInfo DeserializeLengthDelimited(System.IO.Stream stream)
		{
			SingleOutWardInfo instance = new SingleOutWardInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static SingleOutWardInfo DeserializeLength(System.IO.Stream stream, int length)
		{
			SingleOutWardInfo instance = new SingleOutWardInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static SingleOutWardInfo Deserialize(byte[] buffer)
		{
			var instance = new SingleOutWardInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static SingleOutWardInfo Deserialize(byte[] buffer, SingleOutWardInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static SingleOutWardInfo Deserialize(System.IO.Stream stream, SingleOutWardInfo instance)
		{
			// A caller may have set UserColor to null, so a list is recreated here before any Add.
			if(instance.UserColor == null)
				instance.UserColor = new List<uint>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
					{
						instance.OutWardPartType = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.OutWardID = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 24:
					{
						instance.OutWardDyeID = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					// Each occurrence of key 32 appends one color in stream order, after any
					// colors a reused instance already held. A packed field 4 (key byte 34) is not
					// matched and goes to the skip path.
					case 32:
					{
						instance.UserColor.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					}
				}
				
				// Other one-byte keys, and multi-byte keys, are decoded fully. Field 0 throws and
				// anything else is skipped by wire type.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
		
		public static SingleOutWardInfo DeserializeLengthDelimited(System.IO.Stream stream, SingleOutWardInfo instance)
		{
			if(instance.UserColor == null)
				instance.UserColor = new List<uint>();
			// The limit is the varint length plus the position after it. The loop ends only when
			// the position lands exactly on it.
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
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
					{
						instance.OutWardPartType = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.OutWardID = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 24:
					{
						instance.OutWardDyeID = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 32:
					{
						instance.UserColor.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					}
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
		
		public static SingleOutWardInfo DeserializeLength(System.IO.Stream stream, int length, SingleOutWardInfo instance)
		{
			if(instance.UserColor == null)
				instance.UserColor = new List<uint>();
			// Same bounded loop, with the length supplied by the caller instead of read from a
			// prefix.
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
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
					{
						instance.OutWardPartType = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.OutWardID = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 24:
					{
						instance.OutWardDyeID = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 32:
					{
						instance.UserColor.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					}
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
		
		
		/// <summary>
		/// ThreadStatic means the initializer only covers the first thread to use the class, and
		/// Serialize creates the pool for the others.
		/// </summary>
		[ThreadStatic]
		static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		
		public static void Serialize(System.IO.Stream stream, SingleOutWardInfo instance)
		{
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var msField = stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.OutWardPartType);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.OutWardID);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.OutWardDyeID);
			// Each color is written as key byte 32 and a varint. [5, 300] becomes 32 05 32 AC 02,
			// since 300 needs two varint bytes. An empty list writes nothing, and the reader then
			// returns an empty list.
			if(instance.UserColor != null)
			{
				foreach(var wireValue in instance.UserColor)
				{
					stream.WriteByte(32);
					ProtocolParser.WriteUInt32(stream, wireValue);
					
				}
			}
			stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(SingleOutWardInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, SingleOutWardInfo instance)
		{
			// The body bytes are built first so their count can be written as the varint prefix.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
	}
	
}
