/*
 * Reads and writes a message of five length-delimited sub-messages in protocol buffer wire format:
 * one MyUint64 and four Triple values. The three Deserialize loops differ only in where they stop:
 * at end of stream, at a varint length prefix read first, or at a length the caller gives. Each
 * loop dispatches on the single key byte, fills any sub-object already present in place, and skips
 * unknown fields. Serialize writes each sub-message into a pooled per-thread MemoryStream first,
 * so its byte length can be written before its bytes. RoleID, Direct and Pos must be set before
 * Serialize; BeastDir and BeastPos are written only when non-null.
 */
using cs;
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
public class CSAIPlayerAndFightBeastReport
{
	public CSAIPlayerAndFightBeastReport()
	{
		this.Clear();
	}

	//uint64 RoleID
	public MyUint64 RoleID { get; set; }

	//Triple Direct
	public Triple Direct { get; set; }

	//Triple Pos
	public Triple Pos { get; set; }

	//Triple BeastDir
	public Triple BeastDir { get; set; }

	//Triple BeastPos
	public Triple BeastPos { get; set; }

	/// <summary>
	/// The initializer of a ThreadStatic field runs only on the first thread that touches the
	/// class. Every other thread starts with null, which is why Serialize checks for null and
	/// creates its own stack.
	/// </summary>
	[ThreadStatic]
	static MemoryStreamStack stack = new ThreadUnsafeStack();

	/// <summary>
	/// Clears each present sub-object in place instead of setting it to null, so the objects stay
	/// allocated for reuse. A cleared BeastDir or BeastPos is therefore still non-null, and
	/// Serialize still writes it.
	/// </summary>
	public void Clear()
	{
		if (this.RoleID != null)
		{
			this.RoleID.Clear();
		}
		if (this.Direct != null)
		{
			this.Direct.Clear();
		}
		if (this.Pos != null)
		{
			this.Pos.Clear();
		}
		if (this.BeastDir != null)
		{
			this.BeastDir.Clear();
		}
		if (this.BeastPos != null)
		{
			this.BeastPos.Clear();
		}
	}

	public static CSAIPlayerAndFightBeastReport Deserialize(Stream stream)
	{
		CSAIPlayerAndFightBeastReport instance = new CSAIPlayerAndFightBeastReport();
		Deserialize(stream, instance);
		return instance;
	}

