/*
 * Maps a message with an unsigned 64-bit ActorID and two ints, DieRevive and BuffID, to and from
 * protobuf wire format as fields 1, 2 and 3, all varints. The static Deserialize overloads either
 * create a new instance or fill one passed in, then go through one of three stream readers that
 * differ only in where they stop: at end of stream, at the end named by a varint length prefix, or
 * after a caller-given byte count. Serialize writes the three fields in order, SerializeToBytes
 * gathers that into an array, and SerializeLengthDelimited puts the array's length in front of it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Reflection.Emit;

namespace cs
{
	public class CSActorDieReviveEffectNotify
	{
		public CSActorDieReviveEffectNotify()
		{
			Clear();
		}
		public ulong ActorID {
			get;
			set;
		}
		public int DieRevive {
			get;
			set;
		}
		public int BuffID {
			get;
			set;
		}
		/// <summary>
		/// Zeroes every field; the readers that take an instance do not call it, so clear a reused
		/// object first or fields absent from the input keep their old values.
		/// </summary>
		public void Clear()
		{
			ActorID = 0UL;
			DieRevive = 0;
			BuffID = 0;
		}
		public static CSActorDieReviveEffectNotify Deserialize(System.IO.Stream stream)
		{
			var instance = new CSActorDieReviveEffectNotify();
			Deserialize(stream, instance);
			return instance;
		}
		public static CSActorDieReviveEffectNotify DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CSActorDieReviveEffectNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSActorDieReviveEffectNotify DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new CSActorDieReviveEffectNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}


		public static CSActorDieReviveEffectNotify Deserialize(byte[] buffer)
		{
			var instance = new CSActorDieReviveEffectNotify();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Fills the supplied instance in place and returns that same object.
		/// </summary>
		public static CSActorDieReviveEffectNotify Deserialize(byte[] buffer, CSActorDieReviveEffectNotify instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads tag bytes until ReadByte returns -1, so the rest of the stream is taken as one
		/// message. Tags 8, 16 and 24 are fields 1, 2 and 3 with wire type 0 (varint). A field that
		/// appears twice keeps its last value.
		/// </summary>
		public static CSActorDieReviveEffectNotify Deserialize(System.IO.Stream stream, CSActorDieReviveEffectNotify instance)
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
					case 16:
						// The varint is read as 64 bits and narrowed to int; Serialize writes a
						// negative int sign-extended, so -1 travels as 0xFFFFFFFFFFFFFFFF and
						// narrows back to -1.
						instance.DieRevive = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.BuffID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						{
							// Any other byte starts the key of some other field or wire type,
							// which may span several bytes; SkipKey skips its value so unknown
							// fields are ignored. Field number 0 is invalid in protobuf and aborts
							// the read.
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

		public static CSActorDieReviveEffectNotify DeserializeLengthDelimited(System.IO.Stream stream, CSActorDieReviveEffectNotify instance)
		{
			// The prefix is turned into an absolute stop offset: prefix 6 read from offset 0
			// leaves Position at 1, so reading stops at 7. The stream must report Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int b = stream.ReadByte();
				// Running out of bytes here is an error, because the prefix promised more.
				if (b == -1)
					throw new EndOfStreamException();

				switch (b)
				{

					case 8:
						instance.ActorID = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.DieRevive = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.BuffID = (int)ProtocolParser.ReadUInt64(stream);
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
			
			// A value that ran across the stop offset leaves Position beyond it, which is reported
			// rather than reading into whatever follows.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			
			
			return instance;
		}

		public static CSActorDieReviveEffectNotify DeserializeLength(System.IO.Stream stream, int length, CSActorDieReviveEffectNotify instance)
		{
			// Same loop as the length-delimited reader, but the byte count comes from the caller
			// and no prefix is read.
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
					case 16:
						instance.DieRevive = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.BuffID = (int)ProtocolParser.ReadUInt64(stream);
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
		public static void Serialize(System.IO.Stream stream, CSActorDieReviveEffectNotify instance)
		{
			// A [ThreadStatic] field's initializer runs only on the first thread that uses the
			// class, so other threads see null and get their own stack here.
			if (stack == null)
				stack = new ThreadUnsafeStack();
			var msField = stack.Pop();

				// All three fields are written every time, zeros included: an all-zero message is
				// the six bytes 8, 0, 16, 0, 24, 0.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.ActorID);
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DieRevive);
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BuffID);

			stack.Push(msField);
			
		}
		public static byte[] SerializeToBytes(CSActorDieReviveEffectNotify instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Writes the body's byte count as a varint, then the body, which is the layout
		/// DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSActorDieReviveEffectNotify instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		[System.ThreadStatic] static MemoryStreamStack stack=new ThreadUnsafeStack();
	}
	
}
