/*
 * Converts a record of three scalar fields to and from protocol buffer wire bytes: a 64-bit ID
 * (field 1), an unsigned score (field 2) and a name string (field 3). Deserialize overloads read
 * tags and overwrite the matching property, stopping at end of stream or at a byte limit.
 * Serialize writes all three fields in field order, and the byte-array and length-prefixed writers
 * wrap it. A per-thread stream stack is taken and given back around each Serialize call.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using IF = SilentOrbit.ProtocolBuffers.ProtocolParser;
using IO = System.IO;

namespace cs
{
	public class FactionScoreInfo
	{
		public FactionScoreInfo()
		{
			// Clear sets the name to the empty string rather than null. A new instance therefore
			// serializes with an empty name field instead of leaving it out.
			Clear();
		}
		public ulong FactionID
		{
			get;
			set;
		}
		
		public uint Score
		{
			get;
			set;
		}
		
		public string FactionName
		{
			get;
			set;
		}
		
		public void Clear()
		{
			FactionID = default(ulong);
			Score = default(uint);
			FactionName = "";
		}
		
		[ThreadStatic]
		static MemoryStreamStack stack = new ThreadUnsafeStack ();
		public static FactionScoreInfo Deserialize(Stream stream)
		{
			FactionScoreInfo instance = new FactionScoreInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static FactionScoreInfo DeserializeLengthDelimited(Stream stream)
		{
			FactionScoreInfo instance = new FactionScoreInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static FactionScoreInfo DeserializeLength(Stream stream, int length)
		{
			FactionScoreInfo instance = new FactionScoreInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static FactionScoreInfo Deserialize(byte[] buffer)
		{
			FactionScoreInfo instance = new FactionScoreInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static FactionScoreInfo Deserialize(byte[] buffer, FactionScoreInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Each field read overwrites its property, so if a field repeats, the last value wins. A
		/// field missing from the stream keeps the instance's earlier value, so an instance reused
		/// without Clear can mix old and new data.
		/// </summary>
		public static FactionScoreInfo Deserialize(Stream stream, FactionScoreInfo instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch (keyByte)
				{
					case 8:
						instance.FactionID = IF.ReadUInt64(stream);
						continue;
					case 16:
						instance.Score = IF.ReadUInt32(stream);
						continue;
					// Tag 26 is field 3 with length-delimited wire type (3 << 3 | 2). ReadString
					// reads a length prefix and then that many bytes of string data.
					case 26:
						instance.FactionName = IF.ReadString(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
							case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			
			return instance;
		}
		
		public static FactionScoreInfo DeserializeLengthDelimited(Stream stream, FactionScoreInfo instance)
		{
			// The varint length is turned into an absolute end position by adding the position
			// just after the prefix. Reading needs a stream that can report Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 8:
						instance.FactionID = IF.ReadUInt64(stream);
						continue;
					case 16:
						instance.Score = IF.ReadUInt32(stream);
						continue;
					case 26:
						instance.FactionName = IF.ReadString(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
							case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			
			return instance;
		}
		
		public static FactionScoreInfo DeserializeLength(Stream stream, int length, FactionScoreInfo instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 8:
						instance.FactionID = IF.ReadUInt64(stream);
						continue;
					case 16:
						instance.Score = IF.ReadUInt32(stream);
						continue;
					case 26:
						instance.FactionName = IF.ReadString(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
							case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						}
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			
			return instance;
		}
		
		public static void Serialize(Stream stream, FactionScoreInfo instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack ();
			var ms = stack.Pop ();
			// ID and score are written even when they are zero. A freshly cleared instance
			// therefore serializes to 08 00 10 00 1a 00, six bytes, with the last two being the
			// empty name.
			stream.WriteByte(0x8);
			IF.WriteUInt64(stream, instance.FactionID);
			
			stream.WriteByte(0x10);
			IF.WriteUInt32(stream, instance.Score);
			
			// A null name is left out entirely, so reading the bytes back gives the empty string
			// set by Clear, not null.
			if(instance.FactionName != null)
			{
				stream.WriteByte(0x1a);
				IF.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.FactionName));
			}
			
			stack.Push (ms);
		}
		
		public static byte[] SerializeToBytes(FactionScoreInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, FactionScoreInfo instance)
		{
			// The body is built in memory first so its byte count can be written as a varint
			// before it.
			var data = SerializeToBytes(instance);
			
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
