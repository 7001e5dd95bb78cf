/*
 * Encodes and decodes a two-field protocol buffers message: a signed RetCode and an optional
 * Triple named Pos. Serialize always writes RetCode as a varint and writes Pos only when it is
 * set, as a length-prefixed block built in a per-thread scratch MemoryStream. Each Deserialize
 * overload loops over key bytes and fills an instance in place. The overloads differ only in how
 * the end of the message is found: end of stream, a varint length prefix, or a length the caller
 * gives.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
	public class CSHeroMoveRes
	{

		#region Properties

		public int RetCode { get; set; }

		public Triple Pos { get; set; }
		#endregion


		#region Construct
		public CSHeroMoveRes()
		{
			Clear();
		}
		#endregion
		#region Clear
		/// <summary>
		/// Pos is cleared but kept, so after Clear a previously set Pos is still non-null and is
		/// still sent by Serialize.
		/// </summary>
		public void Clear()
		{
			RetCode = 0;
			if (Pos != null)
				Pos.Clear();
		}
		#endregion
		#region Stack
		/// <summary>
		/// ThreadStatic: the initializer covers only the first thread to touch the class, so
		/// Serialize creates a stack for any other thread.
		/// </summary>
		[ThreadStatic]
		private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		#endregion
		#region Serialize
		/// <summary>
		/// Helper: Serialize into a MemoryStream and return its byte array
		/// </summary>
		public static byte[] SerializeToBytes(CSHeroMoveRes instance)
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
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSHeroMoveRes instance)
		{
			// The message is serialized to a temporary array first so its byte count can be
			// written as a varint before it.
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public static void Serialize(System.IO.Stream stream, CSHeroMoveRes instance)
		{
			// On threads where the stack is still null, it is created on first use and then a
			// scratch stream is popped.
			var ms = (stack ?? (stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack())).Pop ();
			stream.WriteByte(0x08);
			// Converting to ulong sign-extends negatives. A RetCode of -1 becomes
			// 18446744073709551615, a 10-byte varint, while 0 to 127 take one byte.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
			if (instance.Pos != null)
			{
				// 0x12 is field 2, length-delimited. When Pos is null the key is left out
				// entirely.
				stream.WriteByte (0x12);
				// Resetting the reused stream makes the length below count only this Triple's
				// bytes.
				ms.SetLength (0);
				Triple.Serialize(ms, instance.Pos);
				var data = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, data);
				ms.WriteTo(stream);
			}

			// The scratch stream is returned so later calls on this thread reuse it.
			stack.Push (ms);
		}
		#endregion


		#region Deserialize
		public static CSHeroMoveRes Deserialize(System.IO.Stream stream)
		{
			var instance = new CSHeroMoveRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSHeroMoveRes DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSHeroMoveRes instance = new CSHeroMoveRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSHeroMoveRes DeserializeLength(System.IO.Stream stream, int length)
		{
			CSHeroMoveRes instance = new CSHeroMoveRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSHeroMoveRes Deserialize(byte[] buffer)
		{
			var instance = new CSHeroMoveRes();
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSHeroMoveRes Deserialize(byte[] buffer, CSHeroMoveRes instance)
		{
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSHeroMoveRes Deserialize(System.IO.Stream stream, CSHeroMoveRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
			
				switch (keyByte)
				{
					case 8:
						// The cast keeps the low 32 bits, so the 10-byte encoding of -1 decodes
						// back to -1.
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
							case 18:
						// An existing Pos is filled in place instead of being replaced by a new
						// object.
						if (instance.Pos == null)
							instance.Pos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Pos);
						continue;

				}

				// Any unmatched byte, such as another field number or a key longer than one byte,
				// is decoded here. Its value is skipped, and only field number 0 is rejected.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		
		}
		
		public static CSHeroMoveRes DeserializeLengthDelimited(System.IO.Stream stream, CSHeroMoveRes instance)
		{
			// The limit is the stream position just after the varint prefix plus the prefix value.
			// Stopping exactly on it ends the message, and going past it throws.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
				// Reaching end of stream before the limit means the input is truncated.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
							case 18:
						if (instance.Pos == null)
							instance.Pos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Pos);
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
		
		public static CSHeroMoveRes DeserializeLength(System.IO.Stream stream, int length, CSHeroMoveRes instance)
		{
			// The caller gives the byte count directly, and no prefix is read. The same limit
			// checks apply.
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
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
							case 18:
						if (instance.Pos == null)
							instance.Pos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Pos);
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
