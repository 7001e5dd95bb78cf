/*
 * Defines a request message with no fields that reads and writes the protobuf wire format through
 * the SilentOrbit ProtocolParser helpers. Each deserialize overload creates or fills an instance
 * and hands off to one of three loops. One reads to the end of the stream, one reads a varint
 * length prefix and then that many bytes, and one reads a length given by the caller. Every key
 * found is skipped because the type holds no data, and a key with field number 0 aborts with an
 * exception. Serializing writes no bytes, so the length-delimited form is just a zero length
 * prefix.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
using cs; 

namespace cs
{
    /// <summary>
    /// 获取挑战信息
    /// </summary>
	public class CSGetChallengeTeamMemberInfoReq
	{
		/// <summary>
		/// Calls Clear, which has nothing to reset in this type.
		/// </summary>
		public CSGetChallengeTeamMemberInfoReq()
		{
			this.Clear();
		}

		#region Properties
		#endregion


		public void Clear()
		{
		}

		public static CSGetChallengeTeamMemberInfoReq Deserialize(Stream stream)
		{
			CSGetChallengeTeamMemberInfoReq instance = new CSGetChallengeTeamMemberInfoReq();
			Deserialize(stream, instance);
			return instance;
		}

        public static CSGetChallengeTeamMemberInfoReq DeserializeLengthDelimited(Stream stream)
        {
            CSGetChallengeTeamMemberInfoReq instance = new CSGetChallengeTeamMemberInfoReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSGetChallengeTeamMemberInfoReq DeserializeLength(Stream stream, int length)
        {
            CSGetChallengeTeamMemberInfoReq instance = new CSGetChallengeTeamMemberInfoReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

         public static CSGetChallengeTeamMemberInfoReq Deserialize(byte[] buffer)
         {
             CSGetChallengeTeamMemberInfoReq instance = new CSGetChallengeTeamMemberInfoReq();
             // Wraps the array in a MemoryStream and reads until its end, so the whole array is
             // taken as one message.
             using (var ms = new MemoryStream(buffer))
                 Deserialize(ms, instance);
             return instance;
         }

         public static CSGetChallengeTeamMemberInfoReq Deserialize(byte[] buffer, CSGetChallengeTeamMemberInfoReq instance)
         {
             using (var ms = new MemoryStream(buffer))
                 Deserialize(ms, instance);
             return instance;
         }

        /// <summary>
        /// Reads keys until ReadByte returns -1, so this consumes the rest of the stream. ReadKey
        /// decodes each key from its first byte plus any further varint bytes, and SkipKey steps
        /// over the value according to its wire type.
        /// </summary>
        public static CSGetChallengeTeamMemberInfoReq Deserialize(Stream stream, CSGetChallengeTeamMemberInfoReq instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                Key key = ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                // Field number 0 is not valid in protobuf, so a zero here means the stream is
                // misaligned or corrupt.
                if (field == 0U)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// A [ThreadStatic] field initializer runs only on the thread that first touches the type.
        /// On any other thread the field starts as null, which is why Serialize checks for null.
        /// </summary>
        [ThreadStatic]
        private static MemoryStreamStack stack = new ThreadUnsafeStack();

        public static CSGetChallengeTeamMemberInfoReq DeserializeLengthDelimited(Stream stream, CSGetChallengeTeamMemberInfoReq instance)
        {
            // Turns the varint length into an absolute end position. For example, a length of 4
            // read when Position is 10 gives an end of 14.
            long num = (long) ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                // Landing exactly on the end finishes the message. Going past it means a skipped
                // value overran the declared length, so it throws.
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                        break;
                    throw new ProtocolBufferException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                // Inside a declared length, end of stream is an error rather than a normal stop.
                if (num2 == -1)
                    throw new EndOfStreamException();
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CSGetChallengeTeamMemberInfoReq DeserializeLength(Stream stream, int length, CSGetChallengeTeamMemberInfoReq instance)
        {
            // Same bounded loop as the length-delimited form, but the length comes from the caller
            // instead of a prefix in the stream.
            long num = (long) ((ulong) ((long) length + stream.Position));
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                        break;
                    throw new ProtocolBufferException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

		/// <summary>
		/// Writes nothing to stream, and the popped scratch stream is pushed straight back onto
		/// this thread's stack.
		/// </summary>
		public static void Serialize(Stream stream, CSGetChallengeTeamMemberInfoReq instance)
		{
            if (stack == null)
                stack = new ThreadUnsafeStack();
            var msTemp = stack.Pop();
            stack.Push(msTemp);
        }

		public static byte[] SerializeToBytes(CSGetChallengeTeamMemberInfoReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// SerializeToBytes returns an empty body for this type, so this writes only the varint 0,
		/// a single 0x00 byte.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CSGetChallengeTeamMemberInfoReq instance)
		{
			var bytes = CSGetChallengeTeamMemberInfoReq.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}
	}
}
