/*
 * Pairs an ActorID, held as a nested MyUint64 message, with an unsigned QingkungID, and converts
 * both to and from protocol buffer bytes. The nested value travels as a length-delimited field.
 * Decoding hands its bytes to MyUint64's own length-delimited reader. Encoding first serializes it
 * into a per-thread scratch MemoryStream so its size can be written before its bytes. ActorID must
 * be set before Serialize is called, since encoding throws when it is null, while decoding does
 * not check that it arrived.
 */
namespace cs
{
	//Type: CSQinkungNotify
	public class CSQinkungNotify
	{
		public CSQinkungNotify()
		{
			Clear();
		}
		
		//required .com.brick.commout.MyUint64 ActorID = 1
		public MyUint64 ActorID { get; set; }
		
		//optional uint32 QingkungID = 2
		public uint QingkungID { get; set; }
		
		public void Clear()
		{
			// ActorID is cleared in place rather than set to null, so a reused instance keeps its
			// nested object and decoding can fill it without allocating.
			if (ActorID != null) ActorID.Clear();
			QingkungID = 0;
		}
		
		#region Deserialize
		public static CSQinkungNotify Deserialize(System.IO.Stream stream)
		{
			var instance = new CSQinkungNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSQinkungNotify DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CSQinkungNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSQinkungNotify DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new CSQinkungNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSQinkungNotify Deserialize(byte[] buffer)
		{
			var instance = new CSQinkungNotify();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSQinkungNotify Deserialize(byte[] buffer, CSQinkungNotify instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSQinkungNotify Deserialize(System.IO.Stream stream, CSQinkungNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 10 is field 1 with length-delimited wire type ((1 << 3) | 2); key
					// byte 16 is field 2 as a varint.
					case 10:
						// A new MyUint64 is created only when none exists. Otherwise the existing
						// one is filled in place, so any of its fields that the stream lacks keep
						// their values.
						if(instance.ActorID == null)
							instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
						continue;
					case 16:
						instance.QingkungID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static CSQinkungNotify DeserializeLengthDelimited(System.IO.Stream stream, CSQinkungNotify instance)
		{
			long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static CSQinkungNotify DeserializeLength(System.IO.Stream stream, int length, CSQinkungNotify instance)
		{
			// The nested ActorID read advances this same stream by its own prefixed length, so the
			// limit check on the next pass sees the updated Position.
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
					case 10:
						if(instance.ActorID == null)
							instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
						continue;
					case 16:
						instance.QingkungID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		#endregion
		
		
		#region Serialize
		[System.ThreadStatic]
		private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		
		public static void Serialize(System.IO.Stream stream, CSQinkungNotify instance)
		{
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			// msField is a scratch stream taken from the per-thread stack and returned at the end;
			// the nested field resets it before use.
			var msField = stack.Pop();
			// The check runs before any byte is written, so a missing ActorID leaves the target
			// stream without any output from this call.
			if(instance.ActorID == null)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("ActorID is required by the proto specification.");
			//ActorID
			stream.WriteByte(10);
			// SetLength(0) discards whatever an earlier call on this thread left in the shared
			// scratch stream.
			msField.SetLength(0);
			MyUint64.Serialize(msField, instance.ActorID);
			var dataField = msField.Length;
			// The nested size is only known after serializing, which is why the body goes to
			// msField first. For example, a 3-byte ActorID body is written as 0A 03 followed by
			// those three bytes.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)dataField);
			// WriteTo copies the whole scratch buffer, which after the reset holds only this
			// field's bytes.
			msField.WriteTo(stream);
			//QingkungID
			stream.WriteByte(16);
			// QingkungID is always written, so 0 still costs the two bytes 10 00.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.QingkungID);
			stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CSQinkungNotify instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSQinkungNotify instance)
		{
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		#endregion
		
	}
	
}
