/*
 * Converts a message holding one signed integer (field 1) to and from protocol buffer wire bytes,
 * through the SilentOrbit ProtocolParser helpers. The integer is carried as a 64-bit unsigned
 * varint, cast on the way out and back. The Deserialize overloads stop at end of stream, at a
 * prefixed length, or at a caller-given length. The byte-array and length-prefixed writers wrap
 * Serialize.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using IF = SilentOrbit.ProtocolBuffers.ProtocolParser;
using IO = System.IO;

namespace cs
{
	public class SendBattleLevelNotify
	{
		public SendBattleLevelNotify()
		{
			Clear();
		}
		public int Level
		{
			get;
			set;
		}
		
		public void Clear()
		{
			Level = default(int);
		}
		
		[ThreadStatic]
		static MemoryStreamStack stack = new ThreadUnsafeStack ();
		public static SendBattleLevelNotify Deserialize(Stream stream)
		{
			SendBattleLevelNotify instance = new SendBattleLevelNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static SendBattleLevelNotify DeserializeLengthDelimited(Stream stream)
		{
			SendBattleLevelNotify instance = new SendBattleLevelNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static SendBattleLevelNotify DeserializeLength(Stream stream, int length)
		{
			SendBattleLevelNotify instance = new SendBattleLevelNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static SendBattleLevelNotify Deserialize(byte[] buffer)
		{
			SendBattleLevelNotify instance = new SendBattleLevelNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static SendBattleLevelNotify Deserialize(byte[] buffer, SendBattleLevelNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Without a limit, reading continues until ReadByte returns -1, so bytes that follow this
		/// message in the stream must not be present. If field 1 appears more than once, the last
		/// value is kept.
		/// </summary>
		public static SendBattleLevelNotify Deserialize(Stream stream, SendBattleLevelNotify instance)
		{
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
						// The varint is read as 64 bits and cast back to int, reversing the
						// writer's cast. Level -1 is sent as 0xFFFFFFFFFFFFFFFF, a ten-byte
						// varint, and comes back as -1. Larger values keep only their low 32 bits.
						instance.Level = (int)IF.ReadUInt64(stream);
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
		
		public static SendBattleLevelNotify DeserializeLengthDelimited(Stream stream, SendBattleLevelNotify instance)
		{
			// The prefix gives the body size in bytes, and adding the current position turns it
			// into the end offset checked before each tag.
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
						instance.Level = (int)IF.ReadUInt64(stream);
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
		
		public static SendBattleLevelNotify DeserializeLength(Stream stream, int length, SendBattleLevelNotify instance)
		{
			// The caller supplies the body size, for example when an outer message has already
			// read the length. Otherwise the loop is the same as the delimited form.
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
						instance.Level = (int)IF.ReadUInt64(stream);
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
		
		public static void Serialize(Stream stream, SendBattleLevelNotify instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack ();
			var ms = stack.Pop ();
			stream.WriteByte(0x8);
			// Level is written even when it is 0, giving bytes 08 00. A negative value is
			// sign-extended to 64 bits by the cast before encoding.
			IF.WriteUInt64(stream, (ulong)instance.Level);
			
			stack.Push (ms);
		}
		
		public static byte[] SerializeToBytes(SendBattleLevelNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, SendBattleLevelNotify instance)
		{
			// The body is fully serialized into an array first so its length can be written as a
			// varint before it. Level 1 gives body 08 01 and output 02 08 01.
			var data = SerializeToBytes(instance);
			
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
