/*
 * Describes one challenge team member as ten protobuf fields and reads and writes them in the wire
 * format. The three deserializers share one switch on the first key byte, with each case reading
 * one field into the instance and unrecognized keys skipped. They differ only in where they stop:
 * at the end of the stream, at a varint length prefix, or at a length given by the caller.
 * Serialize writes the fields in field-number order, passing the nested RoleID through a
 * thread-local scratch stream so its length can be written first. Clear resets every field but
 * keeps the RoleID object, which lets the pool in CSGetChallengeTeamMemberInfoRes reuse instances.
 */
using System;
using System.Text;
using SilentOrbit.ProtocolBuffers;
using System.IO; 

namespace cs
{
	public class ChallengeTeamMemberInfo 
	{
		/// <summary>
		/// On a new object RoleID is still null, so Clear leaves it null and a fresh instance
		/// writes no field 1.
		/// </summary>
		public ChallengeTeamMemberInfo()
		{
			this.Clear();
		}

		#region Properties

		/// <summary>
		/// Field 1, a length-delimited nested message. It stays null until it is read or set.
		/// </summary>
		public MyUint64 RoleID { get; set; }

		public uint RoleGrade { get; set; }

		public uint RoleFight { get; set; }

		public uint TitleID { get; set; }

		public uint MemberSex { get; set; }

		public uint MonID { get; set; }

		public string RoleName { get; set; }

		public uint Weapon { get; set; }

		/// <summary>
		/// Field 9, written as a 64-bit varint; the Serialize step for it shows how negative values
		/// survive the round trip.
		/// </summary>
		public int IconID { get; set; }
		public string FactionName { get; set; }
		#endregion


		public void Clear()
		{

			// Keeps the existing RoleID object and clears it in place, so a pooled entry reuses it
			// on the next read.
			if (RoleID != null)
				RoleID.Clear ();
			RoleGrade = 0;

			RoleFight = 0;

			TitleID = 0;

			MemberSex = 0;

			MonID = 0;

			// Strings reset to "" rather than null, so after a Clear Serialize still writes tags
			// 58 and 82, each with a zero length.
			RoleName = "";

			Weapon = 0;

			IconID = 0;
			FactionName = "";
		}

		public static ChallengeTeamMemberInfo Deserialize(Stream stream)
		{
			ChallengeTeamMemberInfo instance = new ChallengeTeamMemberInfo();
			Deserialize(stream, instance);
			return instance;
		}

