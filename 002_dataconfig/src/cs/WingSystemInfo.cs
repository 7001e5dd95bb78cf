/*
 * Holds three uint values, written as varint fields 1 to 3, and converts them to and from the
 * protocol buffer wire format. There is no nested message or list. The stream-only and buffer-only
 * Deserialize overloads create an instance and forward to a filling overload. The filling
 * overloads read until end of stream, until a varint length prefix is used up, or until a
 * caller-given length is used up. Serialize always writes all three fields, and
 * SerializeLengthDelimited prefixes that body with its byte count.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class WingSystemInfo
	{
		public WingSystemInfo()
		{
			Clear();
		}
		public uint WingType {
			get;
			set;
		}
		public uint WingID {
			get;
			set;
		}
		public uint DressWingLevel {
			get;
			set;
		}
		/// <summary>
		/// With only scalar fields, Clear is the whole reset, and the constructor's call leaves all
		/// three at zero.
		/// </summary>
		public void Clear()
		{
			WingType = 0;
			WingID = 0;
			DressWingLevel = 0;
		}
		
		public static WingSystemInfo Deserialize(System.IO.Stream stream)
		{
			var instance = new WingSystemInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static WingSystemInfo DeserializeLengthDelimited(System.IO.Stream stream)
		{
			WingSystemInfo instance = new WingSystemInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static WingSystemInfo DeserializeLength(System.IO.Stream stream, int length)
		{
			WingSystemInfo instance = new WingSystemInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static WingSystemInfo Deserialize(byte[] buffer)
		{
			var instance = new WingSystemInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static WingSystemInfo Deserialize(byte[] buffer, WingSystemInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Consumes the stream to its end. Fields missing from the input keep the instance's
		/// current values, since nothing is reset first.
		/// </summary>
		public static WingSystemInfo Deserialize(System.IO.Stream stream, WingSystemInfo instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Keys 8, 16 and 24 are fields 1, 2 and 3 with varint wire type 0.
				switch (keyByte)
				{
					case 8:
					{
						instance.WingType = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.WingID = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 24:
					{
						instance.DressWingLevel = ProtocolParser.ReadUInt32(stream);
						continue;
					}
				}
				
				// Unmatched keys are decoded in full. Field 0 throws and any other field's value
				// is skipped by wire type, so newer fields in the input are ignored.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
		
		public static WingSystemInfo DeserializeLengthDelimited(System.IO.Stream stream, WingSystemInfo instance)
		{
			// Absolute end of the body: if the prefix says 6 and the position after it is 4,
			// reading stops at 10. A read that lands past it throws.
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
				// Running out of stream inside the declared body is an error, not a normal end.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
					{
						instance.WingType = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.WingID = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 24:
					{
						instance.DressWingLevel = ProtocolParser.ReadUInt32(stream);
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
		
		public static WingSystemInfo DeserializeLength(System.IO.Stream stream, int length, WingSystemInfo instance)
		{
			// The caller gives the body length. The stop and overshoot checks match the
			// length-delimited overload.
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
						instance.WingType = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.WingID = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 24:
					{
						instance.DressWingLevel = ProtocolParser.ReadUInt32(stream);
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
		/// Only the first thread to use the class gets this pool from the initializer. Other
		/// threads see null until Serialize creates one.
		/// </summary>
		[ThreadStatic]
		static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		
		public static void Serialize(System.IO.Stream stream, WingSystemInfo instance)
		{
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var msField = stack.Pop();
			// Zero values are still written, so the smallest output is six bytes: 08 00 10 00 18
			// 00.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.WingType);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.WingID);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.DressWingLevel);
			stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(WingSystemInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, WingSystemInfo instance)
		{
			// For values 1, 2 and 3, the body is six bytes and the prefix is the single byte 06.
			// Values above 127 need longer varints and a larger prefix.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
	}
	
}
