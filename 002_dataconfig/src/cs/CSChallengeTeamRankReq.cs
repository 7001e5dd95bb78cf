/*
 * A request message that defines no fields. The Deserialize methods skip every field they meet and
 * return the instance unchanged, and Serialize writes no bytes. The method set matches the other
 * message classes, and a length-delimited write emits only a one-byte zero length prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
	//挑战团队排行请求
	public class CSChallengeTeamRankReq
	{
		public CSChallengeTeamRankReq()
		{
			this.Clear();
		}
		//客户端请求协议
		public void Clear()
		{
		}
		public static CSChallengeTeamRankReq Deserialize(Stream stream)
		{
			CSChallengeTeamRankReq instance = new CSChallengeTeamRankReq();
			CSChallengeTeamRankReq.Deserialize(stream, instance);
			return instance;
		}

		public static CSChallengeTeamRankReq DeserializeLengthDelimited(Stream stream)
		{
		   	CSChallengeTeamRankReq instance = new CSChallengeTeamRankReq();
			CSChallengeTeamRankReq.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSChallengeTeamRankReq DeserializeLength(Stream stream, int length)
		{
			CSChallengeTeamRankReq instance = new CSChallengeTeamRankReq();
			CSChallengeTeamRankReq.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSChallengeTeamRankReq Deserialize(byte[] buffer)
		{
			CSChallengeTeamRankReq instance = new CSChallengeTeamRankReq();
			using (var ms = new MemoryStream(buffer))
				CSChallengeTeamRankReq.Deserialize(ms, instance);
			return instance;
		}

		public static CSChallengeTeamRankReq Deserialize(byte[] buffer, CSChallengeTeamRankReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Consumes stream to its end. Every key falls into the default branch because the message
		/// defines no fields.
		/// </summary>
		public static CSChallengeTeamRankReq Deserialize(Stream stream, CSChallengeTeamRankReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
				
				default:
					{
						// Field 0 cannot appear in a valid key, so it signals a corrupt or
						// misaligned stream. Any other field is skipped by its wire type.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}

			return instance;

		}

		public static CSChallengeTeamRankReq DeserializeLengthDelimited(Stream stream, CSChallengeTeamRankReq instance)
		{
			// Turns the varint length prefix into an end offset. A prefix of 0 leaves the loop
			// without reading anything more.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
				default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}
			// Raised when a skipped field ended beyond limit.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static CSChallengeTeamRankReq DeserializeLength(Stream stream, int length, CSChallengeTeamRankReq instance)
		{
			// The caller gives the byte count, so no prefix is read; a length of 0 returns at
			// once.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
				default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static void Serialize(Stream stream, CSChallengeTeamRankReq instance)
		{
			// Each thread other than the first sees the [ThreadStatic] field as null and creates
			// its own stack.
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			// The message has no fields, so nothing is written to stream and the scratch stream
			// goes straight back onto the stack.
			var msField1 = stack.Pop();

			stack.Push(msField1);
		}

		public static byte[] SerializeToBytes(CSChallengeTeamRankReq instance)
		{
			using (var ms = new MemoryStream())
			{
				CSChallengeTeamRankReq.Serialize(ms, instance);
				// Returns an empty array, since Serialize writes nothing.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CSChallengeTeamRankReq instance)
		{
			byte[] data = CSChallengeTeamRankReq.SerializeToBytes(instance);
			// The prefix here is the varint for 0, a single zero byte.
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		[ThreadStatic]
		static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
	}

}
