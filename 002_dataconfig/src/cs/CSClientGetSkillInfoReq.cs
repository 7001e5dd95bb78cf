/*
 * Represents a message with no fields and converts it to and from the protocol buffer wire format.
 * Decoding reads any well-formed sequence of fields and discards all of them, and encoding
 * produces no bytes. The stream-only and buffer overloads build an instance and delegate to either
 * the end-of-stream loop or the length-bounded loop.
 */
using System;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSClientGetSkillInfoReq{
		public CSClientGetSkillInfoReq()
		{
			this.Clear();
		}

		public void Clear()
		{
		}

		public static CSClientGetSkillInfoReq Deserialize(System.IO.Stream stream)
		{
			var instance = new CSClientGetSkillInfoReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSClientGetSkillInfoReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSClientGetSkillInfoReq instance = new CSClientGetSkillInfoReq();
			CSClientGetSkillInfoReq.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSClientGetSkillInfoReq DeserializeLength(System.IO.Stream stream, int length)
		{
			CSClientGetSkillInfoReq instance = new CSClientGetSkillInfoReq();
			CSClientGetSkillInfoReq.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSClientGetSkillInfoReq Deserialize(byte[] buffer)
		{
			CSClientGetSkillInfoReq instance = new CSClientGetSkillInfoReq();
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSClientGetSkillInfoReq Deserialize(byte[] buffer, CSClientGetSkillInfoReq instance)
		{
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// With no known fields there is no switch: every byte read begins a key, which is parsed
		/// and has its value skipped. Only field number 0 is rejected, and the instance comes back
		/// unchanged.
		/// </summary>
		public static CSClientGetSkillInfoReq Deserialize(System.IO.Stream stream, CSClientGetSkillInfoReq instance)
		{
			while(true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				var key = ProtocolParser.ReadKey((byte)b, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CSClientGetSkillInfoReq DeserializeLengthDelimited(System.IO.Stream stream, CSClientGetSkillInfoReq instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return CSClientGetSkillInfoReq.DeserializeLength(stream, (int)length, instance);
		}

		/// <summary>
		/// Skips fields until Position reaches the starting Position plus length, so the stream's
		/// Position must be readable. Passing that bound, or reaching end of stream before it,
		/// throws.
		/// </summary>
		public static CSClientGetSkillInfoReq DeserializeLength(System.IO.Stream stream, int length, CSClientGetSkillInfoReq instance)
		{
			long limit = stream.Position + length;
			while (true) {
				if (stream.Position >= limit){ 
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}

				int b = stream.ReadByte ();
				if (b == -1)
					throw new System.IO.EndOfStreamException ();
				var key = ProtocolParser.ReadKey ((byte)b, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey (stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// Writes nothing to the stream; the scratch stream is popped and pushed straight back
		/// unused.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CSClientGetSkillInfoReq instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var msByteSize = stack.Pop ();
			stack.Push (msByteSize);
		}
		
		public static byte[] SerializeToBytes(CSClientGetSkillInfoReq instance)
		{
			using (var ms = new System.IO.MemoryStream()) {
				Serialize (ms, instance);
				return ms.ToArray ();
			}
		}
		
		/// <summary>
		/// Because the encoding is empty, this writes a zero length prefix and no body.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSClientGetSkillInfoReq instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
	}
}
