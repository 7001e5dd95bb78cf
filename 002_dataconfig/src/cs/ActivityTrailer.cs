/*
 * Reads and writes a two-field record (ActivityTrailerID, Status) in the protocol buffers wire
 * format. The static Deserialize overloads differ only in how they find the end of the input.
 * Deserialize stops at end of stream, DeserializeLengthDelimited first reads a varint length
 * prefix, and DeserializeLength takes the byte count from the caller. The byte-array versions wrap
 * a new MemoryStream and delegate. Serialize writes both fields unconditionally and
 * SerializeToBytes collects that into an array. SerializeLengthDelimited writes the array's length
 * before the array, which is the layout DeserializeLengthDelimited reads back.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
	public class ActivityTrailer
	{
		public ActivityTrailer()
		{
			Clear();
		}
		/// <summary>
		/// Resets both fields to zero. The constructor calls it, but the Deserialize overloads that
		/// fill a passed-in instance do not.
		/// </summary>
		public void Clear()
		{
			ActivityTrailerID = (uint)0;
			Status = (uint)0;
		}
		public uint ActivityTrailerID { get; set; }
		public uint Status { get; set; }
		[global::System.ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
		public static ActivityTrailer Deserialize(Stream stream)
		{
			ActivityTrailer instance = new ActivityTrailer();
			Deserialize(stream, instance);
			return instance;
		}
		public static ActivityTrailer DeserializeLengthDelimited(Stream stream)
		{
			ActivityTrailer instance = new ActivityTrailer();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ActivityTrailer DeserializeLength(Stream stream, int length)
		{
			ActivityTrailer instance = new ActivityTrailer();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ActivityTrailer Deserialize(byte[] buffer)
		{
			ActivityTrailer instance = new ActivityTrailer();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static ActivityTrailer Deserialize(byte[] buffer, ActivityTrailer instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills an existing instance without clearing it, so any field absent from the input keeps
		/// its earlier value. Key 8 is field 1 and key 16 is field 2, both varints. Any other key,
		/// including a multi-byte one or field 1 with a different wire type, is parsed by ReadKey
		/// and its value skipped.
		/// </summary>
		public static ActivityTrailer Deserialize(Stream stream, ActivityTrailer instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch(keyByte)
				{
					case 8:
						instance.ActivityTrailerID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Status = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static ActivityTrailer DeserializeLengthDelimited(Stream stream, ActivityTrailer instance)
		{
			// The variable first holds the prefix and then becomes the absolute end position. For
			// example, a prefix of 4 read at position 0 leaves the stream at 1, so reading stops
			// at 5.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.ActivityTrailerID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Status = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// A value that runs past the declared end leaves Position beyond it, and this throws
			// rather than accepting bytes that belong to whatever follows.
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static ActivityTrailer DeserializeLength(Stream stream, int length, ActivityTrailer instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.ActivityTrailerID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Status = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		public static void Serialize(Stream stream, ActivityTrailer instance)
		{
			if (stack == null)
				stack = new ThreadUnsafeStack();
			var msField0 = stack.Pop();
			// Both fields are written even when zero. ActivityTrailerID 1 and Status 0 give 08 01
			// 10 00, four bytes, which SerializeLengthDelimited prefixes with 04.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, (uint)instance.ActivityTrailerID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Status);
			stack.Push(msField0);
		}
		public static byte[] SerializeToBytes(ActivityTrailer instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, ActivityTrailer instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}

}
