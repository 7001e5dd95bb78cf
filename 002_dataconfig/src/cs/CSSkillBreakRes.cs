/*
 * Pairs an int RetCode (field 1, varint, tag 8) with a nested SkillRoleInfo in ProjectData (field
 * 2, length-delimited, tag 18) and converts them to and from protobuf wire format. The readers
 * create or refill an instance and stop at end of stream, at the end named by a varint length
 * prefix, or after a given count; the nested message is handed to SkillRoleInfo's length-delimited
 * reader. Serialize requires ProjectData and buffers its encoding in a per-thread scratch stream
 * to learn its length before writing tag, length and bytes.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Reflection.Emit;

namespace cs
{
	public class CSSkillBreakRes
	{
		public CSSkillBreakRes()
		{
			Clear();
		}
		public int RetCode {
			get;
			set;
		}
		/// <summary>
		/// Starts null, since the constructor's Clear only clears an existing object; it must be
		/// assigned before Serialize.
		/// </summary>
		public SkillRoleInfo ProjectData {
			get;
			set;
		}
		/// <summary>
		/// Clears ProjectData in place instead of dropping it, so a reused instance keeps the same
		/// nested object.
		/// </summary>
		public void Clear()
		{
			RetCode = 0;
			if(ProjectData != null)
				ProjectData.Clear();
		}
		public static CSSkillBreakRes Deserialize(System.IO.Stream stream)
		{
			var instance = new CSSkillBreakRes();
			Deserialize(stream, instance);
			return instance;
		}
		public static CSSkillBreakRes DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CSSkillBreakRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSSkillBreakRes DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new CSSkillBreakRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}


		public static CSSkillBreakRes Deserialize(byte[] buffer)
		{
			var instance = new CSSkillBreakRes();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CSSkillBreakRes Deserialize(byte[] buffer, CSSkillBreakRes instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads until end of stream; if field 2 is absent ProjectData stays as it was, null for a
		/// new instance.
		/// </summary>
		public static CSSkillBreakRes Deserialize(System.IO.Stream stream, CSSkillBreakRes instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;

				switch (b)
				{

					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						// An existing ProjectData is filled in place, not replaced, so its fields
						// missing from the new data keep their old values unless it was cleared
						// first.
						if(instance.ProjectData == null)
							instance.ProjectData = SkillRoleInfo.DeserializeLengthDelimited(stream);
						else
							SkillRoleInfo.DeserializeLengthDelimited(stream, instance.ProjectData);
						continue;
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)b, stream);
							uint field = key.Field;
							if (field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

							ProtocolParser.SkipKey(stream, key);
							continue;
						}
				}
			}
			
			
			return instance;
		}

		public static CSSkillBreakRes DeserializeLengthDelimited(System.IO.Stream stream, CSSkillBreakRes instance)
		{
			// Stop offset is the prefix plus the position after it; the stream must report
			// Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();

				switch (b)
				{

					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if(instance.ProjectData == null)
							instance.ProjectData = SkillRoleInfo.DeserializeLengthDelimited(stream);
						else
							SkillRoleInfo.DeserializeLengthDelimited(stream, instance.ProjectData);
						continue;
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)b, stream);
							uint field = key.Field;
							if (field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

							ProtocolParser.SkipKey(stream, key);
							continue;
						}
				}
			}
			
			// A value that overran the stop offset, nested message included, is reported here.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			
			
			return instance;
		}

		public static CSSkillBreakRes DeserializeLength(System.IO.Stream stream, int length, CSSkillBreakRes instance)
		{
			// The caller gives the byte count, so no outer prefix is read.
			long finalPos = stream.Position + length;
			while (stream.Position < finalPos)
			{
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();

				switch (b)
				{

					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if(instance.ProjectData == null)
							instance.ProjectData = SkillRoleInfo.DeserializeLengthDelimited(stream);
						else
							SkillRoleInfo.DeserializeLengthDelimited(stream, instance.ProjectData);
						continue;
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)b, stream);
							uint field = key.Field;
							if (field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

							ProtocolParser.SkipKey(stream, key);
							continue;
						}
				}
			}
			
			if (stream.Position != finalPos)
				throw new ProtocolBufferException("Read past max limit");
			
			
			return instance;
		}
		public static void Serialize(System.IO.Stream stream, CSSkillBreakRes instance)
		{
			// Thread-static initializers run only on the first thread, so later threads create
			// their stack here.
			if (stack == null) stack = new ThreadUnsafeStack();
			var msField = stack.Pop();

				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
				// When this throws, the RetCode bytes are already in the output stream.
				if (instance.ProjectData == null)
					throw new ProtocolBufferException("ProjectData is required by the proto specification.");
				stream.WriteByte(18);
				// The scratch stream may still hold bytes from an earlier call, so it is emptied
				// before the nested message goes in.
				msField.SetLength(0);
				SkillRoleInfo.Serialize(msField, instance.ProjectData);
				// The prefix needs the nested length before its bytes are written, hence the
				// detour through msField: a 3-byte SkillRoleInfo gives 18, 3, then those 3 bytes.
				uint SerializedProjectDataLength= (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, SerializedProjectDataLength);
				msField.WriteTo(stream);

			stack.Push(msField);
			
		}
		public static byte[] SerializeToBytes(CSSkillBreakRes instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Writes the whole message's byte count as a varint, then the message.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSSkillBreakRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// Per-thread stack of scratch streams used by Serialize for the nested message; being
		/// thread-static, concurrent Serialize calls on different threads never share one.
		/// </summary>
		[System.ThreadStatic] static MemoryStreamStack stack=new ThreadUnsafeStack();
	}
	
}
