/*
 * Converts a member record for recommendation lists to and from the Protocol Buffers wire format,
 * using the SilentOrbit ProtocolParser helpers. The record holds a name string, five unsigned
 * 32-bit values and a 64-bit RoleID. The three Deserialize families share one key-dispatch loop
 * and differ only in how far they read: to end of stream, to a varint length prefix, or to a
 * caller-given length. Serialize writes fields 1 to 7 in order, and SerializeLengthDelimited adds
 * the length prefix that DeserializeLengthDelimited expects.
 */
using System;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
	public class RecommendFactionMemInfo
	{
		/// <summary>
		/// Clear sets RoleName to "" and every number to 0, so a new instance serializes with an
		/// empty name field instead of omitting it.
		/// </summary>
		public RecommendFactionMemInfo()
		{
			Clear();
		}
		public string RoleName { get; set; }

		public uint Title { get; set; }

		public uint Icon { get; set; }

		public uint Grade { get; set; }

		public uint RoleClass { get; set; }

		public ulong RoleID { get; set; }

		public uint VipLevel { get; set; }

		public void Clear()
		{
			RoleName = "";
			Title = 0u;
			Icon = 0u;
			Grade = 0u;
			RoleClass = 0u;
			RoleID = 0ul;
			VipLevel = 0u;
		}
		/// <summary>
		/// Reads until ReadByte reports end of stream, so the stream must contain nothing after
		/// this message.
		/// </summary>
		public static RecommendFactionMemInfo Deserialize(Stream stream)
		{
			RecommendFactionMemInfo instance = new RecommendFactionMemInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static RecommendFactionMemInfo DeserializeLengthDelimited(Stream stream)
		{
			RecommendFactionMemInfo instance = new RecommendFactionMemInfo();
			RecommendFactionMemInfo.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static RecommendFactionMemInfo DeserializeLength(Stream stream, int length)
		{
			RecommendFactionMemInfo instance = new RecommendFactionMemInfo();
			RecommendFactionMemInfo.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static RecommendFactionMemInfo Deserialize(byte[] buffer)
		{
			RecommendFactionMemInfo instance = new RecommendFactionMemInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Parsing merges into the given instance without clearing it first.
		/// </summary>
		public static RecommendFactionMemInfo Deserialize(byte[] buffer, RecommendFactionMemInfo instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Each iteration reads a single key byte, which covers the one-byte keys of fields 1 to 7,
		/// and a clean end of stream finishes the message.
		/// </summary>
		public static RecommendFactionMemInfo Deserialize(Stream stream, RecommendFactionMemInfo instance)
		{
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
					break;
				switch (key)
				{
					// Key 10 is (1 << 3) | 2: field 1 as a length-delimited value, read as a
					// string.
					case 10:
						instance.RoleName = ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.Title = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Icon = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Grade = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.RoleClass = ProtocolParser.ReadUInt32(stream);
						continue;
					// Key 48 is field 6, read as a 64-bit varint because RoleID is a ulong; the
					// other numeric fields use 32-bit reads.
					case 48:
						instance.RoleID = ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.VipLevel = ProtocolParser.ReadUInt32(stream);
						continue;
				}
					// Unrecognized keys are decoded in full and their values skipped, so parsing
					// continues past fields this type does not know.
					var extBuffer = ProtocolParser.ReadKey((byte)key, stream);
					uint field = extBuffer.Field;
					// Field number 0 is never produced by a valid writer, so it is treated as
					// stream corruption.
					if(field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					else
						ProtocolParser.SkipKey(stream, extBuffer);
					continue;
			}
			return instance;
		}
		
		public static RecommendFactionMemInfo DeserializeLengthDelimited(Stream stream, RecommendFactionMemInfo instance)
		{
			// The prefix counts bytes from the current Position; for example, a prefix of 30 read
			// when Position is 5 sets the end to 35.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int key = stream.ReadByte();
				// End of stream inside the declared length is reported as truncation instead of
				// ending the message quietly.
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 10:
						instance.RoleName = ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.Title = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Icon = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Grade = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.RoleClass = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.RoleID = ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.VipLevel = ProtocolParser.ReadUInt32(stream);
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

		// Landing beyond the end mark means a field value crossed the boundary, so this throws.
		if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
		
			return instance;
		}
		
		public static RecommendFactionMemInfo DeserializeLength(Stream stream, int length, RecommendFactionMemInfo instance)
		{
			// The end mark is computed from the caller's count; no prefix is consumed.
			length += (int)stream.Position;
			while(stream.Position < length)
			{
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 10:
						instance.RoleName = ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.Title = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.Icon = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Grade = ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.RoleClass = ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.RoleID = ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.VipLevel = ProtocolParser.ReadUInt32(stream);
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

		public static void Serialize(Stream stream, RecommendFactionMemInfo instance)
		{
			// The ThreadStatic initializer runs only once, on the first thread, so other threads
			// build their pool here.
			if (stack == null) stack = new ThreadUnsafeStack();
			var msField = stack.Pop();
			// A null name writes nothing, while "" writes key 10 followed by a zero length.
			if(instance.RoleName != null)
			{
				stream.WriteByte(10);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes((string)instance.RoleName));
			}
			// Numeric fields are written even when zero, so a decoded message always sets them.
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Title);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Icon);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Grade);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt32(stream, (uint)instance.RoleClass);
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RoleID);
			stream.WriteByte(56);
			ProtocolParser.WriteUInt32(stream, (uint)instance.VipLevel);
			stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(RecommendFactionMemInfo instance)
		{
			using(var ms = new MemoryStream())
			{
				RecommendFactionMemInfo.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the varint length of the fully serialized bytes, then the bytes, matching
		/// DeserializeLengthDelimited.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, RecommendFactionMemInfo instance)
		{
			byte[] buffer = RecommendFactionMemInfo.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
	
}
