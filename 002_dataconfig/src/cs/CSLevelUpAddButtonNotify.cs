/*
 * Holds a message carrying one SkillRoleInfo as protobuf field 2 and reads and writes it in the
 * protobuf wire format through the SilentOrbit ProtocolBuffers parser. Each instance-taking
 * Deserialize overload shares one key-reading loop and differs only in its stopping rule: end of
 * stream, a varint length prefix, or a caller-supplied length. The remaining overloads construct
 * an instance or wrap a byte array before calling one of those loops. Serialize routes the nested
 * message through a scratch stream from a per-thread stack so its length can precede it, and the
 * byte-array and length-delimited writers build on Serialize.
 */
using System.IO;

namespace cs{
	public class CSLevelUpAddButtonNotify
	{
		public CSLevelUpAddButtonNotify()
		{
			this.Clear();
		}
		
		/// <summary>
		/// Field 2. It must be non-null for Serialize, and when it already exists the readers fill
		/// it in place.
		/// </summary>
		public SkillRoleInfo ProjectData{ get; set; }
		
		/// <summary>
		/// Clears the nested object's contents but never sets ProjectData to null. During
		/// construction ProjectData is null, so this has no effect there.
		/// </summary>
		public void Clear()
		{
			if(ProjectData != null)
			{
				ProjectData.Clear();
			}
		}
		
		public static CSLevelUpAddButtonNotify Deserialize(Stream stream)
		{
			var instance = new CSLevelUpAddButtonNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSLevelUpAddButtonNotify DeserializeLengthDelimited(Stream stream)
		{
			var instance = new CSLevelUpAddButtonNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSLevelUpAddButtonNotify DeserializeLength(Stream stream, int length)
		{
			var instance = new CSLevelUpAddButtonNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The array is read as one unprefixed message up to its last byte.
		/// </summary>
		public static CSLevelUpAddButtonNotify Deserialize(byte[] buffer)
		{
			var instance = new CSLevelUpAddButtonNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSLevelUpAddButtonNotify Deserialize(byte[] buffer, CSLevelUpAddButtonNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// End of stream, ReadByte returning -1, ends the message normally here, so the stream must
		/// contain only this message.
		/// </summary>
		public static CSLevelUpAddButtonNotify Deserialize(Stream stream, CSLevelUpAddButtonNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				// 18 equals (2 << 3) | 2, field 2 with the length-delimited wire type, the
				// encoding of an embedded message.
				if(keyByte == 18)
				{
					// Repeated field 2 data is merged into the object already present.
					if(instance.ProjectData == null)
					instance.ProjectData = SkillRoleInfo.DeserializeLengthDelimited(stream);
					else
					SkillRoleInfo.DeserializeLengthDelimited(stream, instance.ProjectData);
				}
				else
				{
					
					// For any other first byte, ReadKey reads the rest of a possibly multi-byte
					// key, and SkipKey then consumes the field's data by wire type, so unknown
					// fields do not break parsing.
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					// Protobuf never uses field number 0, so reading it means the stream is
					// misaligned or damaged.
					if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				}
			}
			return instance;
		}
		
		public static CSLevelUpAddButtonNotify DeserializeLengthDelimited(Stream stream, CSLevelUpAddButtonNotify instance)
		{
			// The message length is a varint before the body. For example, length 5 with the body
			// starting at Position 10 sets limit to 15.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Reaching limit exactly ends the message. Going past it means a nested read
				// overran the boundary.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
					break;
					else
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				// Running out of stream before limit is an error here, not a normal end.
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
		
		public static CSLevelUpAddButtonNotify DeserializeLength(Stream stream, int length, CSLevelUpAddButtonNotify instance)
		{
			// The caller gives the body length directly, with no prefix read from the stream.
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
		
		public static void Serialize(Stream stream, CSLevelUpAddButtonNotify instance)
		{
			// ThreadStatic fields are initialized only on the first thread that touches the class,
			// so other threads see null and create their own stack here.
			if (stack == null) stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var msField = stack.Pop();
			
			if(instance.ProjectData == null)
			throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException(
			"ProjectData is required by the proto specification.");
			// 0x12 is key 18 for field 2, written ahead of the length and nested bytes.
			stream.WriteByte(0x12);
			// The nested message is built in the emptied scratch stream first, since its length
			// prefix must be written before its bytes.
			msField.SetLength(0);
			SkillRoleInfo.Serialize(msField, instance.ProjectData);
			uint ProjectDataLength = (uint)msField.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ProjectDataLength);
			msField.WriteTo(stream);
			// Hands the scratch stream back to this thread's stack for reuse.
			stack.Push(msField);
		}
		
		
		/// <summary>
		/// Returns a fresh array holding the message bytes with no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(CSLevelUpAddButtonNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CSLevelUpAddButtonNotify instance)
		{
			// Serializing to an array first gives the length needed for the prefix.
			var data = CSLevelUpAddButtonNotify.SerializeToBytes(instance);
			var len = (uint)data.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len);
			stream.Write(data, 0, data.Length);
		}
		
		/// <summary>
		/// One scratch-stream stack per thread, used only by Serialize.
		/// </summary>
		[System.ThreadStatic]
		static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
	
	}	
}
