/*
 * Encodes and decodes a small message of three unsigned integers (ActionType, LastTime,
 * AnimationID) in the Protocol Buffers wire format, using the SilentOrbit ProtocolParser helpers.
 * Decoding reads up to the end of the stream, up to a varint length prefix, or up to a
 * caller-given byte count. Encoding always writes all three fields as varints, in field-number
 * order.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
	public class CSOSSLogAnimationReq
	{
		/// <summary>
		/// Clear zeroes all three fields, so a new instance reads as an all-zero message.
		/// </summary>
		public CSOSSLogAnimationReq()
		{
			Clear();
		}
		public uint ActionType { get; set; }

		public uint LastTime { get; set; }

		public uint AnimationID { get; set; }

		public void Clear()
		{
			ActionType = 0u;
			LastTime = 0u;
			AnimationID = 0u;
		}
		/// <summary>
		/// Consumes the stream to its end as a single message.
		/// </summary>
		public static CSOSSLogAnimationReq Deserialize(Stream stream)
		{
			CSOSSLogAnimationReq instance = new CSOSSLogAnimationReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSOSSLogAnimationReq DeserializeLengthDelimited(Stream stream)
		{
			CSOSSLogAnimationReq instance = new CSOSSLogAnimationReq();
			CSOSSLogAnimationReq.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSOSSLogAnimationReq DeserializeLength(Stream stream, int length)
		{
			CSOSSLogAnimationReq instance = new CSOSSLogAnimationReq();
			CSOSSLogAnimationReq.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSOSSLogAnimationReq Deserialize(byte[] buffer)
		{
			CSOSSLogAnimationReq instance = new CSOSSLogAnimationReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Does not clear the instance, so fields absent from the buffer keep their earlier values.
		/// </summary>
		public static CSOSSLogAnimationReq Deserialize(byte[] buffer, CSOSSLogAnimationReq instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSOSSLogAnimationReq Deserialize(Stream stream, CSOSSLogAnimationReq instance)
		{
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
					break;
				switch (key)
				{
					// Keys 8, 16 and 24 are fields 1, 2 and 3 with wire type 0 (varint), from key
					// = (field << 3) | wire type.
					case 8:
						instance.ActionType = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.LastTime = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.AnimationID = ProtocolParser.ReadUInt32(stream);
						continue;
				}
					// Keys not matched above are parsed in full and their values skipped, so extra
					// fields from another message version are ignored.
					var extBuffer = ProtocolParser.ReadKey((byte)key, stream);
					uint field = extBuffer.Field;
					// A decoded field number of 0 cannot occur in valid data, so parsing stops
					// with an error.
					if(field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					else
						ProtocolParser.SkipKey(stream, extBuffer);
					continue;
			}
			return instance;
		}
		
		public static CSOSSLogAnimationReq DeserializeLengthDelimited(Stream stream, CSOSSLogAnimationReq instance)
		{
			// The varint prefix is turned into an absolute end offset; a prefix of 6 at Position
			// 20 stops the loop at 26.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int key = stream.ReadByte();
				// Hitting end of stream before the declared end means the message was truncated.
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 8:
						instance.ActionType = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.LastTime = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.AnimationID = ProtocolParser.ReadUInt32(stream);
						continue;
				}
					var extBuffer = ProtocolParser.ReadKey((byte)key, stream);
					uint field = extBuffer.Field;
					if(field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					else
						ProtocolParser.SkipKey(stream, extBuffer);
					continue;
			}

		// Throws if the last field's value ran past the declared end instead of stopping exactly
		// on it.
		if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
		
			return instance;
		}
		
		public static CSOSSLogAnimationReq DeserializeLength(Stream stream, int length, CSOSSLogAnimationReq instance)
		{
			// The caller gives the byte count directly, and no length prefix is read from the
			// stream.
			length += (int)stream.Position;
			while(stream.Position < length)
			{
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 8:
						instance.ActionType = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.LastTime = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.AnimationID = ProtocolParser.ReadUInt32(stream);
						continue;
				}
					var extBuffer = ProtocolParser.ReadKey((byte)key, stream);
					uint field = extBuffer.Field;
					if(field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					else
						ProtocolParser.SkipKey(stream, extBuffer);
					continue;
			}

		if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
		
			return instance;
		}
		
		[ThreadStatic] static MemoryStreamStack stack=new ThreadUnsafeStack();

		public static void Serialize(Stream stream, CSOSSLogAnimationReq instance)
		{
			// The ThreadStatic initializer runs only on the first thread, so each other thread
			// creates its own pool here.
			if (stack == null) stack = new ThreadUnsafeStack();
			var msField = stack.Pop();
			// Zero values are still written, so every encoded message carries all three keys.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, (uint)instance.ActionType);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, (uint)instance.LastTime);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, (uint)instance.AnimationID);
			stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CSOSSLogAnimationReq instance)
		{
			using(var ms = new MemoryStream())
			{
				CSOSSLogAnimationReq.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes to a byte array first, so the varint length can be written before the bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CSOSSLogAnimationReq instance)
		{
			byte[] buffer = CSOSSLogAnimationReq.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
	
}
