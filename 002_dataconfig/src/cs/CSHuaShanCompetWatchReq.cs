/*
 * Encodes and decodes a two-field protocol-buffer message: a required nested MyUint64 in field 1
 * and a bool in field 2. The static Deserialize overloads feed three read loops that differ only
 * in where they stop: at end of stream, at a varint length prefix read first, or at a byte count
 * the caller gives. Reading into an existing instance does not call Clear first. Fields missing
 * from the input keep their old values, and an existing WatchPlayer object is filled in place.
 * Serialize writes both fields and borrows a per-thread scratch stream to measure the nested
 * message before its length prefix is written.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace cs
{
	public class CSHuaShanCompetWatchReq 
	{
		public CSHuaShanCompetWatchReq()
		{
			Clear();
		}
		public MyUint64 WatchPlayer { get; set;}
		public bool bIsWatch { get; set;}
		/// <summary>
		/// Keeps the WatchPlayer object and clears only its contents, so a later read into this
		/// instance reuses it instead of allocating a new one.
		/// </summary>
		public void Clear()
		{
			if (WatchPlayer != null) 
			{
				WatchPlayer.Clear();
			}
			bIsWatch = false;
		}
		public static CSHuaShanCompetWatchReq Deserialize(Stream stream)
		{
			CSHuaShanCompetWatchReq instance = new CSHuaShanCompetWatchReq();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSHuaShanCompetWatchReq DeserializeLengthDelimited(Stream stream)
		{
			CSHuaShanCompetWatchReq instance = new CSHuaShanCompetWatchReq();
			CSHuaShanCompetWatchReq.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSHuaShanCompetWatchReq DeserializeLength(Stream stream, int length)
		{
			CSHuaShanCompetWatchReq instance = new CSHuaShanCompetWatchReq();
			CSHuaShanCompetWatchReq.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSHuaShanCompetWatchReq Deserialize(byte[] buffer)
		{
			CSHuaShanCompetWatchReq instance = new CSHuaShanCompetWatchReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSHuaShanCompetWatchReq Deserialize(byte[] buffer, CSHuaShanCompetWatchReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads tag bytes until ReadByte returns -1, so everything left in the stream is taken as
		/// this one message.
		/// </summary>
		public static CSHuaShanCompetWatchReq Deserialize(Stream stream, CSHuaShanCompetWatchReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
					
				switch (keyByte)
				{
					// Tag 10 is (1 << 3) | 2: field 1, length-delimited, holding the nested
					// MyUint64.
					case 10:
						if(instance.WatchPlayer == null)
						{
							instance.WatchPlayer = MyUint64.DeserializeLengthDelimited(stream);
						}
						else
						{
							MyUint64.DeserializeLengthDelimited(stream, instance.WatchPlayer);
						}
						continue;
					// Tag 16 is (2 << 3) | 0: field 2 as a varint bool.
					case 16:
						instance.bIsWatch = ProtocolParser.ReadBool(stream);
						continue;
				}

				// Any other tag byte is read again as a full key, which may span more bytes, and
				// its value is skipped, so unknown fields are tolerated. Field number 0 is not
				// valid in the wire format and stops the read.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CSHuaShanCompetWatchReq DeserializeLengthDelimited(Stream stream, CSHuaShanCompetWatchReq instance)
		{
			// The varint length prefix is added to the current position, so the stream must
			// support Position. A prefix of 5 read at position 3 makes reading stop at 8.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message. Going past it means a value ran
				// over the declared length, and that is reported as an error.
				if(stream.Position >= limit)
				{
				    if(stream.Position == limit)
				        break;
				    else
				        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
					
				int keyByte = stream.ReadByte();
				// Unlike the unbounded reader, reaching end of stream before the limit is an error
				// here, not a normal end.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
					
				switch (keyByte)
				{
					case 10:
						if(instance.WatchPlayer == null)
						{
							instance.WatchPlayer = MyUint64.DeserializeLengthDelimited(stream);
						}
						else
						{
							MyUint64.DeserializeLengthDelimited(stream, instance.WatchPlayer);
						}
						continue;
					case 16:
						instance.bIsWatch = ProtocolParser.ReadBool(stream);
						continue;
				}

				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CSHuaShanCompetWatchReq DeserializeLength(Stream stream, int length, CSHuaShanCompetWatchReq instance)
		{
			// Uses the same loop as the length-delimited reader, but the byte count comes from the
			// caller instead of from a prefix in the stream.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
				    if(stream.Position == limit)
				        break;
				    else
				        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
					
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
					
				switch (keyByte)
				{
					case 10:
						if(instance.WatchPlayer == null)
						{
							instance.WatchPlayer = MyUint64.DeserializeLengthDelimited(stream);
						}
						else
						{
							MyUint64.DeserializeLengthDelimited(stream, instance.WatchPlayer);
						}
						continue;
					case 16:
						instance.bIsWatch = ProtocolParser.ReadBool(stream);
						continue;
				}

				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
				    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Throws before writing anything when WatchPlayer is null, because field 1 is required.
		/// Field 2 is written even when it is false.
		/// </summary>
		public static void Serialize(Stream stream, CSHuaShanCompetWatchReq instance)
		{
			// A ThreadStatic field's initializer runs only for the first thread that touches the
			// type. Other threads see null here and create their own stack.
			if (stack == null)
				stack = new ThreadUnsafeStack();
			var streamP = stack.Pop();
			if (instance.WatchPlayer == null)
				throw new ProtocolBufferException("WatchPlayer is required by the proto specification.");	
			stream.WriteByte((1 << 3) | 2);
			// The scratch stream is emptied and the nested message is written into it first,
			// because its byte length must be known to write the prefix ahead of the bytes.
			streamP.SetLength(0);
			MyUint64.Serialize(streamP, instance.WatchPlayer);
			uint lengthP = (uint)streamP.Length;
			ProtocolParser.WriteUInt32(stream, lengthP);
			streamP.WriteTo(stream);
			stream.WriteByte((2 << 3) | 0);
			ProtocolParser.WriteBool(stream, instance.bIsWatch);
			stack.Push(streamP);
		}
		
		public static byte[] SerializeToBytes(CSHuaShanCompetWatchReq instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes the whole message into a byte array first, so its length can be written as a
		/// varint prefix ahead of the bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CSHuaShanCompetWatchReq instance)
		{
			var data = CSHuaShanCompetWatchReq.SerializeToBytes(instance);
			var len = (uint)data.Length;
			ProtocolParser.WriteUInt32(stream, len);
			stream.Write(data, 0, data.Length);
		}
		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack(); 
	}
	
}
