/*
 * Models a request message with no fields that uses the same protocol buffer routines as the
 * messages that carry data. Reading walks over whatever keys the input holds and keeps none, and
 * writing emits nothing. As a result, any valid encoding decodes to an equivalent empty instance.
 */
using System;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSGetBuffReq{
		public CSGetBuffReq()
		{
			this.Clear();
		}

		public void Clear()
		{
		}

		public static CSGetBuffReq Deserialize(System.IO.Stream stream)
		{
			var instance = new CSGetBuffReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSGetBuffReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSGetBuffReq instance = new CSGetBuffReq();
			CSGetBuffReq.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSGetBuffReq DeserializeLength(System.IO.Stream stream, int length)
		{
			CSGetBuffReq instance = new CSGetBuffReq();
			CSGetBuffReq.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSGetBuffReq Deserialize(byte[] buffer)
		{
			CSGetBuffReq instance = new CSGetBuffReq();
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSGetBuffReq Deserialize(byte[] buffer, CSGetBuffReq instance)
		{
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte returns -1, treating each byte as the start of a key. For example,
		/// a key byte 8 followed by a varint is parsed and both are discarded.
		/// </summary>
		public static CSGetBuffReq Deserialize(System.IO.Stream stream, CSGetBuffReq instance)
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

		public static CSGetBuffReq DeserializeLengthDelimited(System.IO.Stream stream, CSGetBuffReq instance)
		{
			// Reads the varint length prefix, then bounds the skip loop to that many bytes.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return CSGetBuffReq.DeserializeLength(stream, (int)length, instance);
		}

		/// <summary>
		/// Example: at Position 20 with length 0 the limit is 20 and the loop exits at once, which
		/// is what an encoding from Serialize produces.
		/// </summary>
		public static CSGetBuffReq DeserializeLength(System.IO.Stream stream, int length, CSGetBuffReq instance)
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
		/// The null check is still needed because the ThreadStatic initializer runs only for the
		/// first thread; apart from that, nothing is written.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CSGetBuffReq instance)
		{
			if (stack == null)
				stack = new ThreadUnsafeStack();
			var msByteSize = stack.Pop ();
			stack.Push (msByteSize);
		}
		
		public static byte[] SerializeToBytes(CSGetBuffReq instance)
		{
			using (var ms = new System.IO.MemoryStream()) {
				Serialize (ms, instance);
				return ms.ToArray ();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSGetBuffReq instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
	}
}
