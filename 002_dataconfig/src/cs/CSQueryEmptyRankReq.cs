/*
 * Reads and writes an empty protocol buffer request message. There are no fields to fill, so every
 * deserializer only walks the key stream and skips each field it meets, and Serialize writes no
 * body bytes. The static Deserialize overloads either build an instance or take one, then hand it
 * to one of three loops that differ only in where the message ends: at end of stream, after a
 * varint length prefix, or after a length the caller gives. SerializeLengthDelimited goes through
 * SerializeToBytes so the body length is known before it is written.
 */
using System;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSQueryEmptyRankReq
	{	
		public CSQueryEmptyRankReq()
		{
			Clear();
		}
		public void Clear()
		{
		}
		public static CSQueryEmptyRankReq Deserialize(System.IO.Stream stream)
		{
			CSQueryEmptyRankReq instance = new CSQueryEmptyRankReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSQueryEmptyRankReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSQueryEmptyRankReq instance = new CSQueryEmptyRankReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSQueryEmptyRankReq DeserializeLength(System.IO.Stream stream, int length)
		{
			CSQueryEmptyRankReq instance = new CSQueryEmptyRankReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSQueryEmptyRankReq Deserialize(byte[] buffer)
		{
			CSQueryEmptyRankReq instance = new CSQueryEmptyRankReq();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSQueryEmptyRankReq Deserialize(byte[] buffer, CSQueryEmptyRankReq instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSQueryEmptyRankReq Deserialize(System.IO.Stream stream, CSQueryEmptyRankReq instance)
		{
			// With no length bound, the message ends only when ReadByte returns -1 at end of
			// stream, so the stream must hold nothing after this message.
			while (true)
			{
				int keyByte = stream.ReadByte();
				switch (keyByte)
				{
					case -1:
						return instance;

					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
						// Field number 0 is never valid in protocol buffers, so a key that decodes
						// to it means the stream is misaligned or corrupt.
						case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						default:
							ProtocolParser.SkipKey(stream, key);
							break;
						}
						continue;
					}
				}
			}
		}

		public static CSQueryEmptyRankReq DeserializeLengthDelimited(System.IO.Stream stream, CSQueryEmptyRankReq instance)
		{
			// The varint prefix gives the body length, which is added to the position just after
			// the prefix. A prefix byte 3 read at position 0 leaves Position at 1, so the body
			// ends at 4. The stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Inside a bound, running out of bytes before the limit is an error, not a normal
				// end of message.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					default: 
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			// A skipped field that runs across the limit leaves Position beyond it, and that is
			// rejected here instead of being read into whatever follows.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static CSQueryEmptyRankReq DeserializeLength(System.IO.Stream stream, int length, CSQueryEmptyRankReq instance)
		{
			// The caller supplies the body length, measured from the current Position, so no
			// prefix is read.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					default: 
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, CSQueryEmptyRankReq instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var msField = stack.Pop();

			stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CSQueryEmptyRankReq instance)
		{
			using(var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSQueryEmptyRankReq instance)
		{
			// With no fields the body is empty, so this writes only the single length byte 0.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		/// <summary>
		/// ThreadStatic gives each thread its own stack. The initializer runs only for the first
		/// thread that touches the class, which is why Serialize re-creates the stack when it finds
		/// null.
		/// </summary>
		[System.ThreadStatic]
		private static MemoryStreamStack stack=new ThreadUnsafeStack();
	}
	
}
