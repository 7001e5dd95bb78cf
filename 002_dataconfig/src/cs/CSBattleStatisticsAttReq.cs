/*
 * Carries one unsigned 64-bit ActorID and converts it to and from protobuf wire format as field 1,
 * a varint with tag byte 8. The Deserialize overloads build or refill an instance and go through
 * three readers that stop at end of stream, at the end named by a varint length prefix, or after a
 * caller-given byte count, skipping any other fields. Serialize always writes the field,
 * SerializeToBytes gathers that into an array, and SerializeLengthDelimited puts the array's
 * length in front.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Reflection.Emit;

namespace cs
{
	public class CSBattleStatisticsAttReq
	{
		public CSBattleStatisticsAttReq()
		{
			Clear();
		}
		public ulong ActorID {
			get;
			set;
		}
		/// <summary>
		/// The readers that take an instance do not call this, so a reused object keeps its old
		/// ActorID when the input lacks field 1.
		/// </summary>
		public void Clear()
		{
			ActorID = 0UL;
		}
		public static CSBattleStatisticsAttReq Deserialize(System.IO.Stream stream)
		{
			var instance = new CSBattleStatisticsAttReq();
			Deserialize(stream, instance);
			return instance;
		}
		public static CSBattleStatisticsAttReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CSBattleStatisticsAttReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSBattleStatisticsAttReq DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new CSBattleStatisticsAttReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}


		public static CSBattleStatisticsAttReq Deserialize(byte[] buffer)
		{
			var instance = new CSBattleStatisticsAttReq();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads into the supplied instance and returns that same object.
		/// </summary>
		public static CSBattleStatisticsAttReq Deserialize(byte[] buffer, CSBattleStatisticsAttReq instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Consumes the stream until ReadByte returns -1; an empty stream leaves ActorID unchanged,
		/// and a repeated field 1 keeps its last value.
		/// </summary>
		public static CSBattleStatisticsAttReq Deserialize(System.IO.Stream stream, CSBattleStatisticsAttReq instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;

				switch (b)
				{

					case 8:
						instance.ActorID = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						{
							// Other bytes are parsed as a full key and its value skipped; field 0
							// is rejected as corrupt input.
							Key key = ProtocolParser.ReadKey((byte)b, stream);
							uint field = key.Field;
							if (field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

							ProtocolParser.SkipKey(stream, key);
							continue;
						}
				}
			}
			
			
			return instance;
		}

		public static CSBattleStatisticsAttReq DeserializeLengthDelimited(System.IO.Stream stream, CSBattleStatisticsAttReq instance)
		{
			// Converts the prefix into a stop offset counted from the position just after the
			// prefix, so the stream must support Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();

				switch (b)
				{

					case 8:
						instance.ActorID = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)b, stream);
							uint field = key.Field;
							if (field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

							ProtocolParser.SkipKey(stream, key);
							continue;
						}
				}
			}
			
			// Position past the stop offset means the last value ran over the declared length.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			
			
			return instance;
		}

		public static CSBattleStatisticsAttReq DeserializeLength(System.IO.Stream stream, int length, CSBattleStatisticsAttReq instance)
		{
			// A length of 0 reads nothing and returns the instance unchanged.
			long finalPos = stream.Position + length;
			while (stream.Position < finalPos)
			{
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();

				switch (b)
				{

					case 8:
						instance.ActorID = ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)b, stream);
							uint field = key.Field;
							if (field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

							ProtocolParser.SkipKey(stream, key);
							continue;
						}
				}
			}
			
			if (stream.Position != finalPos)
				throw new ProtocolBufferException("Read past max limit");
			
			
			return instance;
		}
		public static void Serialize(System.IO.Stream stream, CSBattleStatisticsAttReq instance)
		{
			// Thread-static initializers run only on the first thread, so every other thread
			// creates its stack here.
			if (stack == null)
				stack = new ThreadUnsafeStack();
			var msField = stack.Pop();

				// Field 1 is written even when zero; ActorID 300 encodes as the bytes 8, 172, 2.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.ActorID);

			stack.Push(msField);
			
		}
		public static byte[] SerializeToBytes(CSBattleStatisticsAttReq instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// For ActorID 5 the body is 8, 5 and this writes 2, 8, 5.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSBattleStatisticsAttReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		[System.ThreadStatic] static MemoryStreamStack stack=new ThreadUnsafeStack();
	}
	
}
