/*
 * Carries NpcInstID, CurHP and MaxHP in the protocol buffers wire format. NpcInstID is a nested
 * MyUint64 message in field 1, and the two ulong values are varint fields 2 and 3. Decoding reads
 * keys until its end condition and hands field 1 to MyUint64.DeserializeLengthDelimited. That call
 * either creates a new object or fills the one the instance already holds. Encoding writes the
 * nested message into a pooled MemoryStream taken from the per-thread stack, so its length can be
 * written ahead of its bytes.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
	public class CSNpcHPSyncNotify
	{
		public CSNpcHPSyncNotify()
		{
			Clear();
		}
		/// <summary>
		/// An existing NpcInstID object is cleared in place rather than set to null, so a reused
		/// instance keeps the same nested object.
		/// </summary>
		public void Clear()
		{
			if(NpcInstID != null)
				NpcInstID.Clear();
			CurHP = (ulong)0;
			MaxHP = (ulong)0;
		}
		public MyUint64 NpcInstID { get; set; }
		public ulong CurHP { get; set; }
		public ulong MaxHP { get; set; }
		/// <summary>
		/// A ThreadStatic field's initializer runs only on the first thread that touches the class.
		/// Other threads see null here until Serialize creates a stack for them.
		/// </summary>
		[global::System.ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
		public static CSNpcHPSyncNotify Deserialize(Stream stream)
		{
			CSNpcHPSyncNotify instance = new CSNpcHPSyncNotify();
			Deserialize(stream, instance);
			return instance;
		}
		public static CSNpcHPSyncNotify DeserializeLengthDelimited(Stream stream)
		{
			CSNpcHPSyncNotify instance = new CSNpcHPSyncNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSNpcHPSyncNotify DeserializeLength(Stream stream, int length)
		{
			CSNpcHPSyncNotify instance = new CSNpcHPSyncNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSNpcHPSyncNotify Deserialize(byte[] buffer)
		{
			CSNpcHPSyncNotify instance = new CSNpcHPSyncNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSNpcHPSyncNotify Deserialize(byte[] buffer, CSNpcHPSyncNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Key 10 is field 1 with wire type 2, a length-prefixed nested message. Keys 16 and 24 are
		/// fields 2 and 3 as varints. Fields missing from the input keep the instance's prior
		/// values.
		/// </summary>
		public static CSNpcHPSyncNotify Deserialize(Stream stream, CSNpcHPSyncNotify instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch(keyByte)
				{
					case 10:
						// When the instance already holds an identifier object, it is filled in
						// place, so decoding into a reused instance creates no new MyUint64.
						if(instance.NpcInstID == null)
							instance.NpcInstID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.NpcInstID);
						continue;
					case 16:
						instance.CurHP = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.MaxHP = ProtocolParser.ReadUInt64(stream);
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

		public static CSNpcHPSyncNotify DeserializeLengthDelimited(Stream stream, CSNpcHPSyncNotify instance)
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
					case 10:
						if(instance.NpcInstID == null)
							instance.NpcInstID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.NpcInstID);
						continue;
					case 16:
						instance.CurHP = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.MaxHP = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// Position past the end here means a nested message or varint ran beyond the declared
			// length.
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static CSNpcHPSyncNotify DeserializeLength(Stream stream, int length, CSNpcHPSyncNotify instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					case 10:
						if(instance.NpcInstID == null)
							instance.NpcInstID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.NpcInstID);
						continue;
					case 16:
						instance.CurHP = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.MaxHP = ProtocolParser.ReadUInt64(stream);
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
		public static void Serialize(Stream stream, CSNpcHPSyncNotify instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			// The stream borrowed here goes back onto the per-thread stack at the end, after its
			// bytes have been copied to the output.
			var msField0 = stack.Pop();
			// A null identifier omits field 1 entirely, while CurHP and MaxHP are always written,
			// even when zero.
			if(instance.NpcInstID != null)
			{
				stream.WriteByte(10);
				// The pooled stream may still hold bytes from an earlier call, so it is emptied
				// before the nested message is written into it.
				msField0.SetLength(0);
				MyUint64.Serialize(msField0, instance.NpcInstID);
				// For example, a nested message of 3 bytes goes out as key 0A, the length byte 03,
				// then those 3 bytes: five bytes in all.
				uint length = (uint)msField0.Length;
				ProtocolParser.WriteUInt32(stream, length);
				msField0.WriteTo(stream);
			}
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.CurHP);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.MaxHP);
			stack.Push(msField0);
		}
		public static byte[] SerializeToBytes(CSNpcHPSyncNotify instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, CSNpcHPSyncNotify instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}

}
