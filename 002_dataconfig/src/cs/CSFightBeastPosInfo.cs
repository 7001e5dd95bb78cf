/*
 * Reads and writes a four-field protocol buffers message (ActorID, BeastDir, BeastPos, BeastSpeed)
 * by hand, using single-byte field keys and varint encoding. Serialize writes the two scalar
 * fields every time and each Triple only when it is non-null, building each nested Triple in a
 * pooled scratch MemoryStream so that its byte length can go before its bytes. The Deserialize
 * overloads differ only in where the message ends: at end of stream, at a varint length prefix, or
 * at a length the caller gives. Each overload merges into an instance, so fields missing from the
 * input keep their earlier values.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
	public class CSFightBeastPosInfo
	{

		#region Properties

		public ulong ActorID { get; set; }

		public Triple BeastDir { get; set; }

		public Triple BeastPos { get; set; }

		public uint BeastSpeed { get; set; }
		#endregion


		#region Construct
		public CSFightBeastPosInfo()
		{
			Clear();
		}
		#endregion
		#region Clear
		/// <summary>
		/// Nested Triples are cleared in place, not set to null, so a reused instance still has
		/// non-null BeastDir and BeastPos after Clear, and Serialize still writes fields 2 and 3
		/// for them.
		/// </summary>
		public void Clear()
		{
			ActorID = 0;
			if(BeastDir != null)
				BeastDir.Clear();
			if(BeastPos != null)
				BeastPos.Clear();
			BeastSpeed = 0;
		}
		#endregion
		#region Stack
		/// <summary>
		/// A ThreadStatic field initializer runs only on the first thread that uses the type, so on
		/// any other thread this is null until Serialize creates a stack for it.
		/// </summary>
		[ThreadStatic]
		private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		#endregion
		#region Serialize
		/// <summary>
		/// Helper: Serialize into a MemoryStream and return its byte array
		/// </summary>
		public static byte[] SerializeToBytes(CSFightBeastPosInfo instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Helper: Serialize with a varint length prefix
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSFightBeastPosInfo instance)
		{
			// The whole message is built first so its size is known. For example, a 9-byte body is
			// written as the prefix byte 0x09 followed by the 9 bytes.
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public static void Serialize(System.IO.Stream stream, CSFightBeastPosInfo instance)
		{
			if (stack == null)
				stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			// The scratch stream holds one nested message at a time. That message must be fully
			// encoded before its length prefix can be written to the real stream.
			var ms = stack.Pop ();
			// Each key byte is (field number << 3) | wire type. 0x08 is field 1 as a varint, so
			// ActorID is written even when it is 0.
			stream.WriteByte (0x08);
			ProtocolParser.WriteUInt64 (stream, instance.ActorID);
			if (instance.BeastDir != null)
			{
				// 0x12 is field 2 with wire type 2 (length-delimited): the key, then a varint byte
				// count, then the Triple's bytes.
				stream.WriteByte (0x12);
				// Resetting the length drops bytes left by an earlier nested write, so the length
				// sent next counts only this Triple.
				ms.SetLength (0);
				Triple.Serialize(ms, instance.BeastDir);
				var data = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, data);
				ms.WriteTo(stream);
			}
			if (instance.BeastPos != null)
			{
				// 0x1a is field 3, length-delimited, and uses the same scratch-stream steps as
				// BeastDir.
				stream.WriteByte (0x1a);
				ms.SetLength (0);
				Triple.Serialize(ms, instance.BeastPos);
				var data = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, data);
				ms.WriteTo(stream);
			}
			// 0x20 is field 4 as a varint, written unconditionally like ActorID.
			stream.WriteByte(0x20);
			ProtocolParser.WriteUInt32(stream, instance.BeastSpeed);

			// The stream goes back on this thread's stack for the next Serialize call.
			stack.Push (ms);
		}
		#endregion


		#region Deserialize
		public static CSFightBeastPosInfo Deserialize(System.IO.Stream stream)
		{
			var instance = new CSFightBeastPosInfo();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSFightBeastPosInfo DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSFightBeastPosInfo instance = new CSFightBeastPosInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSFightBeastPosInfo DeserializeLength(System.IO.Stream stream, int length)
		{
			CSFightBeastPosInfo instance = new CSFightBeastPosInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSFightBeastPosInfo Deserialize(byte[] buffer)
		{
			var instance = new CSFightBeastPosInfo();
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSFightBeastPosInfo Deserialize(byte[] buffer, CSFightBeastPosInfo instance)
		{
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSFightBeastPosInfo Deserialize(System.IO.Stream stream, CSFightBeastPosInfo instance)
		{
			// No length limit applies here, so everything up to end of stream is read as this one
			// message. A ReadByte result of -1 is the only normal way out.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
			
				switch (keyByte)
				{
					case 8:
						instance.ActorID = ProtocolParser.ReadUInt64(stream);
						continue;
							case 18:
						// An existing Triple is filled in place rather than replaced, so anyone
						// holding a reference to it sees the new values.
						if (instance.BeastDir == null)
							instance.BeastDir = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.BeastDir);
						continue;
							case 26:
						if (instance.BeastPos == null)
							instance.BeastPos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.BeastPos);
						continue;
					case 32:
						instance.BeastSpeed = ProtocolParser.ReadUInt32(stream);
						continue;

				}

				// Bytes that match no case reach here. These are keys for other field numbers,
				// multi-byte keys, or a known field number with an unexpected wire type. They are
				// decoded and their values skipped.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		
		}
		
		public static CSFightBeastPosInfo DeserializeLengthDelimited(System.IO.Stream stream, CSFightBeastPosInfo instance)
		{
			// Stream.Position is needed, so the stream must support it. For example, if the prefix
			// byte 0x0C is read and the position becomes 101, the message ends at 113.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Stopping exactly on the limit is success. Being past it means a field's
					// bytes crossed the message boundary.
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				// Inside a bounded message, running out of stream before the limit counts as an
				// error, not as the end.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.ActorID = ProtocolParser.ReadUInt64(stream);
						continue;
							case 18:
						if (instance.BeastDir == null)
							instance.BeastDir = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.BeastDir);
						continue;
							case 26:
						if (instance.BeastPos == null)
							instance.BeastPos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.BeastPos);
						continue;
					case 32:
						instance.BeastSpeed = ProtocolParser.ReadUInt32(stream);
						continue;
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static CSFightBeastPosInfo DeserializeLength(System.IO.Stream stream, int length, CSFightBeastPosInfo instance)
		{
			// Same loop as DeserializeLengthDelimited, but the caller gives the length and no
			// prefix is read from the stream.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.ActorID = ProtocolParser.ReadUInt64(stream);
						continue;
							case 18:
						if (instance.BeastDir == null)
							instance.BeastDir = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.BeastDir);
						continue;
							case 26:
						if (instance.BeastPos == null)
							instance.BeastPos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.BeastPos);
						continue;
					case 32:
						instance.BeastSpeed = ProtocolParser.ReadUInt32(stream);
						continue;
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		#endregion
	}
	
}
