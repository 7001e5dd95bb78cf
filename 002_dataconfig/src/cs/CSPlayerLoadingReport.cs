/*
 * Carries six integer values of a loading report and converts them to and from the protocol buffer
 * wire format with SilentOrbit's ProtocolParser. The three stream readers share one key switch: a
 * byte matching one of the six known single-byte keys is decoded inline, and anything else falls
 * back to ReadKey and SkipKey, so unknown fields are passed over. The readers differ only in where
 * they stop: end of stream, a varint length prefix, or a caller-given length. Serialize writes all
 * six fields in field order, including zeros.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSPlayerLoadingReport
	{
		public CSPlayerLoadingReport ()
		{
			this.Clear();
		}
		
		public int LoadingType { get; set; }
		
		public int CoreLevel { get; set; }
		
		public int ScreenLevel { get; set; }
		
		public int StartSessionID { get; set; }
		
		public int TargetSessionID { get; set; }
		
		public int LastTime { get; set; }
		
		/// <summary>
		/// Zeroes every property. The constructor calls this, but the Deserialize overloads that
		/// take an existing instance do not, so a reused instance keeps its old values for fields
		/// absent from the input.
		/// </summary>
		public void Clear()
		{
			LoadingType = 0;
			CoreLevel = 0;
			ScreenLevel = 0;
			StartSessionID = 0;
			TargetSessionID = 0;
			LastTime = 0;
		}
		/// <summary>
		/// Overloads without an instance start from a new, cleared object, so any field missing
		/// from the input reads back as 0.
		/// </summary>
		public static CSPlayerLoadingReport Deserialize(Stream stream)
		{
			CSPlayerLoadingReport instance = new CSPlayerLoadingReport();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSPlayerLoadingReport DeserializeLengthDelimited(Stream stream)
		{
			CSPlayerLoadingReport instance = new CSPlayerLoadingReport();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSPlayerLoadingReport DeserializeLength(Stream stream, int length)
		{
			CSPlayerLoadingReport instance = new CSPlayerLoadingReport();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSPlayerLoadingReport Deserialize(byte[] buffer)
		{
			CSPlayerLoadingReport instance = new CSPlayerLoadingReport();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSPlayerLoadingReport Deserialize(byte[] buffer, CSPlayerLoadingReport instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSPlayerLoadingReport Deserialize(Stream stream, CSPlayerLoadingReport instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				// Each case is a protobuf key byte: the field number shifted left three bits, with
				// wire type 0 (varint) in the low bits. So 8 is field 1, 16 is field 2, and so on
				// up to 48 for field 6. All six fit in one byte, so they need no ReadKey call.
				switch(keyByte)
				{
					case 8:
						// Values are read as 64-bit varints and cut to int, which round-trips
						// negatives: -1 is written as the ten-byte varint of 0xFFFFFFFFFFFFFFFF,
						// and the cast brings it back to -1.
						instance.LoadingType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.CoreLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.ScreenLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.StartSessionID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.TargetSessionID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.LastTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// Reached only for keys not matched above, including multi-byte keys. ReadKey
				// finishes reading the key from the stream before SkipKey passes over its value.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static CSPlayerLoadingReport DeserializeLengthDelimited(Stream stream, CSPlayerLoadingReport instance)
		{
			// The prefix plus the current position is the absolute end of this message, so the
			// stream must support Position, and bytes after that end are left for the caller.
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
						instance.LoadingType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.CoreLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.ScreenLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.StartSessionID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.TargetSessionID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.LastTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static CSPlayerLoadingReport DeserializeLength(Stream stream, int length, CSPlayerLoadingReport instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					// Reaching exactly the limit ends the message; being past it means a field
					// value crossed the given length.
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
						instance.LoadingType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.CoreLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.ScreenLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.StartSessionID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.TargetSessionID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.LastTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		public static void Serialize(Stream stream, CSPlayerLoadingReport instance)
		{
			// The ThreadStatic initializer only covers the first thread to use the class, so a
			// null here is replaced with a stack for the current thread.
			if (stack == null) stack = new ThreadUnsafeStack();
			var msField = stack.Pop();
			// Every field is written even when 0. A cleared report therefore serializes to 12
			// bytes: six key bytes, each followed by a one-byte 0 varint.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.LoadingType);
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.CoreLevel);
			
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ScreenLevel);
			
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.StartSessionID);
			
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.TargetSessionID);
			
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.LastTime);
			
			stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CSPlayerLoadingReport instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CSPlayerLoadingReport instance)
		{
			byte[] data = SerializeToBytes(instance);
			// The length goes first so that DeserializeLengthDelimited can bound its read. A
			// cleared report yields the byte 0x0C followed by its 12 body bytes.
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		[System.ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
	}
}
