/*
 * Holds a two-number record, ItemNo and Num, and converts it to and from the protocol buffer wire
 * format with the SilentOrbit ProtocolParser helpers. Both fields are varints, so Serialize writes
 * them directly. Every Deserialize overload shares one switch on the key byte and differs only in
 * where the message ends: the end of the stream, a varint length prefix, or a length given by the
 * caller.
 */
namespace cs
{
    public class SelectGoods
    {
        /// <summary>
        /// Clear only zeroes the two numbers; there are no nested messages or pools to set up.
        /// </summary>
        public SelectGoods()
        {
            Clear();
        }
        
        public uint ItemNo { get; set; }
        
        public uint Num { get; set; }

        /// <summary>
        /// Resets both fields to 0. Deserialize does not clear first, so calling this before
        /// reusing an instance stops a value from a previous message from surviving when the new
        /// message omits that field.
        /// </summary>
        public void Clear()
        {
            ItemNo = default(uint);
            Num = default(uint);
        }

		/// <summary>
		/// Reads until the end of the stream into a new instance.
		/// </summary>
		public static global::cs.SelectGoods Deserialize(global::System.IO.Stream stream)
        {
            global::cs.SelectGoods instance = new global::cs.SelectGoods();
            Deserialize(stream, instance);
            return instance;
        }

		public static global::cs.SelectGoods DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			cs.SelectGoods instance = new cs.SelectGoods();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static global::cs.SelectGoods DeserializeLength(global::System.IO.Stream stream, int length)
		{
			cs.SelectGoods instance = new cs.SelectGoods();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        /// <summary>
        /// Treats the whole buffer as one message.
        /// </summary>
        public static global::cs.SelectGoods Deserialize(byte[] buffer)
        {
            global::cs.SelectGoods instance = new global::cs.SelectGoods();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fields present in the buffer overwrite the instance; fields that are absent keep their
        /// old values.
        /// </summary>
        public static global::cs.SelectGoods Deserialize(byte[] buffer, global::cs.SelectGoods instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until ReadByte returns -1, so the stream must end where the message ends.
        /// </summary>
        public static global::cs.SelectGoods Deserialize(global::System.IO.Stream stream, global::cs.SelectGoods instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Key byte 8 is field 1 and key byte 16 is field 2, both with wire type 0
                // (varint). Other keys go to the generic reader and are skipped.
                switch (keyByte)
                {
                    case 8:
                        instance.ItemNo = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // Field number 0 is invalid in protocol buffers and signals that the reader is
                // misaligned with the stream.
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }
        /// <summary>
        /// Example: a prefix of 4, with the stream then at position 10, bounds the loop at position
        /// 14. The stream must report Position.
        /// </summary>
        public static global::cs.SelectGoods DeserializeLengthDelimited(global::System.IO.Stream stream, global::cs.SelectGoods instance)
        {
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Ending the stream before the limit is an error here, unlike the unbounded
                // Deserialize.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.ItemNo = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
			// Rejects a field that ran past the limit rather than letting it consume the following
			// bytes.
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
            return instance;
        }

        /// <summary>
        /// The bound comes from the caller's length rather than from a prefix in the stream.
        /// </summary>
        public static global::cs.SelectGoods DeserializeLength(global::System.IO.Stream stream, int length, global::cs.SelectGoods instance)
        {
			long limit = stream.Position + length;
			while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.ItemNo = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Num = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
			if (stream.Position != limit)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
            return instance;
        }

        /// <summary>
        /// Per-thread scratch stack. On threads other than the one that ran the static initializer
        /// it starts as null, which Serialize handles.
        /// </summary>
        [global::System.ThreadStatic]
        static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        public static void Serialize(global::System.IO.Stream stream, global::cs.SelectGoods instance)
        {
            if (stack == null) stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            global::System.IO.MemoryStream data = stack.Pop();

			// Both fields are written on every call, including zeros, each as a key byte followed
			// by a varint.
			stream.WriteByte(0x8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ItemNo);
			stream.WriteByte(0x10);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Num);
            stack.Push(data);
        }


        public static byte[] SerializeToBytes(global::cs.SelectGoods instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the varint length of the serialized bytes, then the bytes, in the layout
        /// DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::cs.SelectGoods instance)
        {
            byte[] protobuf_buffer_temp = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf_buffer_temp.Length);
			stream.Write(protobuf_buffer_temp, 0, protobuf_buffer_temp.Length);
        }

    }
    
}
