/*
 * Decodes and encodes a message with no fields, using the SilentOrbit protocol buffers wire
 * format. Each Deserialize variant reads keys until its stop condition and skips every field it
 * meets, so any data present is consumed without touching the instance. The three stream loops
 * differ only in where they stop: at end of stream, after a varint length prefix, or after a
 * caller-given byte count. Serialize writes no bytes, so SerializeToBytes returns an empty array
 * and SerializeLengthDelimited emits only a zero prefix.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs{
public class CSAcrossHuaShanFinalTeamInfoReq
{

	#region Clear Method
	public void Clear()
	{
	}

	#endregion
	public CSAcrossHuaShanFinalTeamInfoReq()
	{
		Clear();
	}

	#region Deserialize Method

	public static CSAcrossHuaShanFinalTeamInfoReq Deserialize(Stream stream)
	{
		CSAcrossHuaShanFinalTeamInfoReq instance = new CSAcrossHuaShanFinalTeamInfoReq();
		Deserialize(stream, instance);
		return instance;
	}

	public static CSAcrossHuaShanFinalTeamInfoReq DeserializeLengthDelimited(Stream stream)
	{
		CSAcrossHuaShanFinalTeamInfoReq instance = new CSAcrossHuaShanFinalTeamInfoReq();
		CSAcrossHuaShanFinalTeamInfoReq.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static CSAcrossHuaShanFinalTeamInfoReq DeserializeLength(Stream stream, int length)
	{
		CSAcrossHuaShanFinalTeamInfoReq instance = new CSAcrossHuaShanFinalTeamInfoReq();
		CSAcrossHuaShanFinalTeamInfoReq.DeserializeLength(stream, length, instance);
		return instance;
	}

		public static CSAcrossHuaShanFinalTeamInfoReq Deserialize(byte[] buffer)
	{
		CSAcrossHuaShanFinalTeamInfoReq instance = new CSAcrossHuaShanFinalTeamInfoReq();
		using (MemoryStream ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	public static CSAcrossHuaShanFinalTeamInfoReq Deserialize(byte[] buffer, CSAcrossHuaShanFinalTeamInfoReq instance)
	{
		using (MemoryStream ms = new MemoryStream(buffer))
		{
			Deserialize(ms, instance);
		}
		return instance;
	}

	/// <summary>
	/// Stops only when ReadByte returns -1, so everything left in the stream is treated as part of
	/// this message and skipped.
	/// </summary>
	public static CSAcrossHuaShanFinalTeamInfoReq Deserialize(Stream stream, CSAcrossHuaShanFinalTeamInfoReq instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			
			switch (keyByte)
			{
				default:
				// With no declared fields every key falls through to here; ReadKey finishes the
				// varint key whose first byte is keyByte.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					// Field number 0 never occurs in valid wire data, so it means the stream is
					// corrupt or misaligned.
					if (field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		return instance;	
	}

	
	public static CSAcrossHuaShanFinalTeamInfoReq DeserializeLengthDelimited(Stream stream, CSAcrossHuaShanFinalTeamInfoReq instance)
	{
		// The prefix counts the bytes after itself, so adding the position reached after reading
		// it gives the end offset; a prefix of 3 read by position 1 gives limit 4.
		long limit = ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		while (true)
		{
			if (stream.Position >= limit)
			{
				// Landing exactly on the limit ends the message; passing it means a skipped field
				// ran over the boundary.
				if (stream.Position == limit)
					break;
				else
					throw new ProtocolBufferException("Read past max limit");
			}
			int keyByte = stream.ReadByte();
			// Within a declared length, running out of bytes is an error, unlike in the unbounded
			// Deserialize.
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			
			switch (keyByte)
			{
				default:
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		return instance;	
	}
	
	public static CSAcrossHuaShanFinalTeamInfoReq DeserializeLength(Stream stream, int length, CSAcrossHuaShanFinalTeamInfoReq instance)
	{
		long limit = stream.Position + length;
		while (true)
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
				default:
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		return instance;	
	}
	#endregion

	#region Serialize Method

	/// <summary>
	/// ThreadStatic initializers run only on the first thread to use the type, so on other threads
	/// this is null until Serialize creates one.
	/// </summary>
	[System.ThreadStatic]
	static MemoryStreamStack stack = new ThreadUnsafeStack();
	
	public static void Serialize(Stream stream, CSAcrossHuaShanFinalTeamInfoReq instance)
	{
		if (stack == null) stack = new ThreadUnsafeStack();
		MemoryStream ms = stack.Pop();
			
		stack.Push(ms);
	}

	public static byte[] SerializeToBytes(CSAcrossHuaShanFinalTeamInfoReq instance)
	{
		using (var ms = new MemoryStream())
		{
			CSAcrossHuaShanFinalTeamInfoReq.Serialize(ms, instance);
			return ms.ToArray();		
		}
	}

	public static void SerializeLengthDelimited(Stream stream, CSAcrossHuaShanFinalTeamInfoReq instance)
	{
			var data = CSAcrossHuaShanFinalTeamInfoReq.SerializeToBytes(instance);
			// An empty body still gets its prefix, so a reader sees length 0 and stops at once.
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
	}
	#endregion
}
}
