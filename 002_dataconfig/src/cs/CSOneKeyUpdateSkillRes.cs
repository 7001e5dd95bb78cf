/*
 * Holds a result message with a return code as varint field 1 and a SkillRoleInfo as embedded
 * field 2, and converts it to and from the protobuf wire format with the SilentOrbit
 * ProtocolBuffers parser. Each instance-taking Deserialize overload runs the same switch over key
 * bytes and differs only in where it stops: end of stream, a varint length prefix, or a
 * caller-given length. The other overloads create an instance or wrap a byte array and call one of
 * those loops. Serialize writes RetCode directly and the nested message through a per-thread
 * scratch stream so its length can go first, and the byte-array and length-delimited helpers wrap
 * Serialize.
 */
using System.IO;

namespace cs{
	public class CSOneKeyUpdateSkillRes
	{
		public CSOneKeyUpdateSkillRes()
		{
			this.Clear();
		}
		
		/// <summary>
		/// Field 1, a varint. Clear resets it to 0, and Serialize writes it even when it is 0.
		/// </summary>
		public uint RetCode{ get; set; }
		/// <summary>
		/// Field 2. Serialize throws when it is null, and the readers merge into an existing object
		/// instead of replacing it.
		/// </summary>
		public SkillRoleInfo ProjectData{ get; set; }
		
		/// <summary>
		/// Sets RetCode to 0 and clears the nested object's contents without nulling the reference.
		/// </summary>
		public void Clear()
		{
			RetCode = 0u;
			if(ProjectData != null)
			{
				ProjectData.Clear();
			}
		}
		
		public static CSOneKeyUpdateSkillRes Deserialize(Stream stream)
		{
			var instance = new CSOneKeyUpdateSkillRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSOneKeyUpdateSkillRes DeserializeLengthDelimited(Stream stream)
		{
			var instance = new CSOneKeyUpdateSkillRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSOneKeyUpdateSkillRes DeserializeLength(Stream stream, int length)
		{
			var instance = new CSOneKeyUpdateSkillRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads the whole array as one message with no length prefix.
		/// </summary>
		public static CSOneKeyUpdateSkillRes Deserialize(byte[] buffer)
		{
			var instance = new CSOneKeyUpdateSkillRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSOneKeyUpdateSkillRes Deserialize(byte[] buffer, CSOneKeyUpdateSkillRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Stops normally when ReadByte returns -1, so the stream must hold only this message.
		/// </summary>
		public static CSOneKeyUpdateSkillRes Deserialize(Stream stream, CSOneKeyUpdateSkillRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				// Key 8 is (1 << 3) | 0, field 1 as a varint, and key 18 is (2 << 3) | 2, field 2
				// length-delimited. Matched cases continue the loop, and any other byte falls
				// through to the skip below.
				switch (keyByte)
				{
					
				case 8:
					instance.RetCode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
					
				case 18:
					// Repeated field 2 data merges into the existing object.
					if(instance.ProjectData == null)
					instance.ProjectData = SkillRoleInfo.DeserializeLengthDelimited(stream);
					else
					SkillRoleInfo.DeserializeLengthDelimited(stream, instance.ProjectData);
					continue;
					
				}
				
				
				// ReadKey completes a possibly multi-byte key, and SkipKey consumes that field's
				// data by wire type, so unknown fields are passed over.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// Field number 0 is invalid in protobuf and means the stream is misaligned or
				// damaged.
				if (field == 0)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static CSOneKeyUpdateSkillRes DeserializeLengthDelimited(Stream stream, CSOneKeyUpdateSkillRes instance)
		{
			// Example: prefix 5 with Position then at 10 gives limit 15, and the loop must end at
			// exactly 15.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Ending past limit means a field's data crossed the message boundary.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
					break;
					else
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				// An early end of stream inside the bounds is an error here.
				if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					
				case 8:
					instance.RetCode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
					
				case 18:
					if(instance.ProjectData == null)
					instance.ProjectData = SkillRoleInfo.DeserializeLengthDelimited(stream);
					else
					SkillRoleInfo.DeserializeLengthDelimited(stream, instance.ProjectData);
					continue;
					
				}
				
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static CSOneKeyUpdateSkillRes DeserializeLength(Stream stream, int length, CSOneKeyUpdateSkillRes instance)
		{
			// Same bounded loop, with the length given by the caller instead of read from the
			// stream.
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
				switch (keyByte)
				{
					
				case 8:
					instance.RetCode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
					
				case 18:
					if(instance.ProjectData == null)
					instance.ProjectData = SkillRoleInfo.DeserializeLengthDelimited(stream);
					else
					SkillRoleInfo.DeserializeLengthDelimited(stream, instance.ProjectData);
					continue;
					
				}
				
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, CSOneKeyUpdateSkillRes instance)
		{
			// ThreadStatic initializers run only on the first thread, so other threads create
			// their stack here.
			if (stack == null) stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var msField = stack.Pop();
			
			// 0x8 is key 8 for field 1. RetCode is written before the ProjectData check, so a
			// throw for a missing ProjectData leaves these bytes already on the stream.
			stream.WriteByte(0x8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.RetCode);
			if(instance.ProjectData == null)
			throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException(
			"ProjectData is required by the proto specification.");
			stream.WriteByte(0x12);
			// The nested message goes to the emptied scratch stream first because its length must
			// be written before its bytes.
			msField.SetLength(0);
			SkillRoleInfo.Serialize(msField, instance.ProjectData);
			uint ProjectDataLength = (uint)msField.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ProjectDataLength);
			msField.WriteTo(stream);
			// Returns the scratch stream to this thread's stack for reuse.
			stack.Push(msField);
		}
		
		
		/// <summary>
		/// Returns a copy of the serialized bytes, with no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(CSOneKeyUpdateSkillRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CSOneKeyUpdateSkillRes instance)
		{
			// Serializing to an array first gives the length for the varint prefix.
			var data = CSOneKeyUpdateSkillRes.SerializeToBytes(instance);
			var len = (uint)data.Length;
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len);
			stream.Write(data, 0, data.Length);
		}
		
		/// <summary>
		/// Per-thread pool of scratch streams, so concurrent Serialize calls on different threads
		/// never share one.
		/// </summary>
		[System.ThreadStatic]
		static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
	
	}	
}
