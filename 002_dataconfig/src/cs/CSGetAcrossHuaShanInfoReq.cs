/*
 * Defines a request message with no fields. Serializing it writes no bytes, and each reader only
 * checks keys and skips whatever fields it finds. The readers differ only in where the message
 * ends: at the end of the stream, after a varint length prefix, or after a length the caller
 * gives.
 */
using System;
using System.IO;
using cs;
using UnityEngine;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSGetAcrossHuaShanInfoReq
	{
	  //Resharper disable InconsistentNaming

		public CSGetAcrossHuaShanInfoReq()
		{
			// Clear has nothing to reset, since the class has no fields.
			Clear();
		}
		public void Clear()
		{
		}

		/// <summary>
		/// Each short overload creates an instance and passes it to the overload that fills an
		/// existing instance.
		/// </summary>
		public static CSGetAcrossHuaShanInfoReq Deserialize(Stream stream)
		{
			CSGetAcrossHuaShanInfoReq instance = new CSGetAcrossHuaShanInfoReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSGetAcrossHuaShanInfoReq DeserializeLengthDelimited(Stream stream)
		{
			CSGetAcrossHuaShanInfoReq instance = new CSGetAcrossHuaShanInfoReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSGetAcrossHuaShanInfoReq DeserializeLength(Stream stream, int length)
		{
			CSGetAcrossHuaShanInfoReq instance = new CSGetAcrossHuaShanInfoReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSGetAcrossHuaShanInfoReq Deserialize(byte[] buffer)
		{
			CSGetAcrossHuaShanInfoReq instance = new CSGetAcrossHuaShanInfoReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSGetAcrossHuaShanInfoReq Deserialize(byte[] buffer, CSGetAcrossHuaShanInfoReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSGetAcrossHuaShanInfoReq Deserialize(Stream stream, CSGetAcrossHuaShanInfoReq instance)
		{
			// Reads keys until ReadByte returns -1. Every field is unknown to this type, so every
			// field is skipped.
			while(true)
			{
				int keyByte= stream.ReadByte();
				if(keyByte == -1)
					break;
				switch(keyByte)
				{
					default:
					{
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Field number 0 is invalid in protobuf and means the stream is
						// misaligned.
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}

		public static CSGetAcrossHuaShanInfoReq DeserializeLengthDelimited(Stream stream, CSGetAcrossHuaShanInfoReq instance)
		{
			// The length prefix plus the position after it gives the end offset; a prefix of 0
			// leaves the loop without reading anything.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// A -1 inside the declared length means the data was cut short.
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					default:
					{
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			// Overshooting the end means a skipped value crossed the message boundary.
			if(stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static CSGetAcrossHuaShanInfoReq DeserializeLength(Stream stream, int length, CSGetAcrossHuaShanInfoReq instance)
		{
			// The caller supplies the byte count; no prefix is read from the stream.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch(keyByte)
				{
					default:
					{
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		[System.ThreadStatic]static MemoryStreamStack stack = new ThreadUnsafeStack();
		/// <summary>
		/// Writes nothing to the stream; with no fields, the encoded message is empty.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CSGetAcrossHuaShanInfoReq instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			// The pooled buffer goes back to the stack at once without being written to.
			var ms = stack.Pop();
			stack.Push(ms);
		}

		public static byte[] SerializeToBytes(CSGetAcrossHuaShanInfoReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize (ms, instance);
				return ms.ToArray ();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CSGetAcrossHuaShanInfoReq instance)
		{
			// The empty body gives a buffer length of 0, so only a zero length prefix is written.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	  //Resharper restore InconsistentNaming
	}
}
