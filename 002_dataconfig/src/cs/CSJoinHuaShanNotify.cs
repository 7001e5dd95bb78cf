/*
 * Carries one unsigned number, ActiveID, as protobuf field 1 and converts it to and from bytes.
 * Serializing always writes the field. Reading accepts it from a whole stream, from behind a
 * varint length prefix, or within a length the caller gives, and skips any other fields. The
 * static helpers can fill a new instance or one the caller passes in.
 */
using System;
using System.IO;
using cs;
using UnityEngine;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
    /** 
	@brife 用户報名參加跨服巅峰挑战赛
	*/
	public class CSJoinHuaShanNotify
	{
	  //Resharper disable InconsistentNaming

        public uint ActiveID { get; set; }

        public CSJoinHuaShanNotify()
		{
			// Clear resets ActiveID to 0, so a new instance and a cleared one look the same.
			Clear();
		}
		public void Clear()
		{
			ActiveID = default(uint);
		}

		/// <summary>
		/// Each short overload creates a fresh instance and delegates to the overload that fills an
		/// existing one.
		/// </summary>
		public static CSJoinHuaShanNotify Deserialize(Stream stream)
		{
			CSJoinHuaShanNotify instance = new CSJoinHuaShanNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSJoinHuaShanNotify DeserializeLengthDelimited(Stream stream)
		{
			CSJoinHuaShanNotify instance = new CSJoinHuaShanNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSJoinHuaShanNotify DeserializeLength(Stream stream, int length)
		{
			CSJoinHuaShanNotify instance = new CSJoinHuaShanNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSJoinHuaShanNotify Deserialize(byte[] buffer)
		{
			CSJoinHuaShanNotify instance = new CSJoinHuaShanNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reusing an instance keeps its old ActiveID unless the message contains field 1.
		/// </summary>
		public static CSJoinHuaShanNotify Deserialize(byte[] buffer, CSJoinHuaShanNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSJoinHuaShanNotify Deserialize(Stream stream, CSJoinHuaShanNotify instance)
		{
			while(true)
			{
				// The unbounded reader treats -1 from ReadByte as the normal end of the message.
				int keyByte= stream.ReadByte();
				if(keyByte == -1)
					break;
				switch(keyByte)
				{
					// Key byte 8 is field 1 with wire type 0 (1 << 3 | 0), a varint; if the field
					// appears twice, the last value wins.
					case 8:
						instance.ActiveID = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						// Unknown fields are skipped, so messages with extra fields still decode.
						// Field 0 is never valid and means the reader is out of step with the
						// data.
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		public static CSJoinHuaShanNotify DeserializeLengthDelimited(Stream stream, CSJoinHuaShanNotify instance)
		{
			// The end offset is the prefix value plus the position after it. For example, prefix 2
			// at position 7 means bytes 7 and 8, which fits key 8 followed by a one-byte ActiveID.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// Running out of data before the declared end is treated as truncation.
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.ActiveID = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			// Ending past the declared end means a value crossed the boundary, and the message is
			// rejected.
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static CSJoinHuaShanNotify DeserializeLength(Stream stream, int length, CSJoinHuaShanNotify instance)
		{
			// The caller gives the length, so no prefix is read before the loop.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 8:
						instance.ActiveID = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
					{
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// ThreadStatic initializers only run for one thread; threads that find null get a stack
		/// created in Serialize.
		/// </summary>
		[System.ThreadStatic]static MemoryStreamStack stack = new ThreadUnsafeStack();
		public static void Serialize(System.IO.Stream stream, CSJoinHuaShanNotify instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var ms = stack.Pop();
			// ActiveID is written even when it is 0: key byte 8 and then a varint. The message is
			// never empty.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.ActiveID);
			stack.Push(ms);
		}

		public static byte[] SerializeToBytes(CSJoinHuaShanNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				// Serializes into a fresh MemoryStream and returns a copy of its contents.
				Serialize (ms, instance);
				return ms.ToArray ();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CSJoinHuaShanNotify instance)
		{
			// Writes the body's byte count as a varint before the body, the layout
			// DeserializeLengthDelimited expects.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	  //Resharper restore InconsistentNaming
	}
}
