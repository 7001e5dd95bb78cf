/*
 * Holds a message whose one field is an embedded SkillRoleInfo, protobuf field 2, and converts it
 * to and from the protobuf wire format with the SilentOrbit ProtocolBuffers parser. Each
 * instance-taking Deserialize overload runs the same key loop and differs only in where it stops:
 * at end of stream, at a varint length prefix read from the stream, or at a length the caller
 * passes. The other overloads create an instance or wrap a byte array and then call one of those
 * loops. Serialize writes the nested message through a per-thread scratch stream so its length can
 * be written before its bytes, and the byte-array and length-delimited helpers wrap Serialize.
 */
using System.IO;

namespace cs{
	public class CSGMSetWeaponNotify
	{
		public CSGMSetWeaponNotify()
		{
			this.Clear();
		}
		
		/// <summary>
		/// Field 2 of the message. Serialize throws when it is null, and the deserializers merge
		/// into an existing object instead of replacing it.
		/// </summary>
		public SkillRoleInfo ProjectData{ get; set; }
		
		/// <summary>
		/// Resets the contents of ProjectData in place but keeps the reference. On a new instance
		/// ProjectData is still null, so the constructor's call does nothing.
		/// </summary>
		public void Clear()
		{
			if(ProjectData != null)
			{
				ProjectData.Clear();
			}
		}
		
		public static CSGMSetWeaponNotify Deserialize(Stream stream)
		{
			var instance = new CSGMSetWeaponNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSGMSetWeaponNotify DeserializeLengthDelimited(Stream stream)
		{
			var instance = new CSGMSetWeaponNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSGMSetWeaponNotify DeserializeLength(Stream stream, int length)
		{
			var instance = new CSGMSetWeaponNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the buffer in a MemoryStream and reads until its end, so the whole array must be
		/// one message with no length prefix.
		/// </summary>
		public static CSGMSetWeaponNotify Deserialize(byte[] buffer)
		{
			var instance = new CSGMSetWeaponNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSGMSetWeaponNotify Deserialize(byte[] buffer, CSGMSetWeaponNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads keys until ReadByte returns -1, so end of stream is the normal way to stop and the
		/// stream must hold nothing after this message.
		/// </summary>
		public static CSGMSetWeaponNotify Deserialize(Stream stream, CSGMSetWeaponNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				// Key 18 is (2 << 3) | 2, field 2 with the length-delimited wire type, so the
				// nested SkillRoleInfo is read with its own length prefix.
				if(keyByte == 18)
				{
					// A repeated occurrence of field 2 merges into the object already read rather
					// than discarding it.
					if(instance.ProjectData == null)
					instance.ProjectData = SkillRoleInfo.DeserializeLengthDelimited(stream);
					else
					SkillRoleInfo.DeserializeLengthDelimited(stream, instance.ProjectData);
				}
				else
				{
					
					// Any other key may span several bytes, so ReadKey finishes the varint from
					// the stream, and SkipKey then discards that field's data by its wire type, so
					// unknown fields are passed over.
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					// Field number 0 is not allowed in protobuf, so it signals a corrupt or
					// misaligned stream.
					if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				}
			}
			return instance;
		}
		
		public static CSGMSetWeaponNotify DeserializeLengthDelimited(Stream stream, CSGMSetWeaponNotify instance)
		{
			// Example: a prefix of 5 read with Position then at 10 gives limit 15. The stream must
			// support Position.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Stopping exactly at limit is success. Landing past it means a field's data
				// crossed the message boundary.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
					break;
					else
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				// Inside the bounds, an early end of stream is an error, unlike in the unbounded
				// Deserialize.
				if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
				if(keyByte == 18)
				{
					if(instance.ProjectData == null)
					instance.ProjectData = SkillRoleInfo.DeserializeLengthDelimited(stream);
					else
					SkillRoleInfo.DeserializeLengthDelimited(stream, instance.ProjectData);
				}
				else
				{
					
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				}
			}
			return instance;
		}
		
		public static CSGMSetWeaponNotify DeserializeLength(Stream stream, int length, CSGMSetWeaponNotify instance)
		{
			// Same bounded loop as the length-delimited reader, but the length comes from the
			// caller instead of a prefix in the stream.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
					break;
					else
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
				if(keyByte == 18)
				{
					if(instance.ProjectData == null)
					instance.ProjectData = SkillRoleInfo.DeserializeLengthDelimited(stream);
					else
					SkillRoleInfo.DeserializeLengthDelimited(stream, instance.ProjectData);
				}
				else
				{
					
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				}
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, CSGMSetWeaponNotify instance)
		{
			// A ThreadStatic initializer runs only on the first thread, so on any other thread
			// stack starts null and is created here.
			if (stack == null) stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var msField = stack.Pop();
			
			if(instance.ProjectData == null)
			throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException(
			"ProjectData is required by the proto specification.");
			// 0x12 is key 18, field 2 length-delimited. The key goes out before the length and the
			// nested bytes.
			stream.WriteByte(0x12);
			// The nested message is written to the scratch stream first because its length must
			// come before it and is only known afterwards. SetLength(0) drops any data left from
			// an earlier use.
			msField.SetLength(0);
			SkillRoleInfo.Serialize(msField, instance.ProjectData);
			uint ProjectDataLength = (uint)msField.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ProjectDataLength);
			msField.WriteTo(stream);
			// Returns the scratch stream to the per-thread stack for later calls.
			stack.Push(msField);
		}
		
		
		/// <summary>
		/// Serializes into a new MemoryStream and returns a copy of its bytes, without a length
		/// prefix.
		/// </summary>
		public static byte[] SerializeToBytes(CSGMSetWeaponNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CSGMSetWeaponNotify instance)
		{
			// The whole message is serialized to an array first, so its length is known before the
			// varint prefix is written.
			var data = CSGMSetWeaponNotify.SerializeToBytes(instance);
			var len = (uint)data.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len);
			stream.Write(data, 0, data.Length);
		}
		
		/// <summary>
		/// Per-thread pool of scratch streams for Serialize, so threads never share one.
		/// </summary>
		[System.ThreadStatic]
		static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
	
	}	
}
