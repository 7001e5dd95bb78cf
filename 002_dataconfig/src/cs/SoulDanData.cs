/*
 * Holds one soul dan entry, an ID and a count, and reads and writes it as a protocol buffer
 * message with SoulDanID as field 1 (tag 8) and SoulDanNum as field 2 (tag 16). AcquireMountData
 * stores these as a repeated length-delimited field and recycles instances through its pool, which
 * relies on Clear zeroing both fields.
 */
#pragma warning disable 1591, 0612
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class SoulDanData
	{
		public SoulDanData() { Clear(); }
		public uint SoulDanID { get; set; }
		public uint SoulDanNum { get; set; }
		public void Clear()
		{
			this.SoulDanID = (uint)0;
			this.SoulDanNum = (uint)0;
		}
		/// <summary>
		/// Thread-static field: it starts null on threads other than the one that initialized the
		/// type, which is why Serialize checks for null.
		/// </summary>
		[ThreadStatic]
		static MemoryStreamStack stack = new ThreadUnsafeStack();
		public static SoulDanData Deserialize(Stream stream) { SoulDanData instance = new SoulDanData(); Deserialize(stream, instance); return instance;  }
		public static SoulDanData DeserializeLengthDelimited(Stream stream) { SoulDanData instance = new SoulDanData(); DeserializeLengthDelimited(stream, instance); return instance;  }
		public static SoulDanData DeserializeLength(Stream stream, int length) { SoulDanData instance = new SoulDanData(); DeserializeLength(stream, length, instance); return instance;  }
		public static SoulDanData Deserialize(byte[] buffer)
		{
			SoulDanData instance = new SoulDanData();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills an existing instance without clearing it, so a field absent from the buffer keeps
		/// its old value.
		/// </summary>
		public static SoulDanData Deserialize(byte[] buffer, SoulDanData instance)
		{
			using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reaching end of stream at a tag boundary ends the message. Tags other than 8 and 16 are
		/// skipped according to wire type, and field 0 is rejected.
		/// </summary>
		public static SoulDanData Deserialize(Stream stream, SoulDanData instance)
		{

			while (true)
			{
				int n = stream.ReadByte();
				if (n == -1)
					break;
				switch(n)
				{
					case 8: instance.SoulDanID = ProtocolParser.ReadUInt32(stream); continue;
					case 16: instance.SoulDanNum = ProtocolParser.ReadUInt32(stream); continue;
				}
				var key = ProtocolParser.ReadKey((byte)n, stream);
				var field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// Bounds the read by the varint length prefix, so the stream must report Position.
		/// Overshooting the limit throws, and running out of bytes before it throws
		/// EndOfStreamException.
		/// </summary>
		public static SoulDanData DeserializeLengthDelimited(Stream stream, SoulDanData instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int n = stream.ReadByte();
				if (n == -1) throw new EndOfStreamException();
				switch(n)
				{
					case 8: instance.SoulDanID = ProtocolParser.ReadUInt32(stream); continue;
					case 16: instance.SoulDanNum = ProtocolParser.ReadUInt32(stream); continue;
				}
				var key = ProtocolParser.ReadKey((byte)n, stream);
				var field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// Same as the length-delimited form, with the caller's length in place of a prefix.
		/// </summary>
		public static SoulDanData DeserializeLength(Stream stream, int length, SoulDanData instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int n = stream.ReadByte();
				if (n == -1) throw new EndOfStreamException();
				switch(n)
				{
					case 8: instance.SoulDanID = ProtocolParser.ReadUInt32(stream); continue;
					case 16: instance.SoulDanNum = ProtocolParser.ReadUInt32(stream); continue;
				}
				var key = ProtocolParser.ReadKey((byte)n, stream);
				var field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// Writes both fields even when zero. For example, SoulDanID 5 and SoulDanNum 3 encode as
		/// 08 05 10 03.
		/// </summary>
		public static void Serialize(Stream stream, SoulDanData instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var msField = stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, (uint)instance.SoulDanID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, (uint)instance.SoulDanNum);
			stack.Push(msField);
		}
		public static byte[] SerializeToBytes(SoulDanData instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Writes the byte count as a varint prefix, so the example above becomes 04 08 05 10 03.
		/// This is the form AcquireMountData's decoders read under tag 50.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, SoulDanData instance)
		{
            byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	  
	}
	
}
