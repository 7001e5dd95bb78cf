/*
 * Represents a message with no fields: Serialize writes no bytes, and every deserializer reads and
 * discards whatever fields it finds. The deserializers check only that each key is well formed
 * and, in the bounded forms, that reading ends exactly at the given length. The overloads without
 * an instance create a new object and pass it to the matching overload that takes one. A
 * length-delimited encoding of this message is a single zero byte, the varint for length 0.
 */
namespace cs
{
	using p = global::SilentOrbit.ProtocolBuffers.ProtocolParser;
	using pb = global::SilentOrbit.ProtocolBuffers;
public class CSAcrossHuaShanMyServerTeamInfoReq {

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public CSAcrossHuaShanMyServerTeamInfoReq() {
        Clear();
    }
    
	/// <summary>
	/// Empty because the message has no fields to reset.
	/// </summary>
	public void Clear()
	{
		
	}

	/// <summary>
	/// Read from stream and Deserialize data
	/// </summary>
	public static CSAcrossHuaShanMyServerTeamInfoReq Deserialize(global::System.IO.Stream stream)
	{
        var instance = new CSAcrossHuaShanMyServerTeamInfoReq();
        Deserialize(stream, instance);
        return instance;
	}

	/// <summary>
	/// Read a length-prefixed message from stream into a new instance
	/// </summary>
	public static CSAcrossHuaShanMyServerTeamInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream)
	{
		var instance = new CSAcrossHuaShanMyServerTeamInfoReq();
		CSAcrossHuaShanMyServerTeamInfoReq.DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	/// <summary>
	/// Read a message of the given length from stream into a new instance
	/// </summary>
	public static CSAcrossHuaShanMyServerTeamInfoReq DeserializeLength(global::System.IO.Stream stream, int length)
	{
		var instance = new CSAcrossHuaShanMyServerTeamInfoReq();
		CSAcrossHuaShanMyServerTeamInfoReq.DeserializeLength(stream, length, instance);
		return instance;
	}

	public static CSAcrossHuaShanMyServerTeamInfoReq Deserialize(byte[] buffer)
	{
		var instance = new CSAcrossHuaShanMyServerTeamInfoReq();
		using (var stream = new global::System.IO.MemoryStream(buffer))
		    Deserialize(stream, instance);
		return instance;
	}

	public static CSAcrossHuaShanMyServerTeamInfoReq Deserialize(byte[] buffer, CSAcrossHuaShanMyServerTeamInfoReq instance)
	{
		using (var stream = new global::System.IO.MemoryStream(buffer))
			Deserialize(stream, instance);
		return instance;
	}

	public static CSAcrossHuaShanMyServerTeamInfoReq Deserialize(global::System.IO.Stream stream, CSAcrossHuaShanMyServerTeamInfoReq instance)
	{
		// With no known fields, every byte up to end of stream is treated as part of an unknown
		// field and skipped. An empty stream returns the instance at once.
		while (true) {
			int tag = stream.ReadByte();
			switch (tag) {
				case -1:
				    return instance;
			}

			pb::Key key = p.ReadKey((byte)tag, stream);
			uint fieldNumber = key.Field;
			// A key with field number 0 is invalid in the wire format, so it is rejected instead
			// of skipped.
			if (fieldNumber == 0) {
				throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			}

			p.SkipKey(stream, key);
		}
	}


	public static CSAcrossHuaShanMyServerTeamInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream, CSAcrossHuaShanMyServerTeamInfoReq instance)
	{

		// The varint length plus the current Position marks where this message ends. A prefix of 0
		// skips the loop and returns immediately.
		long limit = p.ReadUInt32(stream);
		limit += stream.Position;
		while (stream.Position < limit) {
			int tag = stream.ReadByte();
			if (tag == -1)
				throw new global::System.IO.EndOfStreamException();

			pb::Key key = p.ReadKey((byte)tag, stream);
			uint fieldNumber = key.Field;
			if (fieldNumber == 0) {
				throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			}

			p.SkipKey(stream, key);
		}

		// Rejects a skipped field whose value ran past the declared end.
		if (stream.Position != limit) throw new pb::ProtocolBufferException("Read past max limit");
		return instance;
	}


	public static CSAcrossHuaShanMyServerTeamInfoReq DeserializeLength(global::System.IO.Stream stream, int length, CSAcrossHuaShanMyServerTeamInfoReq instance)
	{

	    // A length of 0 reads nothing. A negative length puts the limit behind Position, so the
	    // loop is skipped and the end check below throws.
	    long limit = stream.Position + length;
		while (stream.Position < limit) {
			int tag = stream.ReadByte();
			if (tag == -1)
				throw new global::System.IO.EndOfStreamException();

			pb::Key key = p.ReadKey((byte)tag, stream);
			uint fieldNumber = key.Field;
			if (fieldNumber == 0) {
				throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			}

			p.SkipKey(stream, key);
		}

		if (stream.Position != limit) throw new pb::ProtocolBufferException("Read past max limit");
		return instance;
	}


	
	/// <summary>
	/// Only the first thread gets the initializer's value, so Serialize creates the stack again
	/// whenever it sees null.
	/// </summary>
	[global::System.ThreadStatic]
	private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
	
	/// <summary>
	/// Serializes the specified instance.
	/// </summary>
	public static void Serialize(global::System.IO.Stream stream, CSAcrossHuaShanMyServerTeamInfoReq instance)
	{
		if (stack == null) stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		// The scratch stream is taken and given back unused, since there are no nested messages
		// whose size must be measured.
		var ms = stack.Pop();
		
		//Serialize Part End ------------------------------
		stack.Push(ms);
	}


	public static byte[] SerializeToBytes(CSAcrossHuaShanMyServerTeamInfoReq instance)
	{
		using (var stream = new global::System.IO.MemoryStream())
		{
			Serialize(stream, instance);
			// For this message the array is always empty.
			return stream.ToArray();
		}
	}

	public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSAcrossHuaShanMyServerTeamInfoReq instance)
	{
		// Writes the varint length, which is 0 here, before the empty body.
		var data = CSAcrossHuaShanMyServerTeamInfoReq.SerializeToBytes(instance);
		p.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}

}
}
