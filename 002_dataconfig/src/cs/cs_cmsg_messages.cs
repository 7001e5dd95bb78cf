/*
 * Encodes and decodes four messages in the protocol buffer wire format using the SilentOrbit
 * ProtocolParser helpers. Each class holds its fields as properties. Its Deserialize variants read
 * until the end of the stream, until a varint length prefix is used up, or until a length the
 * caller gives. Its Serialize variants write the fields in field-number order. A nested MyUint64
 * is first serialized into a pooled per-thread MemoryStream to learn its byte length, and then its
 * length and bytes are written; unknown fields are skipped on read, and null required reference
 * fields make Serialize throw.
 */
using System;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace cs
{
	/// <summary>
	/// 广播离开队伍给队友
	/// </summary>
	public class CSLeaveChallengeTeamNotify
	{
		/// <summary>
		/// The constructor runs Clear, so both strings start empty. TargetRoleID starts null
		/// because Clear only resets a MyUint64 that already exists, so it must be assigned before
		/// Serialize will accept the instance.
		/// </summary>
		public CSLeaveChallengeTeamNotify() { this.Clear(); }


		/// <summary>
		/// roleID
		/// </summary>
		public MyUint64 TargetRoleID { get; set; } // required field

		/// <summary>
		/// 队伍名称
		/// </summary>
		public string TeamName { get; set; } // required field

		/// <summary>
		/// 离开玩家名称
		/// </summary>
		public string TargetRoleName { get; set; } // required field



		/// <summary>
		/// Resets in place. An existing TargetRoleID is cleared rather than replaced, so any other
		/// holder of that MyUint64 sees it emptied; a null TargetRoleID stays null.
		/// </summary>
		public void Clear()
		{
			if (TargetRoleID != null)
				TargetRoleID.Clear();
			TeamName = "";
			TargetRoleName = "";
		}

		/// <summary>
		/// Reads fields until the stream reports end of data, so the stream must hold exactly one
		/// message and nothing after it.
		/// </summary>
		public static CSLeaveChallengeTeamNotify Deserialize(System.IO.Stream stream)
		{
			CSLeaveChallengeTeamNotify instance = new CSLeaveChallengeTeamNotify();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the message body; the limit checks are in the
		/// instance overload.
		/// </summary>
		public static CSLeaveChallengeTeamNotify DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSLeaveChallengeTeamNotify instance = new CSLeaveChallengeTeamNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSLeaveChallengeTeamNotify DeserializeLength(System.IO.Stream stream, int length)
		{
			CSLeaveChallengeTeamNotify instance = new CSLeaveChallengeTeamNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Treats the whole buffer as one message and reads it to its end.
		/// </summary>
		public static CSLeaveChallengeTeamNotify Deserialize(byte[] buffer)
		{
			CSLeaveChallengeTeamNotify instance = new CSLeaveChallengeTeamNotify();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes over an existing instance without calling Clear, so fields absent from the
		/// buffer keep their earlier values.
		/// </summary>
		public static CSLeaveChallengeTeamNotify Deserialize(byte[] buffer, CSLeaveChallengeTeamNotify instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Core decode loop. Each key byte is first matched against the one-byte keys of the known
		/// fields, and anything else is parsed as a full key whose value is skipped, so extra
		/// fields in the input are tolerated.
		/// </summary>
		public static CSLeaveChallengeTeamNotify Deserialize(System.IO.Stream stream, CSLeaveChallengeTeamNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// 10 is field 1 with wire type 2 (length-delimited), i.e. (1 << 3) | 2. A
					// TargetRoleID that is already present is filled in place instead of being
					// replaced.
					case 10:
						if(instance.TargetRoleID == null)
							instance.TargetRoleID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.TargetRoleID);
						continue;
					// 18 and 26 are fields 2 and 3, also length-delimited. If a string field
					// appears twice, the later value overwrites the earlier one.
					case 18:
						instance.TeamName = ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.TargetRoleName = ProtocolParser.ReadString(stream);
						continue;
				}

				// Reached only for keys that the switch does not match. ReadKey gets the byte
				// already consumed so it can finish a key that spans several varint bytes.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				// Field number 0 is not valid in the wire format, so it signals a misaligned or
				// corrupt stream.
				if (fieldId == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Needs a stream with a readable Position, because the end is the prefix value plus the
		/// position just after the prefix. Example: a prefix of 7 with Position then at 20 gives a
		/// limit of 27.
		/// </summary>
		public static CSLeaveChallengeTeamNotify DeserializeLengthDelimited(System.IO.Stream stream, CSLeaveChallengeTeamNotify instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Unlike the unbounded reader, end of data here is an error, because the limit
				// promised more bytes.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if(instance.TargetRoleID == null)
							instance.TargetRoleID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.TargetRoleID);
						continue;
					case 18:
						instance.TeamName = ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.TargetRoleName = ProtocolParser.ReadString(stream);
						continue;
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
			}
			// A value that runs across the limit leaves Position beyond it, and this is rejected
			// instead of being accepted as partial input.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Same bounds as the length-delimited reader, but the byte count comes from the caller
		/// instead of from a prefix in the stream.
		/// </summary>
		public static CSLeaveChallengeTeamNotify DeserializeLength(System.IO.Stream stream, int length, CSLeaveChallengeTeamNotify instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if(instance.TargetRoleID == null)
							instance.TargetRoleID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.TargetRoleID);
						continue;
					case 18:
						instance.TeamName = ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.TargetRoleName = ProtocolParser.ReadString(stream);
						continue;
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// A pool of scratch MemoryStreams. Because the field is ThreadStatic, its initializer runs
		/// only on the first thread that touches the class and other threads see null, so Serialize
		/// creates the pool on demand.
		/// </summary>
		[ThreadStatic]
		static MemoryStreamStack stack = new ThreadUnsafeStack();

		/// <summary>
		/// Writes the fields in field-number order. Each required reference field is checked for
		/// null just before its key is written, so an exception can leave earlier fields already in
		/// the stream.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CSLeaveChallengeTeamNotify instance)
		{
			if (CSLeaveChallengeTeamNotify.stack == null) CSLeaveChallengeTeamNotify.stack = new ThreadUnsafeStack();
			// A scratch stream borrowed from this thread's pool; it is pushed back at the end so
			// later calls can reuse it.
			var stack = CSLeaveChallengeTeamNotify.stack.Pop();
			if (instance.TargetRoleID == null)
				throw new ProtocolBufferException("TargetRoleID is required by the proto specification.");stream.WriteByte(10);
			// The nested message's length must come before its bytes. So it is serialized into the
			// emptied scratch stream, its Length becomes the varint prefix, and WriteTo then
			// copies the buffered bytes after that prefix.
			stack.SetLength(0);
			MyUint64.Serialize(stack, instance.TargetRoleID); uint keySize0 = (uint)stack.Length;
			ProtocolParser.WriteUInt32(stream, keySize0);
			stack.WriteTo(stream);

			if (instance.TeamName == null)
				throw new ProtocolBufferException("TeamName is required by the proto specification.");
			// Strings are written as UTF-8 after a byte-count prefix. For TeamName "ab" the output
			// is 18, 2, 0x61, 0x62; an empty string still writes the key and a length of 0.
			stream.WriteByte(18);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.TeamName));

			if (instance.TargetRoleName == null)
				throw new ProtocolBufferException("TargetRoleName is required by the proto specification.");
			stream.WriteByte(26);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.TargetRoleName));
			CSLeaveChallengeTeamNotify.stack.Push(stack);
		}
		

		/// <summary>
		/// Serializes into a fresh MemoryStream and returns a copy of its contents.
		/// </summary>
		public static byte[] SerializeToBytes(CSLeaveChallengeTeamNotify instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The whole message is buffered first because its byte length must be written as a varint
		/// before the body. This is the form that DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSLeaveChallengeTeamNotify instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}

namespace cs
{
	/// <summary>
	/// 是否同意加入队伍请求
	/// </summary>
	public class CSIsAgreeJoinChallengeTeamReq
	{
		/// <summary>
		/// The constructor sets IsAgree to 0 and leaves ChallengeTeamID null, and Serialize rejects
		/// it until ChallengeTeamID is set.
		/// </summary>
		public CSIsAgreeJoinChallengeTeamReq() { this.Clear(); }


		/// <summary>
		/// 是否同意
		/// </summary>
		public uint IsAgree { get; set; } // required field

		/// <summary>
		/// 队伍ID
		/// </summary>
		public MyUint64 ChallengeTeamID { get; set; } // required field



		public void Clear()
		{
			IsAgree = 0;
			if (ChallengeTeamID != null)
				ChallengeTeamID.Clear();
		}

		public static CSIsAgreeJoinChallengeTeamReq Deserialize(System.IO.Stream stream)
		{
			CSIsAgreeJoinChallengeTeamReq instance = new CSIsAgreeJoinChallengeTeamReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSIsAgreeJoinChallengeTeamReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSIsAgreeJoinChallengeTeamReq instance = new CSIsAgreeJoinChallengeTeamReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSIsAgreeJoinChallengeTeamReq DeserializeLength(System.IO.Stream stream, int length)
		{
			CSIsAgreeJoinChallengeTeamReq instance = new CSIsAgreeJoinChallengeTeamReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSIsAgreeJoinChallengeTeamReq Deserialize(byte[] buffer)
		{
			CSIsAgreeJoinChallengeTeamReq instance = new CSIsAgreeJoinChallengeTeamReq();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSIsAgreeJoinChallengeTeamReq Deserialize(byte[] buffer, CSIsAgreeJoinChallengeTeamReq instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Same decode flow as the notify message; unmatched keys are skipped and decoding stops at
		/// end of data.
		/// </summary>
		public static CSIsAgreeJoinChallengeTeamReq Deserialize(System.IO.Stream stream, CSIsAgreeJoinChallengeTeamReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// 8 is field 1 with wire type 0, so IsAgree is a varint with no length prefix.
					// 18 is field 2, the nested MyUint64, which is merged into an existing
					// instance when there is one.
					case 8:
						instance.IsAgree = ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						if(instance.ChallengeTeamID == null)
							instance.ChallengeTeamID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.ChallengeTeamID);
						continue;
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Bounded by a varint prefix, like the notify message's reader; running out of data or
		/// passing the limit throws.
		/// </summary>
		public static CSIsAgreeJoinChallengeTeamReq DeserializeLengthDelimited(System.IO.Stream stream, CSIsAgreeJoinChallengeTeamReq instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.IsAgree = ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						if(instance.ChallengeTeamID == null)
							instance.ChallengeTeamID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.ChallengeTeamID);
						continue;
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static CSIsAgreeJoinChallengeTeamReq DeserializeLength(System.IO.Stream stream, int length, CSIsAgreeJoinChallengeTeamReq instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.IsAgree = ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						if(instance.ChallengeTeamID == null)
							instance.ChallengeTeamID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.ChallengeTeamID);
						continue;
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		[ThreadStatic]
		static MemoryStreamStack stack = new ThreadUnsafeStack();

		/// <summary>
		/// IsAgree is a value type and is always written, even when it is 0; for IsAgree 1 the
		/// first bytes are 8, 1. Only ChallengeTeamID is checked for null.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CSIsAgreeJoinChallengeTeamReq instance)
		{
			if (CSIsAgreeJoinChallengeTeamReq.stack == null) CSIsAgreeJoinChallengeTeamReq.stack = new ThreadUnsafeStack();
			var stack = CSIsAgreeJoinChallengeTeamReq.stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.IsAgree);

			if (instance.ChallengeTeamID == null)
				throw new ProtocolBufferException("ChallengeTeamID is required by the proto specification.");
			// The nested ChallengeTeamID is reset, filled, measured and copied in the same order
			// as TargetRoleID in the notify message.
			stream.WriteByte(18);
			stack.SetLength(0);
			MyUint64.Serialize(stack, instance.ChallengeTeamID); uint keySize0 = (uint)stack.Length;
			ProtocolParser.WriteUInt32(stream, keySize0);
			stack.WriteTo(stream);
			CSIsAgreeJoinChallengeTeamReq.stack.Push(stack);
		}
		

		public static byte[] SerializeToBytes(CSIsAgreeJoinChallengeTeamReq instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Buffers first so that the varint length can come before the body.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSIsAgreeJoinChallengeTeamReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
	/// <summary>
	/// 是否同意加入队伍响应
	/// </summary>
	public class CSIsAgreeJoinChallengeTeamRes
	{
		/// <summary>
		/// The only field is RetCode, which starts at 0.
		/// </summary>
		public CSIsAgreeJoinChallengeTeamRes() { this.Clear(); }


		/// <summary>
		/// 错误码
		/// </summary>
		public uint RetCode { get; set; } // required field



		public void Clear()
		{
			RetCode = 0;
		}

		public static CSIsAgreeJoinChallengeTeamRes Deserialize(System.IO.Stream stream)
		{
			CSIsAgreeJoinChallengeTeamRes instance = new CSIsAgreeJoinChallengeTeamRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSIsAgreeJoinChallengeTeamRes DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSIsAgreeJoinChallengeTeamRes instance = new CSIsAgreeJoinChallengeTeamRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSIsAgreeJoinChallengeTeamRes DeserializeLength(System.IO.Stream stream, int length)
		{
			CSIsAgreeJoinChallengeTeamRes instance = new CSIsAgreeJoinChallengeTeamRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSIsAgreeJoinChallengeTeamRes Deserialize(byte[] buffer)
		{
			CSIsAgreeJoinChallengeTeamRes instance = new CSIsAgreeJoinChallengeTeamRes();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSIsAgreeJoinChallengeTeamRes Deserialize(byte[] buffer, CSIsAgreeJoinChallengeTeamRes instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The only known key is 8. Any other key, including field 1 sent with a different wire
		/// type, goes through ReadKey and is skipped, so RetCode keeps its previous value.
		/// </summary>
		public static CSIsAgreeJoinChallengeTeamRes Deserialize(System.IO.Stream stream, CSIsAgreeJoinChallengeTeamRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.RetCode = ProtocolParser.ReadUInt32(stream);
						continue;
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// The limit is the prefix value plus the position after the prefix; a RetCode that runs
		/// past the limit is rejected by the final check.
		/// </summary>
		public static CSIsAgreeJoinChallengeTeamRes DeserializeLengthDelimited(System.IO.Stream stream, CSIsAgreeJoinChallengeTeamRes instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.RetCode = ProtocolParser.ReadUInt32(stream);
						continue;
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static CSIsAgreeJoinChallengeTeamRes DeserializeLength(System.IO.Stream stream, int length, CSIsAgreeJoinChallengeTeamRes instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.RetCode = ProtocolParser.ReadUInt32(stream);
						continue;
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		[ThreadStatic]
		static MemoryStreamStack stack = new ThreadUnsafeStack();

		/// <summary>
		/// RetCode is always written, so a zero code still takes two bytes: 8, 0. The scratch
		/// stream is popped and pushed back even though nothing nested uses it.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CSIsAgreeJoinChallengeTeamRes instance)
		{
			if (CSIsAgreeJoinChallengeTeamRes.stack == null) CSIsAgreeJoinChallengeTeamRes.stack = new ThreadUnsafeStack();
			var stack = CSIsAgreeJoinChallengeTeamRes.stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.RetCode);
			CSIsAgreeJoinChallengeTeamRes.stack.Push(stack);
		}
		

		public static byte[] SerializeToBytes(CSIsAgreeJoinChallengeTeamRes instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, CSIsAgreeJoinChallengeTeamRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
	/// <summary>
	/// 查询挑战队伍数据
	/// </summary>
	public class CSSelectChallengeTeamDataReq
	{
		/// <summary>
		/// This message has no fields, so the constructor and Clear have nothing to set.
		/// </summary>
		public CSSelectChallengeTeamDataReq() { this.Clear(); }






		public void Clear()
		{
		}

		public static CSSelectChallengeTeamDataReq Deserialize(System.IO.Stream stream)
		{
			CSSelectChallengeTeamDataReq instance = new CSSelectChallengeTeamDataReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSSelectChallengeTeamDataReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSSelectChallengeTeamDataReq instance = new CSSelectChallengeTeamDataReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSSelectChallengeTeamDataReq DeserializeLength(System.IO.Stream stream, int length)
		{
			CSSelectChallengeTeamDataReq instance = new CSSelectChallengeTeamDataReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSSelectChallengeTeamDataReq Deserialize(byte[] buffer)
		{
			CSSelectChallengeTeamDataReq instance = new CSSelectChallengeTeamDataReq();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSSelectChallengeTeamDataReq Deserialize(byte[] buffer, CSSelectChallengeTeamDataReq instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// With no known fields, every key goes straight to ReadKey and is skipped. Any input made
		/// of well-formed fields therefore decodes to the same empty message.
		/// </summary>
		public static CSSelectChallengeTeamDataReq Deserialize(System.IO.Stream stream, CSSelectChallengeTeamDataReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// A zero-length prefix gives a limit equal to the current position, so the loop body never
		/// runs.
		/// </summary>
		public static CSSelectChallengeTeamDataReq DeserializeLengthDelimited(System.IO.Stream stream, CSSelectChallengeTeamDataReq instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static CSSelectChallengeTeamDataReq DeserializeLength(System.IO.Stream stream, int length, CSSelectChallengeTeamDataReq instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		[ThreadStatic]
		static MemoryStreamStack stack = new ThreadUnsafeStack();

		/// <summary>
		/// Writes nothing. SerializeToBytes therefore returns an empty array, and
		/// SerializeLengthDelimited writes only the single byte 0 as the length prefix.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CSSelectChallengeTeamDataReq instance)
		{
			if (CSSelectChallengeTeamDataReq.stack == null) CSSelectChallengeTeamDataReq.stack = new ThreadUnsafeStack();
			var stack = CSSelectChallengeTeamDataReq.stack.Pop();
			CSSelectChallengeTeamDataReq.stack.Push(stack);
		}
		

		public static byte[] SerializeToBytes(CSSelectChallengeTeamDataReq instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, CSSelectChallengeTeamDataReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
