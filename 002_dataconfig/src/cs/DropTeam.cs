/*
 * Decodes and encodes a three-field record (ItemID, ItemNum, DropTeamStatus) as protocol buffers
 * varint fields 1 to 3. The wrapper overloads either allocate a fresh instance or wrap a byte
 * array in a MemoryStream. They then call one of three loops, which stop at end of stream, at the
 * end given by a varint length prefix, or after a caller-given byte count. Serialize writes the
 * fields in order. SerializeLengthDelimited emits the encoded size before the bytes, matching what
 * DeserializeLengthDelimited reads back.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
	public class DropTeam
	{
		public DropTeam()
		{
			Clear();
		}
		public void Clear()
		{
			ItemID = (uint)0;
			ItemNum = (uint)0;
			DropTeamStatus = (uint)0;
		}
		public uint ItemID { get; set; }
		public uint ItemNum { get; set; }
		public uint DropTeamStatus { get; set; }
		[global::System.ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
		public static DropTeam Deserialize(Stream stream)
		{
			DropTeam instance = new DropTeam();
			Deserialize(stream, instance);
			return instance;
		}
		public static DropTeam DeserializeLengthDelimited(Stream stream)
		{
			DropTeam instance = new DropTeam();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static DropTeam DeserializeLength(Stream stream, int length)
		{
			DropTeam instance = new DropTeam();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The MemoryStream spans the whole array, so decoding runs to the array's end. Any
		/// trailing bytes after this message would be read as further keys.
		/// </summary>
		public static DropTeam Deserialize(byte[] buffer)
		{
			DropTeam instance = new DropTeam();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static DropTeam Deserialize(byte[] buffer, DropTeam instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Only assigns fields whose keys appear, so a passed-in instance is not reset. Keys 8, 16
		/// and 24 are fields 1, 2 and 3 in varint form, and a later occurrence of a field
		/// overwrites an earlier one.
		/// </summary>
		public static DropTeam Deserialize(Stream stream, DropTeam instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch(keyByte)
				{
					case 8:
						instance.ItemID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.ItemNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.DropTeamStatus = ProtocolParser.ReadUInt32(stream);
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

		/// <summary>
		/// The prefix is read as a varint, and the loop runs until Position reaches the start plus
		/// the prefix. An end of stream before that point throws EndOfStreamException, and
		/// overshooting it throws after the loop.
		/// </summary>
		public static DropTeam DeserializeLengthDelimited(Stream stream, DropTeam instance)
		{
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
						instance.ItemID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.ItemNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.DropTeamStatus = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Unlike DeserializeLengthDelimited, no prefix is read because the caller supplies the
		/// byte count. For example, a count of 6 starting at position 10 reads up to position 16.
		/// </summary>
		public static DropTeam DeserializeLength(Stream stream, int length, DropTeam instance)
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
						instance.ItemID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.ItemNum = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.DropTeamStatus = ProtocolParser.ReadUInt32(stream);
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
		public static void Serialize(Stream stream, DropTeam instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var msField0 = stack.Pop();
			// ItemID 7, ItemNum 1 and DropTeamStatus 0 encode as 08 07 10 01 18 00, six bytes,
			// since zero values are written too.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, (uint)instance.ItemID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, (uint)instance.ItemNum);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, (uint)instance.DropTeamStatus);
			stack.Push(msField0);
		}
		public static byte[] SerializeToBytes(DropTeam instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies only the written bytes, not the stream's spare capacity, so the
				// array length equals the encoded size used as the prefix.
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, DropTeam instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}

}
