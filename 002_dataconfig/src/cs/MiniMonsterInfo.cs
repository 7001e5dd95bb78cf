/*
 * Describes one monster entry by an unsigned MonsterID, an ActorID held as a nested MyUint64, and
 * a position held as a nested Triple, and converts it to and from protocol buffer bytes. The two
 * nested values travel as length-delimited fields. Readers delegate to each nested type's
 * length-delimited decoder. The writer serializes each nested value into one reused per-thread
 * scratch stream to learn its size before copying it out. Encoding writes all three fields and
 * throws on a null nested value. Decoding accepts any subset and leaves absent fields at their
 * earlier values.
 */
namespace cs
{
	//Type: MiniMonsterInfo
	public class MiniMonsterInfo
	{
		public MiniMonsterInfo()
		{
			Clear();
		}
		
		//required uint32 MonsterID = 1
		public uint MonsterID { get; set; }
		
		//required .com.brick.commout.MyUint64 ActorID = 2
		public MyUint64 ActorID { get; set; }
		
		//required .com.brick.commout.Triple Pos = 3
		public Triple Pos { get; set; }
		
		public void Clear()
		{
			MonsterID = 0;
			// Nested objects are cleared in place and kept, so a reused instance decodes into the
			// same ActorID and Pos objects.
			if (ActorID != null) ActorID.Clear();
			if (Pos != null) Pos.Clear();
		}
		
		#region Deserialize
		public static MiniMonsterInfo Deserialize(System.IO.Stream stream)
		{
			var instance = new MiniMonsterInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static MiniMonsterInfo DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new MiniMonsterInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static MiniMonsterInfo DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new MiniMonsterInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static MiniMonsterInfo Deserialize(byte[] buffer)
		{
			var instance = new MiniMonsterInfo();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static MiniMonsterInfo Deserialize(byte[] buffer, MiniMonsterInfo instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Nothing is cleared here; passing a reused instance merges the fields found in the stream
		/// into it.
		/// </summary>
		public static MiniMonsterInfo Deserialize(System.IO.Stream stream, MiniMonsterInfo instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Keys: 8 is field 1 as a varint, 18 is field 2 length-delimited ((2 << 3) |
					// 2), and 26 is field 3 length-delimited ((3 << 3) | 2).
					case 8:
						instance.MonsterID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						// Existing nested objects are refilled rather than replaced; only a null
						// one causes a fresh allocation.
						if(instance.ActorID == null)
							instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
						continue;
					case 26:
						if(instance.Pos == null)
							instance.Pos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Pos);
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
		
		public static MiniMonsterInfo DeserializeLengthDelimited(System.IO.Stream stream, MiniMonsterInfo instance)
		{
			long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static MiniMonsterInfo DeserializeLength(System.IO.Stream stream, int length, MiniMonsterInfo instance)
		{
			// Each nested reader advances the shared stream by its own prefixed length, so this
			// loop's limit check stays exact only while those lengths fit inside this message's
			// bytes.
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
						instance.MonsterID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						if(instance.ActorID == null)
							instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
						continue;
					case 26:
						if(instance.Pos == null)
							instance.Pos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.Pos);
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
		
		public static void Serialize(System.IO.Stream stream, MiniMonsterInfo instance)
		{
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			// One scratch stream serves both nested fields in turn; it goes back on the stack only
			// after Pos is written.
			var msField = stack.Pop();
			//MonsterID
			stream.WriteByte(8);
			// MonsterID is written before the null checks, so if ActorID or Pos is null, the
			// exception leaves these bytes already in the target stream.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.MonsterID);
			if(instance.ActorID == null)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("ActorID is required by the proto specification.");
			//ActorID
			stream.WriteByte(18);
			// The reset is needed because the scratch stream may still hold bytes from a previous
			// Serialize on this thread.
			msField.SetLength(0);
			MyUint64.Serialize(msField, instance.ActorID);
			var dataField = msField.Length;
			// Example: if ActorID serializes to 2 bytes, the output so far reads 08, the MonsterID
			// varint, 12 02, and then those two bytes.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)dataField);
			msField.WriteTo(stream);
			if(instance.Pos == null)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Pos is required by the proto specification.");
			//Pos
			stream.WriteByte(26);
			// Clearing again drops ActorID's bytes, so the length prefix for Pos counts only Pos.
			msField.SetLength(0);
			Triple.Serialize(msField, instance.Pos);
			dataField = msField.Length;
			// dataField is reused for the size of Pos; a 15-byte Triple body is written as 1A 0F
			// followed by its bytes.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)dataField);
			msField.WriteTo(stream);
			stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(MiniMonsterInfo instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, MiniMonsterInfo instance)
		{
			var data = SerializeToBytes(instance);
			// The prefix counts the whole body, nested prefixes included, so a reader calling
			// DeserializeLengthDelimited knows where this entry ends.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		#endregion
		
	}
	
}
