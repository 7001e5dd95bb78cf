/*
 * Defines a message with no fields for the protocol buffer wire format, using SilentOrbit's
 * ProtocolParser. Every deserialize path reads keys until it reaches its end condition and skips
 * each field, so the result carries no data. Serialize writes no bytes, so the length-delimited
 * form is only a zero length prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSClientPlayerReadyReport
	{
		public CSClientPlayerReadyReport ()
		{
			this.Clear();
		}
		
		public void Clear()
		{
		}
		public static CSClientPlayerReadyReport Deserialize(Stream stream)
		{
			CSClientPlayerReadyReport instance = new CSClientPlayerReadyReport();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSClientPlayerReadyReport DeserializeLengthDelimited(Stream stream)
		{
			CSClientPlayerReadyReport instance = new CSClientPlayerReadyReport();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSClientPlayerReadyReport DeserializeLength(Stream stream, int length)
		{
			CSClientPlayerReadyReport instance = new CSClientPlayerReadyReport();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSClientPlayerReadyReport Deserialize(byte[] buffer)
		{
			CSClientPlayerReadyReport instance = new CSClientPlayerReadyReport();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSClientPlayerReadyReport Deserialize(byte[] buffer, CSClientPlayerReadyReport instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until the stream reports end of data, so it consumes everything left in the stream
		/// rather than one bounded message. Every key is decoded and its field skipped, and only
		/// field number 0 is rejected.
		/// </summary>
		public static CSClientPlayerReadyReport Deserialize(Stream stream, CSClientPlayerReadyReport instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static CSClientPlayerReadyReport DeserializeLengthDelimited(Stream stream, CSClientPlayerReadyReport instance)
		{
			// The varint prefix plus the current position gives an absolute end offset, so the
			// stream must support Position. Example: a single 0x00 prefix read at position 5
			// leaves Position at 6, so the end is 6 and the loop exits at once.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				if (stream.Position >= length)
				{
					// Landing exactly on the end is the normal exit; having passed it means a
					// skipped field ran beyond the declared length, which is an error.
					if (stream.Position == length)
						break;
					throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					// Here, running out of stream before the declared end throws, unlike the
					// unbounded Deserialize, which treats end of stream as completion.
					throw new System.IO.EndOfStreamException();
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static CSClientPlayerReadyReport DeserializeLength(Stream stream, int length, CSClientPlayerReadyReport instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		public static void Serialize(Stream stream, CSClientPlayerReadyReport instance)
		{
			// The field is ThreadStatic, and its initializer runs only for the thread that first
			// touches the class, so other threads see null until this line gives them their own
			// stack.
			if (stack == null) stack = new ThreadUnsafeStack();
			var msField = stack.Pop();
			stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CSClientPlayerReadyReport instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CSClientPlayerReadyReport instance)
		{
			byte[] data = SerializeToBytes(instance);
			// Writes the body length as a varint ahead of the body; for this type that is the
			// single byte 0x00 with no body.
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		[System.ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
	}
}
