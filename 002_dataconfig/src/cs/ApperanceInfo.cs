/*
 * Reads and writes one record of a role's appearance using the Protocol Buffers wire format,
 * through the SilentOrbit ProtocolParser helpers. The record holds IDs, a name, a level and a
 * class, plus two nested messages (ViewOtherInfo and PinchData) that are parsed and written by
 * their own types. All entry points funnel into three parsing loops that differ only in where they
 * stop: end of stream, a varint length prefix, or a caller-given length. Serialize writes fields
 * in field-number order, using a per-thread pool of scratch MemoryStreams to measure nested
 * messages before their length prefix.
 */
using System;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
	public class ApperanceInfo
	{
		/// <summary>
		/// Calling Clear leaves RoleName as "" instead of null, while OutWardInfo and PinchData
		/// stay null, because Clear only empties nested messages that already exist.
		/// </summary>
		public ApperanceInfo()
		{
			Clear();
		}
		public ulong RoleID { get; set; }

		public ViewOtherInfo OutWardInfo { get; set; }

		public uint FaceID { get; set; }

		public uint ModelID { get; set; }

		public cs.PinchData PinchData { get; set; }

		public uint ChangeCareersTimes { get; set; }

		public string RoleName { get; set; }

		public uint RoleLevel { get; set; }

		public uint RoleClass { get; set; }

		/// <summary>
		/// Nested messages are emptied in place rather than set to null, so a cleared instance
		/// keeps its child objects and a later parse merges into them.
		/// </summary>
		public void Clear()
		{
			RoleID = 0ul;
			if(OutWardInfo != null)
				OutWardInfo.Clear();
			FaceID = 0u;
			ModelID = 0u;
			if(PinchData != null)
				PinchData.Clear();
			ChangeCareersTimes = 0u;
			RoleName = "";
			RoleLevel = 0u;
			RoleClass = 0u;
		}
		/// <summary>
		/// Treats the whole rest of the stream as one message; parsing stops only when ReadByte
		/// returns -1.
		/// </summary>
		public static ApperanceInfo Deserialize(Stream stream)
		{
			ApperanceInfo instance = new ApperanceInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count before the message, as written by SerializeLengthDelimited.
		/// </summary>
		public static ApperanceInfo DeserializeLengthDelimited(Stream stream)
		{
			ApperanceInfo instance = new ApperanceInfo();
			ApperanceInfo.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ApperanceInfo DeserializeLength(Stream stream, int length)
		{
			ApperanceInfo instance = new ApperanceInfo();
			ApperanceInfo.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static ApperanceInfo Deserialize(byte[] buffer)
		{
			ApperanceInfo instance = new ApperanceInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The instance is not cleared first, so fields missing from the buffer keep their previous
		/// values.
		/// </summary>
		public static ApperanceInfo Deserialize(byte[] buffer, ApperanceInfo instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Each pass reads one key byte and dispatches on it; a clean end of stream between fields
		/// ends the message without error.
		/// </summary>
		public static ApperanceInfo Deserialize(Stream stream, ApperanceInfo instance)
		{
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
					break;
				switch (key)
				{
					// A key is (field number << 3) | wire type, so 8 is field 1 as a varint, 18 is
					// (2 << 3) | 2, field 2 as a length-delimited message, and 42 and 58 are
					// fields 5 and 7, also length-delimited.
					case 8:
						instance.RoleID = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						// If a nested message is already present, a repeated occurrence of field 2
						// merges into it rather than replacing it.
						if (instance.OutWardInfo == null)
							instance.OutWardInfo = ViewOtherInfo.DeserializeLengthDelimited(stream);
						else
							ViewOtherInfo.DeserializeLengthDelimited(stream, instance.OutWardInfo);
						continue;
					case 24:
						instance.FaceID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.ModelID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 42:
						if (instance.PinchData == null)
							instance.PinchData = cs.PinchData.DeserializeLengthDelimited(stream);
						else
							cs.PinchData.DeserializeLengthDelimited(stream, instance.PinchData);
						continue;
					case 48:
						instance.ChangeCareersTimes = ProtocolParser.ReadUInt32(stream);
						continue;
					case 58:
						instance.RoleName = ProtocolParser.ReadString(stream);
						continue;
					case 64:
						instance.RoleLevel = ProtocolParser.ReadUInt32(stream);
						continue;
					case 72:
						instance.RoleClass = ProtocolParser.ReadUInt32(stream);
						continue;
				}
					// Any other key, including multi-byte keys for higher field numbers, is fully
					// parsed here, and its value is skipped, so unknown fields do not stop
					// parsing.
					var extBuffer = ProtocolParser.ReadKey((byte)key, stream);
					uint field = extBuffer.Field;
					// Field number 0 is never valid in the wire format, so it signals a corrupt or
					// misaligned stream.
					if(field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					else
						ProtocolParser.SkipKey(stream, extBuffer);
					continue;
			}
			return instance;
		}
		
		public static ApperanceInfo DeserializeLengthDelimited(Stream stream, ApperanceInfo instance)
		{
			// The prefix is relative to the current position. For example, a prefix of 12 read
			// when Position is 100 sets the end to 112, so the stream must support Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int key = stream.ReadByte();
				// Unlike the unbounded Deserialize, running out of data before the declared end is
				// an error.
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 8:
						instance.RoleID = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if (instance.OutWardInfo == null)
							instance.OutWardInfo = ViewOtherInfo.DeserializeLengthDelimited(stream);
						else
							ViewOtherInfo.DeserializeLengthDelimited(stream, instance.OutWardInfo);
						continue;
					case 24:
						instance.FaceID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.ModelID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 42:
						if (instance.PinchData == null)
							instance.PinchData = cs.PinchData.DeserializeLengthDelimited(stream);
						else
							cs.PinchData.DeserializeLengthDelimited(stream, instance.PinchData);
						continue;
					case 48:
						instance.ChangeCareersTimes = ProtocolParser.ReadUInt32(stream);
						continue;
					case 58:
						instance.RoleName = ProtocolParser.ReadString(stream);
						continue;
					case 64:
						instance.RoleLevel = ProtocolParser.ReadUInt32(stream);
						continue;
					case 72:
						instance.RoleClass = ProtocolParser.ReadUInt32(stream);
						continue;
				}
					var extBuffer = ProtocolParser.ReadKey((byte)key, stream);
					uint field = extBuffer.Field;
					if(field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					else
						ProtocolParser.SkipKey(stream, extBuffer);
					continue;
			}

		// A field whose value crosses the end mark leaves Position past it, which this check turns
		// into an exception.
		if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
		
			return instance;
		}
		
		public static ApperanceInfo DeserializeLength(Stream stream, int length, ApperanceInfo instance)
		{
			// Same bounded loop as DeserializeLengthDelimited, but the caller supplies the byte
			// count and no prefix is read.
			length += (int)stream.Position;
			while(stream.Position < length)
			{
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 8:
						instance.RoleID = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if (instance.OutWardInfo == null)
							instance.OutWardInfo = ViewOtherInfo.DeserializeLengthDelimited(stream);
						else
							ViewOtherInfo.DeserializeLengthDelimited(stream, instance.OutWardInfo);
						continue;
					case 24:
						instance.FaceID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.ModelID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 42:
						if (instance.PinchData == null)
							instance.PinchData = cs.PinchData.DeserializeLengthDelimited(stream);
						else
							cs.PinchData.DeserializeLengthDelimited(stream, instance.PinchData);
						continue;
					case 48:
						instance.ChangeCareersTimes = ProtocolParser.ReadUInt32(stream);
						continue;
					case 58:
						instance.RoleName = ProtocolParser.ReadString(stream);
						continue;
					case 64:
						instance.RoleLevel = ProtocolParser.ReadUInt32(stream);
						continue;
					case 72:
						instance.RoleClass = ProtocolParser.ReadUInt32(stream);
						continue;
				}
					var extBuffer = ProtocolParser.ReadKey((byte)key, stream);
					uint field = extBuffer.Field;
					if(field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					else
						ProtocolParser.SkipKey(stream, extBuffer);
					continue;
			}

		if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
		
			return instance;
		}
		
		/// <summary>
		/// Field initializers of a ThreadStatic field run only on the thread that first touches the
		/// class, so other threads start with null.
		/// </summary>
		[ThreadStatic] static MemoryStreamStack stack=new ThreadUnsafeStack();

		public static void Serialize(Stream stream, ApperanceInfo instance)
		{
			// Covers threads other than the first one, where the initializer above did not run.
			if(stack == null)
				stack = new ThreadUnsafeStack();
			var msField = stack.Pop();
			// Scalar fields are written even when zero, so each serialized message carries all
			// seven of them.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RoleID);
			if(instance.OutWardInfo != null)
			{
				// The nested message is written into the scratch stream first, because its byte
				// length must precede its bytes.
				stream.WriteByte(18);
				// The scratch stream is shared by both nested fields, so it is truncated before
				// each use.
				msField.SetLength(0);
				ViewOtherInfo.Serialize(msField, instance.OutWardInfo);
				uint OutWardInfolength = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, OutWardInfolength);
				msField.WriteTo(stream);
			}
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, (uint)instance.FaceID);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, (uint)instance.ModelID);
			if(instance.PinchData != null)
			{
				stream.WriteByte(42);
				msField.SetLength(0);
				cs.PinchData.Serialize(msField, instance.PinchData);
				uint PinchDatalength = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, PinchDatalength);
				msField.WriteTo(stream);
			}
			stream.WriteByte(48);
			ProtocolParser.WriteUInt32(stream, (uint)instance.ChangeCareersTimes);
			// Only a null name is omitted; the "" set by Clear is written as key 58 followed by
			// length 0.
			if(instance.RoleName != null)
			{
				stream.WriteByte(58);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes((string)instance.RoleName));
			}
			stream.WriteByte(64);
			ProtocolParser.WriteUInt32(stream, (uint)instance.RoleLevel);
			stream.WriteByte(72);
			ProtocolParser.WriteUInt32(stream, (uint)instance.RoleClass);
			// The scratch stream is returned to this thread's pool for the next Serialize call.
			stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(ApperanceInfo instance)
		{
			using(var ms = new MemoryStream())
			{
				ApperanceInfo.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Produces the form that DeserializeLengthDelimited reads: a varint byte count, then the
		/// message bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, ApperanceInfo instance)
		{
			byte[] buffer = ApperanceInfo.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
	
}
