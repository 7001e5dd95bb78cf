/*
 * Holds four integers and one float of a per-session frame-rate report and converts them to and
 * from the protocol buffer wire format. The integers travel as varints under keys 8 to 32. The
 * float travels as a fixed 32-bit value under key 45, read and written through a BinaryReader or
 * BinaryWriter wrapped around the same stream. Unknown keys are skipped through ProtocolParser,
 * and the bounded readers stop at a limit computed from the stream position.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSPlayerSessionFpsReport
	{
		public CSPlayerSessionFpsReport ()
		{
			this.Clear();
		}
		
		public int CoreLevel { get; set; }
		
		public int ScreenLevel { get; set; }
		
		public int SessionID { get; set; }
		
		public int LastTime { get; set; }
		
		public float Fps { get; set; }
		
		/// <summary>
		/// Zeroes all five properties; only new instances get this, because the Deserialize
		/// overloads taking an instance never call it.
		/// </summary>
		public void Clear()
		{
			CoreLevel = 0;
			ScreenLevel = 0;
			SessionID = 0;
			LastTime = 0;
			Fps = 0;
		}
		public static CSPlayerSessionFpsReport Deserialize(Stream stream)
		{
			CSPlayerSessionFpsReport instance = new CSPlayerSessionFpsReport();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSPlayerSessionFpsReport DeserializeLengthDelimited(Stream stream)
		{
			CSPlayerSessionFpsReport instance = new CSPlayerSessionFpsReport();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSPlayerSessionFpsReport DeserializeLength(Stream stream, int length)
		{
			CSPlayerSessionFpsReport instance = new CSPlayerSessionFpsReport();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSPlayerSessionFpsReport Deserialize(byte[] buffer)
		{
			CSPlayerSessionFpsReport instance = new CSPlayerSessionFpsReport();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSPlayerSessionFpsReport Deserialize(byte[] buffer, CSPlayerSessionFpsReport instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSPlayerSessionFpsReport Deserialize(Stream stream, CSPlayerSessionFpsReport instance)
		{
			// Wraps the same stream so that the float can be read as raw bytes between the varint
			// reads on that stream.
			BinaryReader br = new BinaryReader(stream);
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch(keyByte)
				{
					case 8:
						instance.CoreLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ScreenLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.SessionID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.LastTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// 45 is field 5 with wire type 5, a fixed 32-bit value. ReadSingle takes the
					// next four bytes as a little-endian float, which matches the protobuf fixed32
					// byte order.
					case 45:
						instance.Fps = br.ReadSingle();
						continue;
				}
				
				// Any other key, including multi-byte ones, is decoded by ReadKey and its value
				// skipped; field 0 throws.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static CSPlayerSessionFpsReport DeserializeLengthDelimited(Stream stream, CSPlayerSessionFpsReport instance)
		{
			BinaryReader br = new BinaryReader(stream);
			// The varint prefix plus the position after it gives the absolute end of the message,
			// so the stream needs a working Position.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				if (stream.Position >= length)
				{
					if (stream.Position == length)
						break;
					throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				
				switch(keyByte)
				{
					case 8:
						instance.CoreLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ScreenLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.SessionID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.LastTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 45:
						instance.Fps = br.ReadSingle();
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static CSPlayerSessionFpsReport DeserializeLength(Stream stream, int length, CSPlayerSessionFpsReport instance)
		{
			BinaryReader br = new BinaryReader(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Stopping exactly at the limit is normal; overshooting means a value, such as
					// the four float bytes, ran past the given length.
					if (stream.Position == limit)
						break;
					throw new ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				
				switch(keyByte)
				{
					case 8:
						instance.CoreLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ScreenLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.SessionID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.LastTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 45:
						instance.Fps = br.ReadSingle();
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		public static void Serialize(Stream stream, CSPlayerSessionFpsReport instance)
		{
			// The writer shares the stream with the WriteByte and ProtocolParser calls, so its
			// four float bytes come right after key 45.
			BinaryWriter bw = new BinaryWriter(stream);
			// A null here means this thread was not the one that ran the ThreadStatic initializer,
			// so it gets its own stack.
			if (stack == null) stack = new ThreadUnsafeStack();
			var msField = stack.Pop();
			// All fields are written unconditionally. A cleared report takes 13 bytes: four key
			// bytes each with a one-byte zero varint, then key 45 and four bytes for 0.0f.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.CoreLevel);
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ScreenLevel);
			
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.SessionID);
			
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.LastTime);
			
			stream.WriteByte(45);
			bw.Write(instance.Fps);
			
			stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CSPlayerSessionFpsReport instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CSPlayerSessionFpsReport instance)
		{
			byte[] data = SerializeToBytes(instance);
			// Varint length first, then the body; a cleared report gives 0x0D and then its 13
			// bytes.
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		[System.ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
	}
}
