/*
 * Holds the actor ID and escape target position for an escape notification, and converts them to
 * and from the protocol buffer wire format. All the static Deserialize overloads end in one of
 * three loops. One reads until the stream ends, one reads a varint length prefix and stops at that
 * offset, and one stops after a byte count the caller gives. Each loop dispatches on the tag byte,
 * filling ActorID from field 1 and ToPos from field 2 as nested length-delimited messages and
 * skipping any other field. Serialize writes both fields in order through a per-thread pooled
 * buffer, and SerializeToBytes and SerializeLengthDelimited build on it.
 */
using System;
using SilentOrbit.ProtocolBuffers;

namespace cs
{

	/// <summary>
	/// 通知角色逃离
	/// </summary>
	public class CSActorEscapeNotify
	{
		/// <summary>
		/// Clear runs here, but both properties start null, so a new instance has no ActorID or
		/// ToPos until deserialization or the caller assigns them.
		/// </summary>
		public CSActorEscapeNotify()
		{

            Clear();
		}

		/// <summary>
		/// actor身份ID
		/// </summary>
		public MyUint64 ActorID { get; set; }
		/// <summary>
		/// 逃离目标位置
		/// </summary>
		public Triple ToPos { get; set; }
		/// <summary>
		/// Resets the nested values in place rather than dropping them, so a later Deserialize into
		/// this instance reuses the same MyUint64 and Triple objects.
		/// </summary>
		public void Clear()
		{
            if(ActorID!=null)
            {
                ActorID.Clear();
            }
            if(ToPos!=null)
            {
                ToPos.Clear();
            }
		}

		public static CSActorEscapeNotify Deserialize(global::System.IO.Stream stream)
        {
			CSActorEscapeNotify instance = new CSActorEscapeNotify();
			Deserialize(stream, instance);
			return instance;
        }

        public static CSActorEscapeNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CSActorEscapeNotify instance = new CSActorEscapeNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSActorEscapeNotify DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CSActorEscapeNotify instance = new CSActorEscapeNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        public static CSActorEscapeNotify Deserialize(byte[] buffer)
        {
			CSActorEscapeNotify instance = new CSActorEscapeNotify();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
        }

		public static CSActorEscapeNotify Deserialize(byte[] buffer, CSActorEscapeNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte returns -1, so the stream must hold this message and nothing after
		/// it. Tag 10 is field 1 with wire type 2, and tag 18 is field 2 with wire type 2. An
		/// existing nested object is filled in place; otherwise a new one is created.
		/// </summary>
		public static CSActorEscapeNotify Deserialize(global::System.IO.Stream stream, CSActorEscapeNotify instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
				switch (num)
				{
					case 10:
						if (instance.ActorID == null)
							 instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
						continue;
					case 18:
						if (instance.ToPos == null)
							 instance.ToPos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.ToPos);
						continue;
					// Any other byte is treated as the first byte of a key. Field 0 is never
					// valid, and unknown fields are skipped by wire type and lost.
					default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
						uint fieldId = key.Field;
                        if (fieldId == 0u)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
				}
			}

			return instance;
		}

		public static CSActorEscapeNotify DeserializeLengthDelimited(global::System.IO.Stream stream, CSActorEscapeNotify instance)
		{
			// The varint prefix is turned into an absolute end offset: a prefix of 7 read so that
			// the stream then sits at 3 gives an end of 10.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
            while (stream.Position < length)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (num)
				{
					case 10:
						if (instance.ActorID == null)
							 instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
						continue;
					case 18:
						if (instance.ToPos == null)
							 instance.ToPos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.ToPos);
						continue;
					default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
						uint fieldId = key.Field;
                        if (fieldId == 0u)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
				}
			}
			// Ending past the computed end means the last field overran the message boundary.
			if(stream.Position != length)
                throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static CSActorEscapeNotify DeserializeLength(global::System.IO.Stream stream, int length, CSActorEscapeNotify instance)
		{
			// Same loop as the length-delimited form, but the byte count comes from the caller
			// instead of the stream.
			long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (num)
				{
					case 10:
						if (instance.ActorID == null)
							 instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
						continue;
					case 18:
						if (instance.ToPos == null)
							 instance.ToPos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.ToPos);
						continue;
					default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
						uint fieldId = key.Field;
                        if (fieldId == 0u)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
				}
			}
			if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// The ThreadStatic initializer runs only for the first thread, so other threads see null
		/// here and create their own stack.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CSActorEscapeNotify instance)
		{
            if (stack == null)
                stack = new ThreadUnsafeStack();
            var msTemp = stack.Pop();
            // Both fields are required: a null ActorID or ToPos throws before its tag is written.
            if (instance.ActorID == null)
                throw new ProtocolBufferException("ActorID is required by the proto specification.");
			stream.WriteByte(10);
            // The nested message is written to the emptied temporary buffer first, so its byte
            // length is known and can precede it as a varint.
            msTemp.SetLength(0);
			MyUint64.Serialize(msTemp, instance.ActorID);
            uint msTempLen = (uint)msTemp.Length;
            ProtocolParser.WriteUInt32(stream, msTempLen);
            msTemp.WriteTo(stream);
            if (instance.ToPos == null)
                throw new ProtocolBufferException("ToPos is required by the proto specification.");
			stream.WriteByte(18);
            msTemp.SetLength(0);
			Triple.Serialize(msTemp, instance.ToPos);
            uint msTempLen2 = (uint)msTemp.Length;
            ProtocolParser.WriteUInt32(stream, msTempLen2);
            msTemp.WriteTo(stream);
            stack.Push(msTemp);
		}

		public static byte[] SerializeToBytes(CSActorEscapeNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
			    Serialize(ms, instance);
			    return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes a varint length followed by the message bytes, the form
		/// DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSActorEscapeNotify instance)
		{
		    byte[] buffer = SerializeToBytes(instance);
		    uint bufferLength = (uint)buffer.Length;
		    ProtocolParser.WriteUInt32(stream, bufferLength);
		    stream.Write(buffer, 0, buffer.Length);
		}

        /// <summary>
        /// [ThreadStatic] gives each thread its own stack, so Serialize calls on different threads
        /// do not share buffers.
        /// </summary>
        [ThreadStatic]
        private static MemoryStreamStack stack = new ThreadUnsafeStack();
    }
}
