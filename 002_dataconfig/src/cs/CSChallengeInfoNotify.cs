/*
 * Defines a message with seven scalar fields and a required nested TeamCompetitionInfo, and
 * converts both to and from the protobuf wire format. Each type reads fields by comparing a single
 * key byte, `(field << 3) | wiretype`, against known values and skips unknown fields. Reading can
 * run to end of stream, to a caller-given byte count, or to a varint length prefix. The nested
 * message is always written and read as a length-prefixed block inside the outer one. On write,
 * the outer Serialize encodes TeamInfo into a MemoryStream taken from a per-thread stack, so its
 * length is known before the prefix goes out.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs{
	/// <summary>
	/// Every field is written on each Serialize, even when zero. Reading into an existing instance
	/// only overwrites fields found in the input, so absent fields keep their earlier values.
	/// </summary>
	public class CSChallengeInfoNotify {
		/// <summary>
		/// ThreadStatic means the initializer runs for only one thread; on other threads the field
		/// starts null, which is why Serialize checks for null before use.
		/// </summary>
		[ThreadStatic]static MemoryStreamStack stack = new ThreadUnsafeStack();
		/// <summary>
		/// Clear leaves TeamInfo null on a new instance, so Serialize throws until a TeamInfo is
		/// assigned.
		/// </summary>
		public CSChallengeInfoNotify(){
			this.Clear();
		}
		/// <summary>
		/// 当前已报名学生会赛程Id
		/// </summary>
		public int CurCompetitionNum { get; set; }

		/// <summary>
		/// 如果当前已报名自己学校，剩余报名时间(0，未报名)
		/// </summary>
		public int CurLeftTime { get; set; }
		/// <summary>
		/// Nested message carried as field 3 of the outer message; all seven of its fields are
		/// varints with keys 8 through 56, that is, fields 1 to 7 with wire type 0.
		/// </summary>
		public class TeamCompetitionInfo{
			[ThreadStatic]static MemoryStreamStack stack = new ThreadUnsafeStack();
			public TeamCompetitionInfo(){
				this.Clear();
			}
			/// <summary>
			/// 赛程
			/// </summary>
			public int CompetitionNum { get; set; }

			/// <summary>
			/// 胜场
			/// </summary>
			public int WinNum { get; set; }

			/// <summary>
			/// 平局
			/// </summary>
			public int DrawNum { get; set; }

			/// <summary>
			/// 负场
			/// </summary>
			public int LostNum { get; set; }

			/// <summary>
			/// 比赛总场数 count(1-7) * 2
			/// </summary>
			public int MatchNum { get; set; }

			/// <summary>
			/// 跨服排名
			/// </summary>
			public uint CrossGroupFightRank { get; set; }

			/// <summary>
			/// 积分值
			/// </summary>
			public ulong TotalScore { get; set; }
			/// <summary>
			/// Resets to zero without touching the object's identity, so a parent can reuse the
			/// same nested instance across reads.
			/// </summary>
			public void Clear() {
				CompetitionNum = (int)0;
				WinNum = (int)0;
				DrawNum = (int)0;
				LostNum = (int)0;
				MatchNum = (int)0;
				CrossGroupFightRank = (uint)0;
				TotalScore = (ulong)0uL;
			}
			/// <summary>
			/// Reads until the stream returns end of data, so the stream must hold exactly one
			/// message with nothing after it.
			/// </summary>
			public static CSChallengeInfoNotify.TeamCompetitionInfo Deserialize(Stream stream){
				CSChallengeInfoNotify.TeamCompetitionInfo instance = new CSChallengeInfoNotify.TeamCompetitionInfo();
				Deserialize(stream, instance);
				return instance;
			}
			/// <summary>
			/// Expects a varint byte count first, as written by SerializeLengthDelimited or the
			/// outer Serialize.
			/// </summary>
			public static CSChallengeInfoNotify.TeamCompetitionInfo DeserializeLengthDelimited(Stream stream){
				CSChallengeInfoNotify.TeamCompetitionInfo instance = new CSChallengeInfoNotify.TeamCompetitionInfo();
				DeserializeLengthDelimited(stream, instance);
				return instance;
			}
			public static CSChallengeInfoNotify.TeamCompetitionInfo DeserializeLength(Stream stream, int length){
				CSChallengeInfoNotify.TeamCompetitionInfo instance = new CSChallengeInfoNotify.TeamCompetitionInfo();
				DeserializeLength(stream, length, instance);
				return instance;
			}
			/// <summary>
			/// Wraps the array in a MemoryStream, so the whole array is taken as one message.
			/// </summary>
			public static CSChallengeInfoNotify.TeamCompetitionInfo Deserialize(byte[] buffer){
				CSChallengeInfoNotify.TeamCompetitionInfo instance = new CSChallengeInfoNotify.TeamCompetitionInfo();
				using(var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			/// <summary>
			/// Merges the array into the given instance rather than a fresh one.
			/// </summary>
			public static CSChallengeInfoNotify.TeamCompetitionInfo Deserialize(byte[] buffer, CSChallengeInfoNotify.TeamCompetitionInfo instance){
				using(var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}
			/// <summary>
			/// Running out of bytes at a key is the normal end here. The int fields are read as
			/// 64-bit varints and cast, so a negative value written as ten bytes comes back intact:
			/// -1 is sent as 0xFFFFFFFFFFFFFFFF, and the cast keeps the low 32 bits, giving -1
			/// again.
			/// </summary>
			public static CSChallengeInfoNotify.TeamCompetitionInfo Deserialize(Stream stream, CSChallengeInfoNotify.TeamCompetitionInfo instance){
				for (;;)
				{
					// Keys for fields 1 to 15 fit in one byte, so a plain byte compare covers
					// every known field without decoding the key.
					int keyByte = stream.ReadByte();
					if (keyByte == -1) {
						break;
					} else if (keyByte == 8) {
						instance.CompetitionNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					} else if (keyByte == 16) {
						instance.WinNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					} else if (keyByte == 24) {
						instance.DrawNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					} else if (keyByte == 32) {
						instance.LostNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					} else if (keyByte == 40) {
						instance.MatchNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					} else if (keyByte == 48) {
						instance.CrossGroupFightRank = ProtocolParser.ReadUInt32(stream);
						continue;
					} else if (keyByte == 56) {
						instance.TotalScore = ProtocolParser.ReadUInt64(stream);
						continue;
					}
					// Any other byte starts a key that may span several bytes; ReadKey completes
					// it from the byte already read so the field can be skipped.
					SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					// Field number 0 is never valid in protobuf, so it signals corrupt or
					// misaligned input.
					if (field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					// Skipping unknown fields lets newer senders add fields without breaking this
					// reader.
					ProtocolParser.SkipKey(stream, key);
				}
				return instance;
			}
			/// <summary>
			/// Reads the length prefix, then stops at that absolute position. Stream.Position is
			/// used, so the stream must support seeking or position tracking.
			/// </summary>
			public static CSChallengeInfoNotify.TeamCompetitionInfo DeserializeLengthDelimited(Stream stream, CSChallengeInfoNotify.TeamCompetitionInfo instance){
				// The prefix is relative, so it is turned into an end offset. For example, prefix
				// 14 read when Position is 20 gives an end of 34.
				long length = ProtocolParser.ReadUInt32(stream);
				length += stream.Position;
				while (stream.Position < length){
					int keyByte = stream.ReadByte();
					// Inside a bounded block, running out of data before the limit means truncated
					// input, so it is an error rather than a normal end.
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					else if (keyByte == 8) {
						instance.CompetitionNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					} else if (keyByte == 16) {
						instance.WinNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					} else if (keyByte == 24) {
						instance.DrawNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					} else if (keyByte == 32) {
						instance.LostNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					} else if (keyByte == 40) {
						instance.MatchNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					} else if (keyByte == 48) {
						instance.CrossGroupFightRank = ProtocolParser.ReadUInt32(stream);
						continue;
					} else if (keyByte == 56) {
						instance.TotalScore = ProtocolParser.ReadUInt64(stream);
						continue;
					}
					SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
				}
				// A field that starts before the limit but runs past it leaves Position beyond the
				// limit, and that is rejected here.
				if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
					return instance;
			}
			/// <summary>
			/// Same loop as the length-delimited reader, but the caller supplies the byte count
			/// instead of reading a prefix.
			/// </summary>
			public static CSChallengeInfoNotify.TeamCompetitionInfo DeserializeLength(Stream stream, int length, CSChallengeInfoNotify.TeamCompetitionInfo instance){
				long limit = stream.Position + length;
				while (stream.Position < limit){
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					else if (keyByte == 8) {
						instance.CompetitionNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					} else if (keyByte == 16) {
						instance.WinNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					} else if (keyByte == 24) {
						instance.DrawNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					} else if (keyByte == 32) {
						instance.LostNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					} else if (keyByte == 40) {
						instance.MatchNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					} else if (keyByte == 48) {
						instance.CrossGroupFightRank = ProtocolParser.ReadUInt32(stream);
						continue;
					} else if (keyByte == 56) {
						instance.TotalScore = ProtocolParser.ReadUInt64(stream);
						continue;
					}
					SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
				}
				// Reaching exactly the limit is the only accepted way out of the loop.
				if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
					return instance;
			}
			/// <summary>
			/// Writes key byte and varint for each field in field order. An all-zero instance
			/// encodes to 14 bytes: seven keys, each followed by a one-byte zero varint.
			/// </summary>
			public static void Serialize(Stream stream, CSChallengeInfoNotify.TeamCompetitionInfo instance){
				if (stack == null)
					stack = new ThreadUnsafeStack();
				var msStack = stack.Pop();
				stream.WriteByte(8);
				// Casting a negative int to ulong sign-extends, so negative values take ten bytes
				// on the wire.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CompetitionNum);
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.WinNum);
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DrawNum);
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LostNum);
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.MatchNum);
				stream.WriteByte(48);
				ProtocolParser.WriteUInt32(stream, (uint)instance.CrossGroupFightRank);
				stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TotalScore);
				stack.Push(msStack);
			}
			/// <summary>
			/// Buffers the whole message so callers get its exact length, for example to build a
			/// prefix.
			/// </summary>
			public static byte[] SerializeToBytes(CSChallengeInfoNotify.TeamCompetitionInfo instance){
				using (var ms = new MemoryStream()){
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}
			/// <summary>
			/// Writes the varint byte count, then the bytes, matching what
			/// DeserializeLengthDelimited expects; a 14-byte body gets a one-byte prefix of 14.
			/// </summary>
			public static void SerializeLengthDelimited(Stream stream, CSChallengeInfoNotify.TeamCompetitionInfo instance){
				byte[] buffer = SerializeToBytes(instance);
				ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
				stream.Write(buffer, 0, buffer.Length);
			}
		}
		/// <summary>
		/// 当前阵营赛信息
		/// </summary>
		public CSChallengeInfoNotify.TeamCompetitionInfo TeamInfo { get; set; }

		/// <summary>
		/// 阵营赛状态
		/// </summary>
		public uint CrossFightState { get; set; }

		/// <summary>
		/// 当前阵营赛军团等级
		/// </summary>
		public uint CrossFightCount { get; set; }

		/// <summary>
		/// 当前阵营赛Id
		/// </summary>
		public uint CrossFightNum { get; set; }

		/// <summary>
		/// 当前通天峡珈族将等级
		/// </summary>
		public uint CrossGroupFightCount { get; set; }

		/// <summary>
		/// 当前通天峡赛季Id
		/// </summary>
		public uint CrossGroupFightNum { get; set; }
		/// <summary>
		/// An existing TeamInfo is cleared in place rather than dropped, so later reads merge into
		/// the same nested object.
		/// </summary>
		public void Clear() {
			CurCompetitionNum = (int)0;
			CurLeftTime = (int)0;
			// Clear runs from the constructor while TeamInfo is still null, hence the check.
			if(TeamInfo != null)
				TeamInfo.Clear();
			CrossFightState = (uint)0;
			CrossFightCount = (uint)0;
			CrossFightNum = (uint)0;
			CrossGroupFightCount = (uint)0;
			CrossGroupFightNum = (uint)0;
		}
		public static CSChallengeInfoNotify Deserialize(Stream stream){
			CSChallengeInfoNotify instance = new CSChallengeInfoNotify();
			Deserialize(stream, instance);
			return instance;
		}
		public static CSChallengeInfoNotify DeserializeLengthDelimited(Stream stream){
			CSChallengeInfoNotify instance = new CSChallengeInfoNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CSChallengeInfoNotify DeserializeLength(Stream stream, int length){
			CSChallengeInfoNotify instance = new CSChallengeInfoNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CSChallengeInfoNotify Deserialize(byte[] buffer){
			CSChallengeInfoNotify instance = new CSChallengeInfoNotify();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CSChallengeInfoNotify Deserialize(byte[] buffer, CSChallengeInfoNotify instance){
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Field 3 arrives with key 26, which is `(3 &lt;&lt; 3) | 2`, wire type 2 for a
		/// length-delimited block. Every other known field is a varint.
		/// </summary>
		public static CSChallengeInfoNotify Deserialize(Stream stream, CSChallengeInfoNotify instance){
			for (;;)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) {
					break;
				} else if (keyByte == 8) {
					instance.CurCompetitionNum = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				} else if (keyByte == 16) {
					instance.CurLeftTime = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				} else if (keyByte == 26) {
					// If TeamInfo already exists, the new block is merged into it so fields
					// missing from this block keep their prior values; otherwise a new instance is
					// created from the block.
					if(instance.TeamInfo == null)
						instance.TeamInfo = CSChallengeInfoNotify.TeamCompetitionInfo.DeserializeLengthDelimited(stream);
					else
						CSChallengeInfoNotify.TeamCompetitionInfo.DeserializeLengthDelimited(stream, instance.TeamInfo);
					continue;
				} else if (keyByte == 32) {
					instance.CrossFightState = ProtocolParser.ReadUInt32(stream);
					continue;
				} else if (keyByte == 40) {
					instance.CrossFightCount = ProtocolParser.ReadUInt32(stream);
					continue;
				} else if (keyByte == 48) {
					instance.CrossFightNum = ProtocolParser.ReadUInt32(stream);
					continue;
				} else if (keyByte == 56) {
					instance.CrossGroupFightCount = ProtocolParser.ReadUInt32(stream);
					continue;
				} else if (keyByte == 64) {
					instance.CrossGroupFightNum = ProtocolParser.ReadUInt32(stream);
					continue;
				}
				// Unrecognised keys, including multi-byte ones for field numbers above 15, are
				// decoded and skipped rather than failing the read.
				SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// Same field handling as the stream-to-end reader, but bounded by a leading varint length
		/// and checked at the end for an exact stop.
		/// </summary>
		public static CSChallengeInfoNotify DeserializeLengthDelimited(Stream stream, CSChallengeInfoNotify instance){
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length){
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				else if (keyByte == 8) {
					instance.CurCompetitionNum = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				} else if (keyByte == 16) {
					instance.CurLeftTime = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				} else if (keyByte == 26) {
					if(instance.TeamInfo == null)
						instance.TeamInfo = CSChallengeInfoNotify.TeamCompetitionInfo.DeserializeLengthDelimited(stream);
					else
						CSChallengeInfoNotify.TeamCompetitionInfo.DeserializeLengthDelimited(stream, instance.TeamInfo);
					continue;
				} else if (keyByte == 32) {
					instance.CrossFightState = ProtocolParser.ReadUInt32(stream);
					continue;
				} else if (keyByte == 40) {
					instance.CrossFightCount = ProtocolParser.ReadUInt32(stream);
					continue;
				} else if (keyByte == 48) {
					instance.CrossFightNum = ProtocolParser.ReadUInt32(stream);
					continue;
				} else if (keyByte == 56) {
					instance.CrossGroupFightCount = ProtocolParser.ReadUInt32(stream);
					continue;
				} else if (keyByte == 64) {
					instance.CrossGroupFightNum = ProtocolParser.ReadUInt32(stream);
					continue;
				}
				SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// The nested TeamInfo read uses its own prefix and limit, so a wrong inner length
			// shows up here as a position mismatch.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Bounded by a caller-given byte count, with the same exact-stop check after the loop.
		/// </summary>
		public static CSChallengeInfoNotify DeserializeLength(Stream stream, int length, CSChallengeInfoNotify instance){
			long limit = stream.Position + length;
			while (stream.Position < limit){
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				else if (keyByte == 8) {
					instance.CurCompetitionNum = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				} else if (keyByte == 16) {
					instance.CurLeftTime = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				} else if (keyByte == 26) {
					if(instance.TeamInfo == null)
						instance.TeamInfo = CSChallengeInfoNotify.TeamCompetitionInfo.DeserializeLengthDelimited(stream);
					else
						CSChallengeInfoNotify.TeamCompetitionInfo.DeserializeLengthDelimited(stream, instance.TeamInfo);
					continue;
				} else if (keyByte == 32) {
					instance.CrossFightState = ProtocolParser.ReadUInt32(stream);
					continue;
				} else if (keyByte == 40) {
					instance.CrossFightCount = ProtocolParser.ReadUInt32(stream);
					continue;
				} else if (keyByte == 48) {
					instance.CrossFightNum = ProtocolParser.ReadUInt32(stream);
					continue;
				} else if (keyByte == 56) {
					instance.CrossGroupFightCount = ProtocolParser.ReadUInt32(stream);
					continue;
				} else if (keyByte == 64) {
					instance.CrossGroupFightNum = ProtocolParser.ReadUInt32(stream);
					continue;
				}
				SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Writes fields in order 1 to 8. TeamInfo goes in the middle as a length-prefixed block
		/// because its size is needed before its bytes.
		/// </summary>
		public static void Serialize(Stream stream, CSChallengeInfoNotify instance){
			if (stack == null)
				stack = new ThreadUnsafeStack();
			var msStack = stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.CurCompetitionNum);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.CurLeftTime);
			// The nested message is required: with no TeamInfo, Serialize throws after writing the
			// first two fields, so the target stream is left partly written.
			if (instance.TeamInfo == null)
				throw new ProtocolBufferException("TeamInfo is required by the proto specification.");
			stream.WriteByte(26);
			// The borrowed stream may still hold bytes from an earlier use, so it is truncated
			// before the nested message is written into it.
			msStack.SetLength(0);
			CSChallengeInfoNotify.TeamCompetitionInfo.Serialize(msStack, instance.TeamInfo);
			// Length is taken from the buffered bytes; with an all-zero TeamInfo it is 14, written
			// as a single prefix byte.
			uint lengthTeamInfo = (uint)msStack.Length;
			ProtocolParser.WriteUInt32(stream, lengthTeamInfo);
			// WriteTo copies the whole buffer whatever its current Position, so no rewind is
			// needed.
			msStack.WriteTo(stream);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, (uint)instance.CrossFightState);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt32(stream, (uint)instance.CrossFightCount);
			stream.WriteByte(48);
			ProtocolParser.WriteUInt32(stream, (uint)instance.CrossFightNum);
			stream.WriteByte(56);
			ProtocolParser.WriteUInt32(stream, (uint)instance.CrossGroupFightCount);
			stream.WriteByte(64);
			ProtocolParser.WriteUInt32(stream, (uint)instance.CrossGroupFightNum);
			// Pushed back so the next Serialize on this thread can reuse the same MemoryStream.
			stack.Push(msStack);
		}
		/// <summary>
		/// Serialize throws when TeamInfo is null, so this method does as well.
		/// </summary>
		public static byte[] SerializeToBytes(CSChallengeInfoNotify instance){
			using (var ms = new MemoryStream()){
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Outer counterpart of the nested prefix writer, giving the format read by the outer
		/// DeserializeLengthDelimited.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CSChallengeInfoNotify instance){
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
