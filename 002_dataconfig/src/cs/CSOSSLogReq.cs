/*
 * Holds a list of raw byte arrays and converts it to and from protocol buffer bytes, with each
 * array stored as one occurrence of repeated field 1. The three Deserialize entry points share one
 * loop and differ only in how the end of the message is found: end of stream, a varint length
 * prefix, or a byte count from the caller. There is no element pool here; each entry is a new
 * array read from the stream.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
	  
	public class CSOSSLogReq
	{
		public CSOSSLogReq()
		{
			OSSLog = new List<byte[]>();
			Clear();
		}
		/// <summary>
		/// Only empties the list; the byte arrays themselves are left to the garbage collector.
		/// </summary>
		public void Clear()
		{
			if (OSSLog != null) OSSLog.Clear();
		}
			public List<byte[]> OSSLog { get; set; }
			#region Members
			#endregion
			public static CSOSSLogReq Deserialize(Stream stream)
		{
			var instance = new CSOSSLogReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSOSSLogReq DeserializeLengthDelimited(Stream stream)
		{
			CSOSSLogReq instance = new CSOSSLogReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSOSSLogReq DeserializeLength(Stream stream, int length)
		{
			CSOSSLogReq instance = new CSOSSLogReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSOSSLogReq Deserialize(byte[] buffer)
		{
			var instance = new CSOSSLogReq();

			using (var memoryStream = new MemoryStream(buffer))
				Deserialize(memoryStream, instance);
			return instance;
		}

		public static CSOSSLogReq Deserialize(byte[] buffer, CSOSSLogReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				return Deserialize(ms, instance);
		}

		/// <summary>
		/// Entries are appended to any already in OSSLog, and reading stops only at end of stream,
		/// so the stream must hold this message and nothing after it.
		/// </summary>
		public static CSOSSLogReq Deserialize(Stream stream, CSOSSLogReq instance)
		{
			if (instance.OSSLog == null)
				instance.OSSLog = new List<byte[]>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				switch (keyByte)
				{
					// Key 10 is field 1, wire type 2. ReadBytes consumes the varint length and
					// then that many bytes as one log entry.
					case 10:
					{
						instance.OSSLog.Add(ProtocolParser.ReadBytes(stream));
						break;
						
					}
					// Unknown keys are decoded in full and skipped by wire type. A field number of
					// 0 cannot occur in valid protocol buffer data, so it is treated as a corrupt
					// stream.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if(field_id == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

			return instance;
		}

		public static CSOSSLogReq DeserializeLengthDelimited(Stream stream, CSOSSLogReq instance)
		{
			if (instance.OSSLog == null)
				instance.OSSLog = new List<byte[]>();
			// The prefix counts only the bytes after itself, so its value is added to the position
			// reached once the prefix has been read.
			long limit = (long)ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
					{
						instance.OSSLog.Add(ProtocolParser.ReadBytes(stream));
						break;
						
					}
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if(field_id == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

			return instance;
		}

		public static CSOSSLogReq DeserializeLength(Stream stream, int length, CSOSSLogReq instance)
		{
			if (instance.OSSLog == null)
				instance.OSSLog = new List<byte[]>();
			// length is a byte count starting at the current position. For example, at position 10
			// with length 4, the loop must end exactly at 14.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
					{
						instance.OSSLog.Add(ProtocolParser.ReadBytes(stream));
						break;
						
					}
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field_id = key.Field;
						if(field_id == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

			return instance;
		}

		public static void Serialize(Stream stream, CSOSSLogReq instance)
		{
			// The stack is thread-static and its initializer runs on one thread only, so other
			// threads create their own here.
			if (stack == null) stack = new ThreadUnsafeStack();
			var msStack = stack.Pop();
			// instance.OSSLog
			if (instance.OSSLog != null)
			{
				foreach(var t in instance.OSSLog)
				{
					// Each array becomes key byte 10 followed by the WriteBytes output: the varint
					// length, then the raw bytes. An empty array produces the two bytes 10, 0.
					stream.WriteByte(10);
					ProtocolParser.WriteBytes(stream, t);
				}
			}
			stack.Push(msStack);
		}
		public static byte[] SerializeToBytes(CSOSSLogReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is built in memory first so its length can be written ahead of it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CSOSSLogReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		[System.ThreadStaticAttribute]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
	}
}
