/*
 * Encodes and decodes a one-field protocol-buffer message that holds a signed RetCode in field 1
 * as a varint. The Deserialize overloads run one of three read loops. These stop at end of stream,
 * at a length prefix read from the stream, or at a byte count the caller gives, and they skip
 * unknown fields. Reading into an existing instance does not reset it, so input lacking field 1
 * keeps the previous RetCode.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace cs
{
	public class CSHuaShanFinalGuessRes 
	{
		public CSHuaShanFinalGuessRes()
		{
			Clear();
		}
		public int RetCode { get; set;}
		public void Clear()
		{
			RetCode = 0;
		}
		public static CSHuaShanFinalGuessRes Deserialize(Stream stream)
		{
			CSHuaShanFinalGuessRes instance = new CSHuaShanFinalGuessRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSHuaShanFinalGuessRes DeserializeLengthDelimited(Stream stream)
		{
			CSHuaShanFinalGuessRes instance = new CSHuaShanFinalGuessRes();
			CSHuaShanFinalGuessRes.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSHuaShanFinalGuessRes DeserializeLength(Stream stream, int length)
		{
			CSHuaShanFinalGuessRes instance = new CSHuaShanFinalGuessRes();
			CSHuaShanFinalGuessRes.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSHuaShanFinalGuessRes Deserialize(byte[] buffer)
		{
			CSHuaShanFinalGuessRes instance = new CSHuaShanFinalGuessRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSHuaShanFinalGuessRes Deserialize(byte[] buffer, CSHuaShanFinalGuessRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSHuaShanFinalGuessRes Deserialize(Stream stream, CSHuaShanFinalGuessRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
					
				switch (keyByte)
				{
					case 8:
						// Tag 8 is (1 << 3) | 0. The 64-bit varint is cut down to int, which
						// restores negative codes: 0xFFFFFFFFFFFFFFFE becomes -2.
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}

				// Other tags are read as full keys and their values skipped. Field 0 is invalid in
				// the wire format and ends the read with an error.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CSHuaShanFinalGuessRes DeserializeLengthDelimited(Stream stream, CSHuaShanFinalGuessRes instance)
		{
			// The prefix value plus the position after it gives the end offset, so the stream must
			// support Position. The loop stops exactly there, or throws if a value ran past it.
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
				// In a bounded message, running out of bytes before the limit is an error rather
				// than a normal end.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
					
				switch (keyByte)
				{
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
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

		public static CSHuaShanFinalGuessRes DeserializeLength(Stream stream, int length, CSHuaShanFinalGuessRes instance)
		{
			// Uses the same bounded loop, but the byte count is passed in instead of read from the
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
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(Stream stream, CSHuaShanFinalGuessRes instance)
		{
			// A ThreadStatic initializer runs only for the first thread, so any other thread sees
			// null and builds its own stack here.
			if (stack == null)
				stack = new ThreadUnsafeStack();
			var streamP = stack.Pop();
			// RetCode is written even when it is 0.
			stream.WriteByte((1 << 3) | 0);
			// Casting int to ulong sign-extends, so -2 becomes 0xFFFFFFFFFFFFFFFE and is written
			// as a ten-byte varint. The reader's int cast turns it back into -2.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
			stack.Push(streamP);
		}
		
		public static byte[] SerializeToBytes(CSHuaShanFinalGuessRes instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CSHuaShanFinalGuessRes instance)
		{
			// The message is first turned into a byte array so its length is known and can be
			// written as a varint before the bytes.
			var data = CSHuaShanFinalGuessRes.SerializeToBytes(instance);
			var len = (uint)data.Length;
			ProtocolParser.WriteUInt32(stream, len);
			stream.Write(data, 0, data.Length);
		}
		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack(); 
	}
	
}