        public static ChallengeTeamMemberInfo DeserializeLengthDelimited(Stream stream)
        {
            ChallengeTeamMemberInfo instance = new ChallengeTeamMemberInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ChallengeTeamMemberInfo DeserializeLength(Stream stream, int length)
        {
            ChallengeTeamMemberInfo instance = new ChallengeTeamMemberInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

         public static ChallengeTeamMemberInfo Deserialize(byte[] buffer)
         {
             ChallengeTeamMemberInfo instance = new ChallengeTeamMemberInfo();
             using (var ms = new MemoryStream(buffer))
                 Deserialize(ms, instance);
             return instance;
         }

         public static ChallengeTeamMemberInfo Deserialize(byte[] buffer, ChallengeTeamMemberInfo instance)
         {
             using (var ms = new MemoryStream(buffer))
                 Deserialize(ms, instance);
             return instance;
         }

        /// <summary>
        /// Reads until the stream ends and is used by the byte array overloads. Reading into an
        /// instance that already holds values overwrites the scalar fields and merges into the
        /// existing RoleID.
        /// </summary>
        public static ChallengeTeamMemberInfo Deserialize(Stream stream, ChallengeTeamMemberInfo instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                // Each key byte is (field << 3) | wire type. 10 is field 1 length-delimited, 16 to
                // 48 are fields 2 to 6 as varints, and 58 is field 7 length-delimited. 64 and 72
                // are fields 8 and 9 as varints, and 82 is field 10 length-delimited. Only
                // one-byte keys can match here, which covers field numbers up to 15.
                switch (num)
                {
                    case 10:
                        // A null RoleID gets a new object read from the stream. Otherwise the
                        // existing object is filled in place, which avoids an allocation for
                        // pooled entries.
                        if (instance.RoleID == null)
                            instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
                        continue;
                    case 16:
                        instance.RoleGrade = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.RoleFight = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.TitleID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.MemberSex = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.MonID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 58:
                        // Counterpart of the UTF-8 WriteBytes call in Serialize.
                        instance.RoleName = ProtocolParser.ReadString(stream);
                        continue;
                    case 64:
                        instance.Weapon = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 72:
                        // The cast keeps only the low 32 bits of the 64-bit varint. For example,
                        // -1 is written as 0xFFFFFFFFFFFFFFFF and reads back as -1.
                        instance.IconID = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 82:
                        instance.FactionName = ProtocolParser.ReadString(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                // Field number 0 is invalid, so a zero here means the bytes are misaligned.
                if (field == 0U)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Thread-local scratch stack, separate from the one in CSGetChallengeTeamMemberInfoRes. It
        /// is null on any thread other than the one that ran the initializer.
        /// </summary>
        [ThreadStatic]
        private static MemoryStreamStack stack = new ThreadUnsafeStack();

        public static ChallengeTeamMemberInfo DeserializeLengthDelimited(Stream stream, ChallengeTeamMemberInfo instance)
        {
            // The prefix plus the current position gives the absolute end; for example, 12 at
            // Position 40 gives 52. RoleID reads its own prefix and stops at its own end, so its
            // bytes stay inside this bound.
            long num = (long) ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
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
                switch (num2)
                {
                    case 10:
                        if (instance.RoleID == null)
                            instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
                        continue;
                    case 16:
                        instance.RoleGrade = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.RoleFight = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.TitleID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.MemberSex = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.MonID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 58:
                        instance.RoleName = ProtocolParser.ReadString(stream);
                        continue;
                    case 64:
                        instance.Weapon = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 72:
                        instance.IconID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 82:
                        instance.FactionName = ProtocolParser.ReadString(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static ChallengeTeamMemberInfo DeserializeLength(Stream stream, int length, ChallengeTeamMemberInfo instance)
        {
            // The length comes from the caller; the same switch and bounds check apply as in the
            // length-delimited form.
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
                switch (num2)
                {
                    case 10:
                        if (instance.RoleID == null)
                            instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
                        continue;
                    case 16:
                        instance.RoleGrade = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.RoleFight = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.TitleID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.MemberSex = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 48:
                        instance.MonID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 58:
                        instance.RoleName = ProtocolParser.ReadString(stream);
                        continue;
                    case 64:
                        instance.Weapon = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 72:
                        instance.IconID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 82:
                        instance.FactionName = ProtocolParser.ReadString(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

		public static void Serialize(Stream stream, ChallengeTeamMemberInfo instance)
		{
            // Creates the stack on threads where the [ThreadStatic] initializer did not run.
            if (stack == null) stack = new ThreadUnsafeStack();
            var msTemp = stack.Pop();
			// RoleID is written only when it is set. Tag 10 goes out first, then RoleID is
			// serialized into the reset scratch stream so its length can be written before its
			// bytes.
			if (instance.RoleID != null)
			{
				stream.WriteByte(10);
                msTemp.SetLength(0);
				MyUint64.Serialize(msTemp, instance.RoleID);
                var msTempLength = (uint)msTemp.Length;
                ProtocolParser.WriteUInt32(stream, msTempLength);
                msTemp.WriteTo(stream);
			}
            // The varint fields 2 to 6 are written every time, even when they are 0.
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, instance.RoleGrade);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt32(stream, instance.RoleFight);
            stream.WriteByte(32);
            ProtocolParser.WriteUInt32(stream, instance.TitleID);
            stream.WriteByte(40);
            ProtocolParser.WriteUInt32(stream, instance.MemberSex);
            stream.WriteByte(48);
            ProtocolParser.WriteUInt32(stream, instance.MonID);
			// A null string is skipped entirely, while an empty string still writes the tag and a
			// zero length.
			if (instance.RoleName != null)
			{
				stream.WriteByte(58);
                // The text goes out as UTF-8 bytes, which ReadString in the deserializers reads
                // back.
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes (instance.RoleName));
			}
            stream.WriteByte(64);
            ProtocolParser.WriteUInt32(stream, instance.Weapon);
            stream.WriteByte(72);
            // Casting a negative int to ulong sign-extends it, so -1 becomes 0xFFFFFFFFFFFFFFFF
            // and takes 10 varint bytes. The (int) cast on reading restores the original value.
            ProtocolParser.WriteUInt64(stream, (ulong) instance.IconID);
			if (instance.FactionName != null)
			{
				stream.WriteByte(82);
				ProtocolParser.WriteBytes (stream, Encoding.UTF8.GetBytes (instance.FactionName));
			}
            // Returns the scratch stream to this thread's stack for the next call.
            stack.Push(msTemp);
        }

		public static byte[] SerializeToBytes(ChallengeTeamMemberInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes to a separate array first so that the varint length prefix can be written
		/// before the body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, ChallengeTeamMemberInfo instance)
		{
			var bytes = ChallengeTeamMemberInfo.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}
	}
}
