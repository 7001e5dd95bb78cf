/*
 * Encodes and decodes a message whose only field, RoleID, is a nested MyUint64 message carried as
 * field 1 with the length-delimited wire type. Decoding follows the same three-loop pattern as the
 * other messages here, but passes the field's bytes to MyUint64's length-delimited reader. When
 * RoleID already holds an object, that object is reused. Encoding requires RoleID: it is first
 * serialized into a pooled scratch stream to learn its size, then key, size and bytes are written
 * in that order. SerializeLengthDelimited wraps the whole output in its own length prefix.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs
{
	public class CSLevelGoodJobReq
	{
		public CSLevelGoodJobReq()
		{
			Clear();
		}
		
		public MyUint64 RoleID
		{
			get;
			set;
		}

		/// <summary>
		/// RoleID is kept and only emptied, so a later Deserialize refills the same object. On a
		/// new instance it is still null and nothing happens.
		/// </summary>
		public void Clear()
		{
			if (RoleID != null)
			{
				RoleID.Clear();
			}
		}

		/// <summary>
		/// Deserialize the instance from the stream.
		/// </summary>
		public static CSLevelGoodJobReq Deserialize(System.IO.Stream stream)
		{
			CSLevelGoodJobReq instance = new CSLevelGoodJobReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSLevelGoodJobReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSLevelGoodJobReq instance = new CSLevelGoodJobReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}


		public static CSLevelGoodJobReq DeserializeLength(System.IO.Stream stream, int length)
		{
			CSLevelGoodJobReq instance = new CSLevelGoodJobReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSLevelGoodJobReq Deserialize(byte[] buffer)
		{
			CSLevelGoodJobReq instance = new CSLevelGoodJobReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSLevelGoodJobReq Deserialize(byte[] buffer, CSLevelGoodJobReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until the end of the stream without clearing first, so a missing RoleID keeps
		/// whatever the instance already held.
		/// </summary>
		public static CSLevelGoodJobReq Deserialize(System.IO.Stream stream, CSLevelGoodJobReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Key byte 10 is field 1 with wire type 2 (1 << 3 | 2). It is followed by a varint
				// length, which MyUint64's length-delimited reader consumes together with the
				// body.
				if (keyByte == 10) {
                    // A null RoleID gets a new object; otherwise the existing object is passed to
                    // the overload that takes an instance, so references to it stay valid.
                    if (instance.RoleID == null)
					instance.RoleID = cs.MyUint64.DeserializeLengthDelimited(stream);
                    else
					    cs.MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
					continue;
				}
				// Other keys are parsed in full; field 0 is rejected and any other unknown field
				// is skipped.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}



		public static CSLevelGoodJobReq DeserializeLengthDelimited(System.IO.Stream stream, CSLevelGoodJobReq instance)
		{
			// The limit is the varint prefix plus the position just after it, so the loop stops at
			// the end of this message's bytes even if more data follows.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping past the limit means a field ran beyond the declared length, and this
				// is reported as an error.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Running out of data before the limit is treated as a truncated message.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				if (keyByte == 10) {
                    if (instance.RoleID == null)
					instance.RoleID = cs.MyUint64.DeserializeLengthDelimited(stream);
                    else
					    cs.MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
					continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}


		public static CSLevelGoodJobReq DeserializeLength(System.IO.Stream stream, int length, CSLevelGoodJobReq instance)
		{
			// The caller gives the length directly; no prefix is read.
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
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				if (keyByte == 10) {
                    if (instance.RoleID == null)
					instance.RoleID = cs.MyUint64.DeserializeLengthDelimited(stream);
                    else
					    cs.MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
					continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Serialize the instance into the stream
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CSLevelGoodJobReq instance)
		{
			// ThreadStatic initializers run only on the first thread that touches the class, so
			// other threads start with null here.
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack ();
			var msTemp = stack.Pop ();
			// The check comes before any byte is written, so a null RoleID leaves the output
			// stream untouched.
			if (instance.RoleID == null)
                throw new ProtocolBufferException("RoleID is required by the proto specification.");
			stream.WriteByte(0xa);
			// The pooled stream may still hold an earlier call's bytes, so it is emptied before
			// reuse.
			msTemp.SetLength(0);
			cs.MyUint64.Serialize(msTemp, instance.RoleID);
			// The nested size must come before its body: if RoleID encodes to 3 bytes, the output
			// is 0x0A, 0x03, then those 3 bytes.
			uint sizeRoleID = (uint)msTemp.Length;
			ProtocolParser.WriteUInt32(stream, sizeRoleID);
			msTemp.WriteTo(stream);

			// Returning the scratch stream lets the next Serialize on this thread reuse it instead
			// of allocating a new one.
			stack.Push (msTemp);
		}


		public static byte[] SerializeToBytes(CSLevelGoodJobReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance); return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, CSLevelGoodJobReq instance)
		{
			// The whole message is buffered so its byte count can be written first as a varint
			// prefix.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}


		/// <summary>
		/// Each thread gets its own pool, so concurrent Serialize calls never share scratch
		/// streams.
		/// </summary>
		[System.ThreadStatic]
		private static MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack ();
	}
}
