/*
 * Holds four unsigned 32-bit counters and one 64-bit score and converts them to and from the
 * protocol buffer wire format. The counters go through ProtocolParser's 32-bit varint calls and
 * the score through the 64-bit ones, all under single-byte varint keys 8 to 40; other keys are
 * skipped. The three readers share the same key switch and differ only in where they stop: end of
 * stream, a varint length prefix, or a caller-given length.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class ScoreInfo
	{
		public ScoreInfo ()
		{
			this.Clear();
		}
		
		public uint WaveNum { get; set; }
		
		public uint CostTimeIns { get; set; }
		
		public uint Fighting { get; set; }
		
		public uint CopperNum { get; set; }
		
		public ulong Score { get; set; }
		
		/// <summary>
		/// Resets all five values to 0; only the constructor calls this, so reused instances keep
		/// values for fields missing from the input.
		/// </summary>
		public void Clear()
		{
			WaveNum = 0;
			CostTimeIns = 0;
			Fighting = 0;
			CopperNum = 0;
			Score = 0;
		}
		public static ScoreInfo Deserialize(Stream stream)
		{
			ScoreInfo instance = new ScoreInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ScoreInfo DeserializeLengthDelimited(Stream stream)
		{
			ScoreInfo instance = new ScoreInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ScoreInfo DeserializeLength(Stream stream, int length)
		{
			ScoreInfo instance = new ScoreInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ScoreInfo Deserialize(byte[] buffer)
		{
			ScoreInfo instance = new ScoreInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ScoreInfo Deserialize(byte[] buffer, ScoreInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ScoreInfo Deserialize(Stream stream, ScoreInfo instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				// The keys are field number times 8 with wire type 0: 8 to 32 are fields 1 to 4,
				// and 40 is field 5.
				switch(keyByte)
				{
					case 8:
						instance.WaveNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.CostTimeIns = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Fighting = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.CopperNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						// Score is the only field read as a 64-bit varint, so values above
						// uint.MaxValue survive a round trip; the counters use the 32-bit reader.
						instance.Score = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static ScoreInfo DeserializeLengthDelimited(Stream stream, ScoreInfo instance)
		{
			// Example: a one-byte prefix of 10 read at position 0 leaves Position at 1, so the end
			// offset is 11, which the ten bytes of a cleared ScoreInfo reach exactly.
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
						instance.WaveNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.CostTimeIns = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Fighting = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.CopperNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Score = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static ScoreInfo DeserializeLength(Stream stream, int length, ScoreInfo instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Ending exactly on the limit finishes the message; passing it means the last
					// value overran the given length.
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
						instance.WaveNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.CostTimeIns = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Fighting = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.CopperNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.Score = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		public static void Serialize(Stream stream, ScoreInfo instance)
		{
			// Only the first thread gets the ThreadStatic initializer's stack, so other threads
			// create theirs here.
			if (stack == null) stack = new ThreadUnsafeStack();
			var msField = stack.Pop();
			// Every field is written even when zero, so a cleared ScoreInfo serializes to 10
			// bytes: five key bytes, each followed by a one-byte 0 varint.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.WaveNum);
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.CostTimeIns);
			
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.Fighting);
			
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, instance.CopperNum);
			
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, instance.Score);
			
			stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ScoreInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, ScoreInfo instance)
		{
			byte[] data = SerializeToBytes(instance);
			// The length goes out as a varint before the body so that DeserializeLengthDelimited
			// can find the message end.
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		[System.ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
	}
}
