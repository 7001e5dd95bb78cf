/*
 * Holds three unsigned integers and converts them to and from protocol buffers wire format as
 * varint fields 1, 2 and 3. The Deserialize variants differ only in where reading stops: at end of
 * stream, at a varint length prefix, or at a byte count from the caller; overloads without an
 * instance argument decode into a new object.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{	
	/// <summary>
	/// Auto-generated from proto file
	/// </summary>
	public class BagPair
	{	/// <summary>
		/// Gets or sets the Type field value
		/// </summary>
		public uint Type { get; set; }
		public uint IdleSize { get; set; }
		public uint MaxSize { get; set; }

		public BagPair()
		{
			this.Clear();
		}

        /// <summary>
        /// Sets all fields to their default values
        /// </summary>
		public void Clear()
		{
			// Zero is also what a field keeps when the input omits it, because decoding assigns
			// only the fields it finds.
			Type = 0;
			IdleSize = 0;
			MaxSize = 0;
		}

		

		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();

		public static BagPair Deserialize (Stream stream)
		{
			BagPair instance = new BagPair();
			Deserialize(stream, instance);
			return instance;
		}


		public static BagPair DeserializeLengthDelimited (Stream stream)
		{
			BagPair instance = new BagPair();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BagPair DeserializeLength (Stream stream, int length)
		{
			BagPair instance = new BagPair();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static BagPair Deserialize (byte[] buffer)
		{
			BagPair instance = new BagPair();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static BagPair Deserialize (byte[] buffer, BagPair instance)
		{
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until end of stream, so it suits a buffer holding exactly one record; nested
		/// records must go through DeserializeLengthDelimited. A field that appears twice keeps its
		/// last value.
		/// </summary>
		public static BagPair Deserialize(Stream stream, BagPair instance)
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
					// Key bytes are (field << 3) | wire type, with wire type 0 for varints, so 8,
					// 16 and 24 are fields 1, 2 and 3.
					case 8:
						instance.Type = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.IdleSize = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.MaxSize = ProtocolParser.ReadUInt32(stream);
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

		public static BagPair DeserializeLengthDelimited(Stream stream, BagPair instance)
		{
			// A prefix of 6 read when Position reaches 20 sets the end at 26; reaching it exactly
			// ends the record, passing it throws ProtocolBufferException, and running out of
			// stream first throws EndOfStreamException.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				if (stream.Position >= length)
				{
if (stream.Position == length)
					{
						break;
					}
					else
					{
						throw new ProtocolBufferException("Read past max limit");
					}
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 8:
						instance.Type = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.IdleSize = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.MaxSize = ProtocolParser.ReadUInt32(stream);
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
		
		public static BagPair DeserializeLength(Stream stream, int length, BagPair instance)
		{
			// The end is taken from the caller's length instead of a prefix, with the same
			// exact-end checks.
			long limit = stream.Position + (long)length;
			while (true)
			{
				if (stream.Position >= limit)
				{
if (stream.Position == limit)
					{
						break;
					}
					else
					{
						throw new ProtocolBufferException("Read past max limit");
					}
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 8:
						instance.Type = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.IdleSize = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.MaxSize = ProtocolParser.ReadUInt32(stream);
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


		public static void Serialize(Stream stream, BagPair instance)
		{
			if (stack == null)
				stack = new ThreadUnsafeStack();
			var msField1 = stack.Pop();
			// All three fields are written every time, even when zero, so a record is always 6 to
			// 18 bytes: three one-byte keys and three varints of 1 to 5 bytes each.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Type);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.IdleSize);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.MaxSize);

			stack.Push(msField1);
		}

		public static byte[] SerializeToBytes(BagPair instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The record is rendered to an array first so its exact length can go in the varint prefix
		/// that DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, BagPair instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
    }

}
