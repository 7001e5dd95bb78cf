/*
 * Carries a request of four strings and converts it to and from the protocol buffers wire format.
 * The constructor sets every string to empty, so a new instance serializes without error, while
 * Serialize refuses any field left null. The Deserialize overloads share three read loops that
 * stop at the end of the stream, at a varint length prefix, or at a length the caller gives.
 * Fields absent from the input keep whatever value the instance already held.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
using System.Text;

namespace cs
{
	public class CSQueryLatestVersionReq
	{
		public string gameName { get; set; }
		
		public string mobilePhoneType { get; set; }
		
		public string channelType { get; set; }
		
		public string versionNo { get; set; }
		
		/// <summary>
		/// Resets to empty strings rather than null, because Serialize throws on a null field.
		/// </summary>
		public void Clear()
		{
			gameName = "";
			mobilePhoneType = "";
			channelType = "";
			versionNo = "";
		}
		public CSQueryLatestVersionReq()
		{
			Clear();
		}
		public static cs.CSQueryLatestVersionReq Deserialize(Stream stream)
		{
			CSQueryLatestVersionReq instance = new CSQueryLatestVersionReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSQueryLatestVersionReq DeserializeLengthDelimited(Stream stream)
		{
			CSQueryLatestVersionReq instance = new CSQueryLatestVersionReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSQueryLatestVersionReq DeserializeLength(Stream stream, int length)
		{
			CSQueryLatestVersionReq instance = new CSQueryLatestVersionReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSQueryLatestVersionReq Deserialize(byte[] buffer)
		{
			CSQueryLatestVersionReq instance = new CSQueryLatestVersionReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CSQueryLatestVersionReq Deserialize(byte[] buffer, CSQueryLatestVersionReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads until end of stream. If a field appears more than once, its last value wins,
		/// because each case simply overwrites.
		/// </summary>
		public static cs.CSQueryLatestVersionReq Deserialize(Stream stream, cs.CSQueryLatestVersionReq instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch ((int)keyByte)
				{
					// Key bytes 10, 18, 26 and 34 are fields 1 to 4, each with length-delimited
					// wire type (n<<3)|2; for example, field 3 gives 24+2 = 26. ReadString reads
					// the length prefix, then that many UTF-8 bytes.
					case 10:
						instance.gameName = ProtocolParser.ReadString(stream);
						continue;
					case 18:
						instance.mobilePhoneType = ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.channelType = ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.versionNo = ProtocolParser.ReadString(stream);
						continue;
					// Other keys are parsed in full. Field 0 is treated as corruption, and any
					// other unknown field is skipped by its wire type.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				
				}
			}
			
			return instance;
		}
		
		public static cs.CSQueryLatestVersionReq DeserializeLengthDelimited(Stream stream, cs.CSQueryLatestVersionReq instance)
		{
			// The prefix counts the bytes after itself. A prefix of 12 read ending at position 3
			// gives a limit of 15.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				// Stopping exactly on the limit ends the message; going past it means a string
				// overran the declared length.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// End of stream inside the declared length means truncated input, not a normal
				// end.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch ((int)keyByte)
				{
					case 10:
						instance.gameName = ProtocolParser.ReadString(stream);
						continue;
					case 18:
						instance.mobilePhoneType = ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.channelType = ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.versionNo = ProtocolParser.ReadString(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				
				}
			}
			
			return instance;
		}
		
		public static cs.CSQueryLatestVersionReq DeserializeLength(Stream stream, int length, cs.CSQueryLatestVersionReq instance)
		{
			// The caller supplies the body length, so no prefix is read here.
			long limit = stream.Position + length;
			while(true)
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
					throw new System.IO.EndOfStreamException();
				switch ((int)keyByte)
				{
					case 10:
						instance.gameName = ProtocolParser.ReadString(stream);
						continue;
					case 18:
						instance.mobilePhoneType = ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.channelType = ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.versionNo = ProtocolParser.ReadString(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				
				}
			}
			
			return instance;
		}
		/// <summary>
		/// ThreadStatic initializers run only on the first thread that touches the class, so
		/// Serialize recreates the stack when it is null on another thread.
		/// </summary>
		[System.ThreadStatic]
		static MemoryStreamStack stack = new ThreadUnsafeStack();
		
		public static void Serialize(Stream stream, cs.CSQueryLatestVersionReq instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			MemoryStream ms = stack.Pop();
			// Each null check runs just before its own field is written. A null in a later field
			// therefore throws after the earlier fields are already on the stream.
			if(instance.gameName == null)
				throw new ProtocolBufferException("gameName is required by the proto specification.");
			{
				stream.WriteByte((byte) 10);
				// The string goes out as UTF-8 bytes with a varint length in front, which is the
				// layout ReadString expects. An empty string writes the key and a single zero
				// length byte.
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.gameName));
			}
			
			if(instance.mobilePhoneType == null)
				throw new ProtocolBufferException("mobilePhoneType is required by the proto specification.");
			{
				stream.WriteByte((byte) 18);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.mobilePhoneType));
			}
			
			if(instance.channelType == null)
				throw new ProtocolBufferException("channelType is required by the proto specification.");
			{
				stream.WriteByte((byte) 26);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.channelType));
			}
			
			if(instance.versionNo == null)
				throw new ProtocolBufferException("versionNo is required by the proto specification.");
			{
				stream.WriteByte((byte) 34);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.versionNo));
			}
			stack.Push(ms);
		}
		
		/// <summary>
		/// Writes into a fresh MemoryStream and returns its contents, with no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(CSQueryLatestVersionReq instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				CSQueryLatestVersionReq.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes the byte count as a varint, then the body, which is the layout
		/// DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CSQueryLatestVersionReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
	}
	
}