	public static CSAIPlayerAndFightBeastReport DeserializeLengthDelimited(Stream stream)
	{
		CSAIPlayerAndFightBeastReport instance = new CSAIPlayerAndFightBeastReport();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static CSAIPlayerAndFightBeastReport DeserializeLength(Stream stream, int length)
	{
		CSAIPlayerAndFightBeastReport instance = new CSAIPlayerAndFightBeastReport();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	public static CSAIPlayerAndFightBeastReport Deserialize(byte[] buffer)
	{
		CSAIPlayerAndFightBeastReport instance = new CSAIPlayerAndFightBeastReport();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	public static CSAIPlayerAndFightBeastReport Deserialize(byte[] buffer, CSAIPlayerAndFightBeastReport instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// Reads until ReadByte returns -1, so the stream must hold this message and nothing after it.
	/// Fields may come in any order, and a field seen twice is read again into the same sub-object.
	/// </summary>
	public static CSAIPlayerAndFightBeastReport Deserialize(Stream stream, CSAIPlayerAndFightBeastReport instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			
			switch(keyByte)
			{
				// Each key byte is the field number shifted left by three, ORed with wire type 2
				// (length-delimited): 10 is field 1, 18 field 2, 26 field 3, 34 field 4 and 42
				// field 5. A sub-object already set on the instance is filled in place rather than
				// replaced.
				case 10:
					if(instance.RoleID == null)
						instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
					else
						MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
					continue;
				case 18:
					if(instance.Direct == null)
						instance.Direct = Triple.DeserializeLengthDelimited(stream);
					else
						Triple.DeserializeLengthDelimited(stream, instance.Direct);
					continue;
				case 26:
					if(instance.Pos == null)
						instance.Pos = Triple.DeserializeLengthDelimited(stream);
					else
						Triple.DeserializeLengthDelimited(stream, instance.Pos);
					continue;
				case 34:
					if(instance.BeastDir == null)
						instance.BeastDir = Triple.DeserializeLengthDelimited(stream);
					else
						Triple.DeserializeLengthDelimited(stream, instance.BeastDir);
					continue;
				case 42:
					if(instance.BeastPos == null)
						instance.BeastPos = Triple.DeserializeLengthDelimited(stream);
					else
						Triple.DeserializeLengthDelimited(stream, instance.BeastPos);
					continue;
			}
			
			
			// A key byte that matches no case may be the first byte of a multi-byte varint key, so
			// ReadKey finishes decoding it from the stream. Field 0 is never valid and means the
			// stream is corrupt; any other unknown field is skipped according to its wire type.
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if(key.Field == 0)
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
		}
		return instance;
	}

	public static CSAIPlayerAndFightBeastReport DeserializeLengthDelimited(Stream stream, CSAIPlayerAndFightBeastReport instance)
	{
		// The varint prefix is a byte count measured from the position just after it. With
		// Position 4 after reading a prefix of 20, limit becomes 24 and the loop stops exactly
		// there, while a sub-message that reads past 24 throws.
		long limit = ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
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
			// Unlike the top-level Deserialize, running out of stream inside the declared length
			// is an error.
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			
			switch(keyByte)
			{
				case 10:
					if(instance.RoleID == null)
						instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
					else
						MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
					continue;
				case 18:
					if(instance.Direct == null)
						instance.Direct = Triple.DeserializeLengthDelimited(stream);
					else
						Triple.DeserializeLengthDelimited(stream, instance.Direct);
					continue;
				case 26:
					if(instance.Pos == null)
						instance.Pos = Triple.DeserializeLengthDelimited(stream);
					else
						Triple.DeserializeLengthDelimited(stream, instance.Pos);
					continue;
				case 34:
					if(instance.BeastDir == null)
						instance.BeastDir = Triple.DeserializeLengthDelimited(stream);
					else
						Triple.DeserializeLengthDelimited(stream, instance.BeastDir);
					continue;
				case 42:
					if(instance.BeastPos == null)
						instance.BeastPos = Triple.DeserializeLengthDelimited(stream);
					else
						Triple.DeserializeLengthDelimited(stream, instance.BeastPos);
					continue;
			}
			
			
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if(key.Field == 0)
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
		}
		return instance;
	}

	public static CSAIPlayerAndFightBeastReport DeserializeLength(Stream stream, int length, CSAIPlayerAndFightBeastReport instance)
	{
		// The caller supplies the length, so no prefix is read; the stream must support Position.
		long limit = stream.Position + length;
		while(true)
		{
			if (stream.Position >= limit)
			{
				if(stream.Position == limit)
					break;
				else
					throw new ProtocolBufferException("Read past max limit");
			}
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			
			switch(keyByte)
			{
				case 10:
					if(instance.RoleID == null)
						instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
					else
						MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
					continue;
				case 18:
					if(instance.Direct == null)
						instance.Direct = Triple.DeserializeLengthDelimited(stream);
					else
						Triple.DeserializeLengthDelimited(stream, instance.Direct);
					continue;
				case 26:
					if(instance.Pos == null)
						instance.Pos = Triple.DeserializeLengthDelimited(stream);
					else
						Triple.DeserializeLengthDelimited(stream, instance.Pos);
					continue;
				case 34:
					if(instance.BeastDir == null)
						instance.BeastDir = Triple.DeserializeLengthDelimited(stream);
					else
						Triple.DeserializeLengthDelimited(stream, instance.BeastDir);
					continue;
				case 42:
					if(instance.BeastPos == null)
						instance.BeastPos = Triple.DeserializeLengthDelimited(stream);
					else
						Triple.DeserializeLengthDelimited(stream, instance.BeastPos);
					continue;
			}
			
			
			Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			if(key.Field == 0)
				throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
		}
		return instance;
	}

	public static void Serialize(Stream stream, CSAIPlayerAndFightBeastReport instance)
	{
		if (stack == null) stack = new ThreadUnsafeStack();
		// This one popped MemoryStream is shared by every field below and emptied with
		// SetLength(0) before each; it is pushed back at the end.
		var msField = stack.Pop();

		if(instance.RoleID == null)
			throw new ProtocolBufferException("RoleID is required by the proto specification.");
		// Each field is written as key byte, varint byte length, then the sub-message bytes. For
		// example, a MyUint64 that serializes to 3 bytes produces 10, 3 and then those 3 bytes.
		stream.WriteByte(10);
		msField.SetLength(0);
		MyUint64.Serialize(msField, instance.RoleID);
		uint keyRoleID=(uint)msField.Length;
		ProtocolParser.WriteUInt32(stream, keyRoleID);
		msField.WriteTo(stream);
		if(instance.Direct == null)
			throw new ProtocolBufferException("Direct is required by the proto specification.");
		stream.WriteByte(18);
		msField.SetLength(0);
		Triple.Serialize(msField, instance.Direct);
		uint keyDirect=(uint)msField.Length;
		ProtocolParser.WriteUInt32(stream, keyDirect);
		msField.WriteTo(stream);
		if(instance.Pos == null)
			throw new ProtocolBufferException("Pos is required by the proto specification.");
		stream.WriteByte(26);
		msField.SetLength(0);
		Triple.Serialize(msField, instance.Pos);
		uint keyPos=(uint)msField.Length;
		ProtocolParser.WriteUInt32(stream, keyPos);
		msField.WriteTo(stream);
		// Optional fields are skipped entirely when null, so a receiver deserializing into a
		// reused instance keeps whatever it already held for them.
		if(instance.BeastDir != null)
		{
			stream.WriteByte(34);
			msField.SetLength(0);
			Triple.Serialize(msField, instance.BeastDir);
			uint keyBeastDir=(uint)msField.Length;
			ProtocolParser.WriteUInt32(stream, keyBeastDir);
			msField.WriteTo(stream);
		}
		if(instance.BeastPos != null)
		{
			stream.WriteByte(42);
			msField.SetLength(0);
			Triple.Serialize(msField, instance.BeastPos);
			uint keyBeastPos=(uint)msField.Length;
			ProtocolParser.WriteUInt32(stream, keyBeastPos);
			msField.WriteTo(stream);
		}
		stack.Push(msField);
	}

	public static byte[] SerializeToBytes(CSAIPlayerAndFightBeastReport instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(Stream stream, CSAIPlayerAndFightBeastReport instance)
	{
		// Serializes into a temporary array first because the length prefix must be known before
		// the body is written.
		byte[] data = CSAIPlayerAndFightBeastReport.SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}

}
}
