/*
 * Holds one integer, LocID, and converts it to and from protocol buffer bytes as field 1 with
 * varint encoding. Serialize always writes the field, even when LocID is 0. The three Deserialize
 * variants share one key loop and differ only in how the message end is found. If field 1 appears
 * more than once, the last occurrence wins.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
	public class ReviveLocID
	{
		public ReviveLocID()
		{
			Clear();
		}
		/// <summary>
		/// 0 is the value a fresh instance keeps when the decoded data has no field 1.
		/// </summary>
		public void Clear()
		{
			LocID = 0;
		}
		public int LocID { get; set; }
			#region Members
			#endregion
			public static ReviveLocID Deserialize(Stream stream)
		{
			var instance = new ReviveLocID();
			Deserialize(stream, instance);
			return instance;
		}

		public static ReviveLocID DeserializeLengthDelimited(Stream stream)
		{
			ReviveLocID instance = new ReviveLocID();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ReviveLocID DeserializeLength(Stream stream, int length)
		{
			ReviveLocID instance = new ReviveLocID();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ReviveLocID Deserialize(byte[] buffer)
		{
			var instance = new ReviveLocID();

			using (var memoryStream = new MemoryStream(buffer))
				Deserialize(memoryStream, instance);
			return instance;
		}

		public static ReviveLocID Deserialize(byte[] buffer, ReviveLocID instance)
		{
			using (var ms = new MemoryStream(buffer))
				return Deserialize(ms, instance);
		}

		/// <summary>
		/// Reading stops at end of stream. If field 1 is not seen, the instance's current LocID is
		/// left unchanged.
		/// </summary>
		public static ReviveLocID Deserialize(Stream stream, ReviveLocID instance)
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
					// Key 8 is field 1, wire type 0. The value is read as 64 bits and cast to int,
					// which keeps the low 32 bits, so a negative LocID comes back intact. For
					// example, -1 is written as 0xFFFFFFFFFFFFFFFF and casts back to -1.
					case 8:
					{
						instance.LocID = (int)ProtocolParser.ReadUInt64(stream);
						break;
						
					}
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if(field_id == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

			return instance;
		}

		public static ReviveLocID DeserializeLengthDelimited(Stream stream, ReviveLocID instance)
		{
			// The varint prefix gives the body length, measured from the position after the
			// prefix.
			long limit = (long)ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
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
						instance.LocID = (int)ProtocolParser.ReadUInt64(stream);
						break;
						
					}
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if(field_id == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

			return instance;
		}

		public static ReviveLocID DeserializeLength(Stream stream, int length, ReviveLocID instance)
		{
			// The caller-supplied length marks where the body ends, counted from the current
			// position.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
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
						instance.LocID = (int)ProtocolParser.ReadUInt64(stream);
						break;
						
					}
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if(field_id == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

			return instance;
		}

		public static void Serialize(Stream stream, ReviveLocID instance)
		{
			// The thread-static field is null on every thread except the first one to touch the
			// class, so it is created here on demand.
			if (stack == null) stack = new ThreadUnsafeStack();
			var msStack = stack.Pop();
			// instance.LocID
			stream.WriteByte(8);
			// Casting to ulong sign-extends negative values, so they take ten varint bytes. For
			// LocID 300 the output is 8, 0xAC, 0x02.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.LocID);
			stack.Push(msStack);
		}
		public static byte[] SerializeToBytes(ReviveLocID instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes into a byte array first so the length can be written before the body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, ReviveLocID instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		[System.ThreadStaticAttribute]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
	}
}
