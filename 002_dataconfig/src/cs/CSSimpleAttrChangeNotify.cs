/*
 * Reads and writes a protocol buffer message that reports an actor's current attributes. It holds
 * a nested cs.MyUint64 identifier as field 1 and five varint numbers as fields 2 to 6. Decoding
 * reads keys until end of stream or a byte limit, assigns each known field and skips unknown ones
 * through ProtocolParser. Encoding requires ActorID and writes it through a per-thread scratch
 * buffer so its length can come first. It then writes every numeric field, including zeros and the
 * ones marked optional.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSSimpleAttrChangeNotify
	{
		
		
		//required  actorID = 1
		public cs.MyUint64 ActorID { get; set; }

		//required int64 currHp = 2
		public long CurrHp { get; set; }

		//required int32 speed = 3
		public int Speed { get; set; }

		//required int32 anger = 4
		public int Anger { get; set; }

		//optional int64 hpAbsorb = 5
		public long HpAbsorb { get; set; }

		//optional int64 maxHp = 6
		public long MaxHp { get; set; }
        
        public CSSimpleAttrChangeNotify()
		{
            Clear();
		}
		/// <summary>
		/// Clear all fields to there default values but doesn't deallocate any reference fields to allow reuse.
		/// </summary>
		public void Clear()
		{
			// A fresh instance has a null ActorID, because Clear only resets an existing one.
			// ActorID must therefore be assigned before Serialize, or Serialize throws.
			if(ActorID != null)
			    ActorID.Clear();
			CurrHp = 0L;

			Speed = 0;

			Anger = 0;

            HpAbsorb = 0L;

            MaxHp = 0L;
        }
		#region Serialization code
		
		public static CSSimpleAttrChangeNotify Deserialize(Stream stream)
		{
			CSSimpleAttrChangeNotify instance = new CSSimpleAttrChangeNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSSimpleAttrChangeNotify DeserializeLengthDelimited(Stream stream)
		{
			CSSimpleAttrChangeNotify instance = new CSSimpleAttrChangeNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSSimpleAttrChangeNotify DeserializeLength(Stream stream, int length)
		{
			CSSimpleAttrChangeNotify instance = new CSSimpleAttrChangeNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSSimpleAttrChangeNotify Deserialize(byte[] buffer)
		{
			CSSimpleAttrChangeNotify instance = new CSSimpleAttrChangeNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSSimpleAttrChangeNotify Deserialize(byte[] buffer, CSSimpleAttrChangeNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSSimpleAttrChangeNotify Deserialize(Stream stream, CSSimpleAttrChangeNotify instance)
		{
			while (true)
			{
				var key = stream.ReadByte();
				switch (key)
				{
					case -1:
						return instance;
					// Each key is the field number shifted left three bits plus the wire type. So
					// 10 is field 1 length-delimited, and 16, 24, 32, 40 and 48 are fields 2 to 6
					// as varints.
					case 10:
						if(instance.ActorID == null)
							instance.ActorID = cs.MyUint64.DeserializeLengthDelimited(stream);
						else
							cs.MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
						continue;
					case 16:
						instance.CurrHp = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						// The 64-bit varint is truncated to int, so a negative Speed encoded as a
						// sign-extended ten-byte varint decodes back to the same value.
						instance.Speed = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.Anger = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.HpAbsorb = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.MaxHp = (long)ProtocolParser.ReadUInt64(stream);
						continue;
  				}
					
				// Unrecognised keys, including any two-byte key for field 16 or above, are
				// completed by ReadKey from the byte already read. Their values are then skipped
				// according to wire type.
				Key keyStructure = ProtocolParser.ReadKey((byte)key, stream);
				if (keyStructure.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

ProtocolParser.SkipKey(stream, keyStructure);
			}
		}
		
		public static CSSimpleAttrChangeNotify DeserializeLengthDelimited(Stream stream, CSSimpleAttrChangeNotify instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static CSSimpleAttrChangeNotify DeserializeLength(Stream stream, int length, CSSimpleAttrChangeNotify instance)
		{
			// The loop stops once Position reaches length bytes past the start. A field that
			// spills beyond that point leaves Position past the limit and triggers the exception
			// below.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int field_key = stream.ReadByte();
				switch (field_key)
				{
					case -1:
						throw new EndOfStreamException();
					case 10:
						if(instance.ActorID == null)
							instance.ActorID = cs.MyUint64.DeserializeLengthDelimited(stream);
						else
							cs.MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
						continue;
					case 16:
						instance.CurrHp = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Speed = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.Anger = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.HpAbsorb = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.MaxHp = (long)ProtocolParser.ReadUInt64(stream);
						continue;
  				}
					
				Key keyStructure = ProtocolParser.ReadKey((byte)field_key, stream);
				if (keyStructure.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

ProtocolParser.SkipKey(stream, keyStructure);
			}
			
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		
		public static void Serialize(Stream stream, CSSimpleAttrChangeNotify instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var msTemp = stack.Pop();
			// This check comes before any byte is written, so a missing ActorID leaves the output
			// stream untouched.
			if(instance.ActorID == null)
				throw new ProtocolBufferException("ActorID is required by the proto specification.");
			stream.WriteByte(10);//Key
			// The thread's scratch buffer is reused here, and its Length after MyUint64.Serialize
			// is the nested size that is written as the varint prefix.
			msTemp.SetLength(0);
			cs.MyUint64.Serialize(msTemp, instance.ActorID);
			uint length_actorID1 = (uint)msTemp.Length;
			ProtocolParser.WriteUInt32(stream, length_actorID1); 
			msTemp.WriteTo(stream);//instance.ActorID
			stream.WriteByte(16);//Key
			// Casting a long to ulong keeps the bit pattern. A CurrHp of -1 becomes a ten-byte
			// all-ones varint, which the long cast in Deserialize turns back into -1.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.CurrHp);
			
			stream.WriteByte(24);//Key
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Speed);
			
			stream.WriteByte(32);//Key
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Anger);
			
			stream.WriteByte(40);//Key
			ProtocolParser.WriteUInt64(stream, (ulong)instance.HpAbsorb);
			
			stream.WriteByte(48);//Key
			// MaxHp is written even when it is 0, so the receiver always sees field 6 explicitly.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.MaxHp);
			
			stack.Push(msTemp);
		}

		/// <summary>
		/// Helper to serialize to a byte array
		/// </summary>
		/// <returns></returns>
		public static byte[] SerializeToBytes(CSSimpleAttrChangeNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CSSimpleAttrChangeNotify instance)
		{
			byte[] protobuf = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, ((uint)protobuf.Length));
			stream.Write(protobuf, 0, protobuf.Length);
		}

		/// <summary>
		/// The ThreadStatic initializer runs only on the thread that initializes the class, so
		/// Serialize creates the stack for any other thread on first use.
		/// </summary>
		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
		#endregion



	}
}
