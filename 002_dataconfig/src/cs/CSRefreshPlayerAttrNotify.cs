/*
 * Reads and writes a protocol buffer message whose only field is a nested cs.MyUint64 actor
 * identifier, carried as field 1 in length-delimited form. Decoding loops over keys until end of
 * stream or a byte limit. It hands the nested bytes to MyUint64's own length-delimited reader and
 * skips unknown fields. Encoding first serializes the nested value into a per-thread scratch
 * MemoryStream, because its byte length must be written before its contents. A null ActorID is
 * left out of the output.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSRefreshPlayerAttrNotify
	{
		
		
		//required  actorID = 1
		public cs.MyUint64 ActorID { get; set; }
        
        public CSRefreshPlayerAttrNotify()
		{
            Clear();
		}
		/// <summary>
		/// Clear all fields to there default values but doesn't deallocate any reference fields to allow reuse.
		/// </summary>
		public void Clear()
		{
			// ActorID is cleared in place rather than set to null. After Clear, a previously set
			// identifier is still non-null, so Serialize still writes field 1.
			if(ActorID != null)
			    ActorID.Clear();
        }
		#region Serialization code
		
		public static CSRefreshPlayerAttrNotify Deserialize(Stream stream)
		{
			CSRefreshPlayerAttrNotify instance = new CSRefreshPlayerAttrNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSRefreshPlayerAttrNotify DeserializeLengthDelimited(Stream stream)
		{
			CSRefreshPlayerAttrNotify instance = new CSRefreshPlayerAttrNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSRefreshPlayerAttrNotify DeserializeLength(Stream stream, int length)
		{
			CSRefreshPlayerAttrNotify instance = new CSRefreshPlayerAttrNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSRefreshPlayerAttrNotify Deserialize(byte[] buffer)
		{
			CSRefreshPlayerAttrNotify instance = new CSRefreshPlayerAttrNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSRefreshPlayerAttrNotify Deserialize(byte[] buffer, CSRefreshPlayerAttrNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSRefreshPlayerAttrNotify Deserialize(Stream stream, CSRefreshPlayerAttrNotify instance)
		{
			while (true)
			{
				var key = stream.ReadByte();
				switch (key)
				{
					case -1:
						return instance;
					// Key 10 is field 1 with wire type 2, length-delimited: (1 << 3) | 2.
					case 10:
						// A new MyUint64 is created only when none exists. Otherwise the existing
						// object is filled in place, so a reused instance keeps the same nested
						// object.
						if(instance.ActorID == null)
							instance.ActorID = cs.MyUint64.DeserializeLengthDelimited(stream);
						else
							cs.MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
						continue;
  				}
					
				Key keyStructure = ProtocolParser.ReadKey((byte)key, stream);
				if (keyStructure.Field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

ProtocolParser.SkipKey(stream, keyStructure);
			}
		}
		
		public static CSRefreshPlayerAttrNotify DeserializeLengthDelimited(Stream stream, CSRefreshPlayerAttrNotify instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static CSRefreshPlayerAttrNotify DeserializeLength(Stream stream, int length, CSRefreshPlayerAttrNotify instance)
		{
			// Reading is bounded to length bytes from the current position. The nested ActorID
			// read stops at its own prefix, and the check after the loop throws if any value ran
			// past this limit.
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

		
		public static void Serialize(Stream stream, CSRefreshPlayerAttrNotify instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var msTemp = stack.Pop();
			if(instance.ActorID != null)
			{
				stream.WriteByte(10);//Key
				// The scratch buffer is reused across calls on this thread, so it is reset first;
				// its Length then equals the nested message size. For example, a 3-byte ActorID is
				// written as 0A 03 followed by those 3 bytes.
				msTemp.SetLength(0);
				cs.MyUint64.Serialize(msTemp, instance.ActorID);
				uint length_actorID1 = (uint)msTemp.Length;
				ProtocolParser.WriteUInt32(stream, length_actorID1); 
				msTemp.WriteTo(stream);//instance.ActorID
			}
			// The scratch buffer goes back on the stack so later calls on this thread can reuse
			// it.
			stack.Push(msTemp);
		}

		/// <summary>
		/// Helper to serialize to a byte array
		/// </summary>
		/// <returns></returns>
		public static byte[] SerializeToBytes(CSRefreshPlayerAttrNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CSRefreshPlayerAttrNotify instance)
		{
			byte[] protobuf = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, ((uint)protobuf.Length));
			stream.Write(protobuf, 0, protobuf.Length);
		}

		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
		#endregion



	}
}
