/*
 * Reads and writes a field-less request message in the protocol buffers wire format. Decoding
 * walks the input key by key and discards each field through SkipKey, so the instance is left as
 * constructed. The length-delimited and fixed-length readers bound the walk by an end offset and
 * throw if a field crosses it. Encoding produces no bytes, so the length-delimited writer only
 * emits a zero length.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs{
public class CSAcrossHuaShanGroupInfoReq
{

	#region Clear Method
	/// <summary>
	/// Empty because there is no state to reset, but the constructor calls it.
	/// </summary>
	public void Clear()
	{
	}

	#endregion
	public CSAcrossHuaShanGroupInfoReq()
	{
		Clear();
	}

	#region Deserialize Method

	public static CSAcrossHuaShanGroupInfoReq Deserialize(Stream stream)
	{
		CSAcrossHuaShanGroupInfoReq instance = new CSAcrossHuaShanGroupInfoReq();
		Deserialize(stream, instance);
		return instance;
	}

	public static CSAcrossHuaShanGroupInfoReq DeserializeLengthDelimited(Stream stream)
	{
		CSAcrossHuaShanGroupInfoReq instance = new CSAcrossHuaShanGroupInfoReq();
		CSAcrossHuaShanGroupInfoReq.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static CSAcrossHuaShanGroupInfoReq DeserializeLength(Stream stream, int length)
	{
		CSAcrossHuaShanGroupInfoReq instance = new CSAcrossHuaShanGroupInfoReq();
		CSAcrossHuaShanGroupInfoReq.DeserializeLength(stream, length, instance);
		return instance;
	}

		public static CSAcrossHuaShanGroupInfoReq Deserialize(byte[] buffer)
	{
		CSAcrossHuaShanGroupInfoReq instance = new CSAcrossHuaShanGroupInfoReq();
		using (MemoryStream ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// Decodes into an existing instance; since nothing is stored, the result is the same object
	/// unchanged.
	/// </summary>
	public static CSAcrossHuaShanGroupInfoReq Deserialize(byte[] buffer, CSAcrossHuaShanGroupInfoReq instance)
	{
		using (MemoryStream ms = new MemoryStream(buffer))
		{
			Deserialize(ms, instance);
		}
		return instance;
	}

	public static CSAcrossHuaShanGroupInfoReq Deserialize(Stream stream, CSAcrossHuaShanGroupInfoReq instance)
	{
		// Loops until the stream ends, so this overload fits a buffer or stream holding exactly
		// one message.
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			
			switch (keyByte)
			{
				default:
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					// SkipKey uses the key's wire type to know how many bytes to discard, keeping
					// the reader aligned on the next key.
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		return instance;	
	}

	
	public static CSAcrossHuaShanGroupInfoReq DeserializeLengthDelimited(Stream stream, CSAcrossHuaShanGroupInfoReq instance)
	{
		long limit = ProtocolParser.ReadUInt32(stream);
		// The end offset is measured after the prefix; a prefix of 0 gives a limit equal to the
		// current position, so the loop ends before reading anything.
		limit += stream.Position;
		while (true)
		{
			if (stream.Position >= limit)
			{
				// Overshooting the limit means the last skipped field extended past this message's
				// bytes.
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
	
	public static CSAcrossHuaShanGroupInfoReq DeserializeLength(Stream stream, int length, CSAcrossHuaShanGroupInfoReq instance)
	{
		// No prefix is read here; the caller supplies the byte count and the stream must report
		// Position.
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

	[System.ThreadStatic]
	static MemoryStreamStack stack = new ThreadUnsafeStack();
	
	public static void Serialize(Stream stream, CSAcrossHuaShanGroupInfoReq instance)
	{
		// A thread other than the one that ran the static initializer sees null here, so each
		// thread builds its own stack.
		if (stack == null)
			stack = new ThreadUnsafeStack();
		MemoryStream ms = stack.Pop();
			
		stack.Push(ms);
	}

	public static byte[] SerializeToBytes(CSAcrossHuaShanGroupInfoReq instance)
	{
		using (var ms = new MemoryStream())
		{
			CSAcrossHuaShanGroupInfoReq.Serialize(ms, instance);
			// Serialize wrote nothing, so this is an empty array.
			return ms.ToArray();		
		}
	}

	public static void SerializeLengthDelimited(Stream stream, CSAcrossHuaShanGroupInfoReq instance)
	{
			var data = CSAcrossHuaShanGroupInfoReq.SerializeToBytes(instance);
			// The prefix is a varint of the body size, here 0.
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
	}
	#endregion
}
}
