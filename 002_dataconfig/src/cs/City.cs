/*
 * Protocol Buffers message classes for a scene-jump request and response, a field-less timeout
 * notify and a host notify carrying one nested address, each split into partials for properties
 * and Clear, for reading, and for writing. Every public Deserialize overload ends in one of two
 * loops per class: an unbounded one that reads until the stream ends, and a bounded one that stops
 * at an absolute position taken from a length prefix or an explicit length. Tag bytes follow the
 * standard (field << 3) | wireType rule, so 8 is field 1 as a varint, 18 is field 2
 * length-delimited and 26 is field 3 length-delimited. Serialize writes varints straight to the
 * output, but first writes each nested message into a per-thread pooled buffer so its byte length
 * can be written ahead of its bytes.
 */
using System;
using SilentOrbit.ProtocolBuffers;

namespace cs {
	public partial class CSJumpSceneReq {
		/// <summary>
		/// The constructor runs Clear, but at that point the nested property is still null, so only
		/// JumpPoint is zeroed and NpcActorID stays null until a field 2 is read or assigned.
		/// </summary>
		public CSJumpSceneReq() {
			this.Clear ();
		}
		
		public uint JumpPoint {
			get;
			set;
		}
		
		/// <summary>
		/// A null value means the field is absent: Serialize writes no tag 18 for it, while a
		/// non-null value is always written, even when the nested message is empty.
		/// </summary>
		public MyUint64 NpcActorID {
			get;
			set;
		}
		
		/// <summary>
		/// Clear resets an existing nested object in place instead of setting it to null, so a
		/// reused instance keeps the same NpcActorID object and a later Deserialize merges into it.
		/// </summary>
		public void Clear () {
			this.JumpPoint = 0;
			if (this.NpcActorID != null){
				this.NpcActorID.Clear();
			}
		}
	}
}

namespace cs{
	public partial class CSJumpSceneReq{
		public static CSJumpSceneReq Deserialize(System.IO.Stream stream)
		{
			CSJumpSceneReq instance = new CSJumpSceneReq();
			Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Expects a varint byte length before the message body, the form SerializeLengthDelimited
		/// writes.
		/// </summary>
		public static CSJumpSceneReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSJumpSceneReq instance = new CSJumpSceneReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// The length is supplied by the caller rather than read from the stream, and is counted
		/// from the stream's current position.
		/// </summary>
		public static CSJumpSceneReq DeserializeLength(System.IO.Stream stream, int length)
		{
			CSJumpSceneReq instance = new CSJumpSceneReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CSJumpSceneReq Deserialize(byte[] buffer)
		{
			CSJumpSceneReq instance = new CSJumpSceneReq();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Fills the given instance without calling Clear first, so fields missing from the buffer
		/// keep the values they already had.
		/// </summary>
		public static CSJumpSceneReq Deserialize(byte[] buffer, CSJumpSceneReq instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Each pass reads one key byte. A -1 at a key boundary is the normal end of the message
		/// here, so this overload only suits streams that hold exactly one message.
		/// </summary>
		public static CSJumpSceneReq Deserialize(System.IO.Stream stream, CSJumpSceneReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Tag 8 is field 1, varint. A repeated field 1 overwrites the earlier value,
					// so the last one wins.
					case 8:
							instance.JumpPoint = ProtocolParser.ReadUInt32(stream);
							continue;
					// Tag 18 is field 2, length-delimited. An existing nested object is reused and
					// merged into rather than replaced.
					case 18:
							if(instance.NpcActorID == null)
								instance.NpcActorID = MyUint64.DeserializeLengthDelimited(stream);
							else
								MyUint64.DeserializeLengthDelimited(stream, instance.NpcActorID);
							continue;

					// Tags that do not fit the cases above are decoded in full by ReadKey, which
					// reads the following bytes as well when the key takes more than one byte.
					// Field 0 can never be valid, so it is treated as a corrupt stream. SkipKey
					// passes over any other unknown field by its wire type, and the field is lost
					// on re-serialization.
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
		public static CSJumpSceneReq DeserializeLengthDelimited(System.IO.Stream stream, CSJumpSceneReq instance)
		{
			// The prefix is turned into an absolute end position. Example: if the prefix byte 5
			// sits at position 10, the stream is at 11 after reading it and the limit is 16.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			return Deserialize(stream, limit, instance);
		}
		public static CSJumpSceneReq DeserializeLength(System.IO.Stream stream, int length, CSJumpSceneReq instance)
		{
			long limit = stream.Position + length;
			return Deserialize(stream, limit, instance);
		}
		/// <summary>
		/// The loop stops only when the position lands exactly on the limit. If a value runs past
		/// it, the nested data or the length was wrong and an exception is thrown. Running out of
		/// data before the limit is an EndOfStreamException here, not a normal end.
		/// </summary>
		private static CSJumpSceneReq Deserialize(System.IO.Stream stream, long limit, CSJumpSceneReq instance)
		{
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
					case 8:
							instance.JumpPoint = ProtocolParser.ReadUInt32(stream);
							continue;
					case 18:
							if(instance.NpcActorID == null)
								instance.NpcActorID = MyUint64.DeserializeLengthDelimited(stream);
							else
								MyUint64.DeserializeLengthDelimited(stream, instance.NpcActorID);
							continue;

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
	}
}

namespace cs{
	public partial class CSJumpSceneReq{
		/// <summary>
		/// Field 1 is always written, even when it is 0. A nested message goes through msField
		/// because the wire format puts its length before its bytes, and that length is unknown
		/// until it is serialized. Example: if NpcActorID serializes to 3 bytes, the output is 18,
		/// then the varint 3, then those 3 bytes.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CSJumpSceneReq instance)
		{		
			// A [ThreadStatic] field initializer runs only for the first thread that uses the
			// class, so other threads see null and the stack is created here on first use.
			if (stack == null) stack = new ThreadUnsafeStack();
			var msField = stack.Pop();			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.JumpPoint);
			if (instance.NpcActorID != null)
			{
				stream.WriteByte(18);
				// The pooled buffer may still hold bytes from an earlier call, so it is emptied
				// before the nested message is written into it.
				msField.SetLength(0);
				MyUint64.Serialize(msField, instance.NpcActorID);
				uint sizeNpcActorID = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, sizeNpcActorID);
				msField.WriteTo(stream);
			}

			// Returning the buffer lets later Serialize calls on the same thread reuse it instead
			// of allocating a new one.
			stack.Push(msField);
		}

		/// <summary>
		/// One stack per thread, so pooled buffers are never shared between threads.
		/// </summary>
		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
		
		/// <summary>
		/// Serializes into a fresh MemoryStream and returns ToArray, a new array sized to the
		/// written bytes.
		/// </summary>
		public static byte[] SerializeToBytes(CSJumpSceneReq instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The whole message is built in memory first because its length must be written as a
		/// varint before the body. DeserializeLengthDelimited reads this form back.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSJumpSceneReq instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
namespace cs {
	public partial class CSJumpSceneRes {
		public CSJumpSceneRes() {
			this.Clear ();
		}
		
		/// <summary>
		/// Sent as a 64-bit varint of the sign-extended value, so a negative code costs ten bytes.
		/// Example: -1 becomes 0xFFFFFFFFFFFFFFFF on write, and on read the cast to int keeps the
		/// low 32 bits, which gives -1 again.
		/// </summary>
		public int RetCode {
			get;
			set;
		}
		
		/// <summary>
		/// BeforePos and AfterPos are independent optional fields 2 and 3. Either can be null, and
		/// a null one is left out when serializing.
		/// </summary>
		public Triple BeforePos {
			get;
			set;
		}
		
		public Triple AfterPos {
			get;
			set;
		}
		
		public void Clear () {
			this.RetCode = 0;
			if (this.BeforePos != null){
				this.BeforePos.Clear();
			}
			if (this.AfterPos != null){
				this.AfterPos.Clear();
			}
		}
	}
}

namespace cs {
	public partial class CSJumpSceneRes{
		public static CSJumpSceneRes Deserialize(System.IO.Stream stream)
		{
			CSJumpSceneRes instance = new CSJumpSceneRes();
			Deserialize(stream, instance);
			return instance;
		}
		public static CSJumpSceneRes DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSJumpSceneRes instance = new CSJumpSceneRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CSJumpSceneRes DeserializeLength(System.IO.Stream stream, int length)
		{
			CSJumpSceneRes instance = new CSJumpSceneRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CSJumpSceneRes Deserialize(byte[] buffer)
		{
			CSJumpSceneRes instance = new CSJumpSceneRes();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CSJumpSceneRes Deserialize(byte[] buffer, CSJumpSceneRes instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Handles tags 8, 18 and 26 for fields 1 to 3. The other tags follow the same skip path as
		/// in the request.
		/// </summary>
		public static CSJumpSceneRes Deserialize(System.IO.Stream stream, CSJumpSceneRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
							// Reads the full 64-bit varint so that sign-extended negative codes
							// are consumed completely before being cut to int.
							instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
							continue;
					case 18:
							if(instance.BeforePos == null)
								instance.BeforePos = Triple.DeserializeLengthDelimited(stream);
							else
								Triple.DeserializeLengthDelimited(stream, instance.BeforePos);
							continue;
					case 26:
							if(instance.AfterPos == null)
								instance.AfterPos = Triple.DeserializeLengthDelimited(stream);
							else
								Triple.DeserializeLengthDelimited(stream, instance.AfterPos);
							continue;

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
		public static CSJumpSceneRes DeserializeLengthDelimited(System.IO.Stream stream, CSJumpSceneRes instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			return Deserialize(stream, limit, instance);
		}
		public static CSJumpSceneRes DeserializeLength(System.IO.Stream stream, int length, CSJumpSceneRes instance)
		{
			long limit = stream.Position + length;
			return Deserialize(stream, limit, instance);
		}
		/// <summary>
		/// The bounded form works like the request's: it must end exactly at the limit, and an
		/// early end of stream throws.
		/// </summary>
		private static CSJumpSceneRes Deserialize(System.IO.Stream stream, long limit, CSJumpSceneRes instance)
		{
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
					case 8:
							instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
							continue;
					case 18:
							if(instance.BeforePos == null)
								instance.BeforePos = Triple.DeserializeLengthDelimited(stream);
							else
								Triple.DeserializeLengthDelimited(stream, instance.BeforePos);
							continue;
					case 26:
							if(instance.AfterPos == null)
								instance.AfterPos = Triple.DeserializeLengthDelimited(stream);
							else
								Triple.DeserializeLengthDelimited(stream, instance.AfterPos);
							continue;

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
	}
}

namespace cs{
	public partial class CSJumpSceneRes{
		/// <summary>
		/// One pooled buffer serves both nested positions in turn. Each field's bytes are copied
		/// out with WriteTo before the buffer is emptied for the next field.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CSJumpSceneRes instance)
		{		
			if (stack == null) stack = new ThreadUnsafeStack();
			var msField = stack.Pop();			stream.WriteByte(8);
			// The cast from int to ulong sign-extends, which matches the int cast applied on read.
			ProtocolParser.WriteUInt64(stream, (ulong) instance.RetCode);
			if (instance.BeforePos != null)
			{
				stream.WriteByte(18);
				msField.SetLength(0);
				Triple.Serialize(msField, instance.BeforePos);
				uint sizeBeforePos = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, sizeBeforePos);
				msField.WriteTo(stream);
			}

			if (instance.AfterPos != null)
			{
				stream.WriteByte(26);
				// Without emptying the buffer here, AfterPos's length and bytes would also include
				// BeforePos's bytes.
				msField.SetLength(0);
				Triple.Serialize(msField, instance.AfterPos);
				uint sizeAfterPos = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, sizeAfterPos);
				msField.WriteTo(stream);
			}

			stack.Push(msField);
		}

		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
		
		public static byte[] SerializeToBytes(CSJumpSceneRes instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSJumpSceneRes instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
namespace cs {
	public partial class CSChgCityTimeOutNotify {
		/// <summary>
		/// The message has no fields, so construction and Clear leave nothing to set.
		/// </summary>
		public CSChgCityTimeOutNotify() {
			this.Clear ();
		}
		
		public void Clear () {
		}
	}
}

namespace cs {
	public partial class CSChgCityTimeOutNotify{
		public static CSChgCityTimeOutNotify Deserialize(System.IO.Stream stream)
		{
			CSChgCityTimeOutNotify instance = new CSChgCityTimeOutNotify();
			Deserialize(stream, instance);
			return instance;
		}
		public static CSChgCityTimeOutNotify DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSChgCityTimeOutNotify instance = new CSChgCityTimeOutNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CSChgCityTimeOutNotify DeserializeLength(System.IO.Stream stream, int length)
		{
			CSChgCityTimeOutNotify instance = new CSChgCityTimeOutNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CSChgCityTimeOutNotify Deserialize(byte[] buffer)
		{
			CSChgCityTimeOutNotify instance = new CSChgCityTimeOutNotify();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CSChgCityTimeOutNotify Deserialize(byte[] buffer, CSChgCityTimeOutNotify instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// With no known fields, every key goes through the skip path. Data on the wire is read
		/// past and dropped, and the instance comes back unchanged.
		/// </summary>
		public static CSChgCityTimeOutNotify Deserialize(System.IO.Stream stream, CSChgCityTimeOutNotify instance)
		{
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
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static CSChgCityTimeOutNotify DeserializeLengthDelimited(System.IO.Stream stream, CSChgCityTimeOutNotify instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			return Deserialize(stream, limit, instance);
		}
		public static CSChgCityTimeOutNotify DeserializeLength(System.IO.Stream stream, int length, CSChgCityTimeOutNotify instance)
		{
			long limit = stream.Position + length;
			return Deserialize(stream, limit, instance);
		}
		/// <summary>
		/// The limit checks still apply, so a length prefix that does not match the skipped fields
		/// throws.
		/// </summary>
		private static CSChgCityTimeOutNotify Deserialize(System.IO.Stream stream, long limit, CSChgCityTimeOutNotify instance)
		{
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
	}
}

namespace cs{
	public partial class CSChgCityTimeOutNotify{
		/// <summary>
		/// The pooled buffer is popped and pushed back without anything being written, so the
		/// serialized message is zero bytes long.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CSChgCityTimeOutNotify instance)
		{		
			if (stack == null) stack = new ThreadUnsafeStack();
			var msField = stack.Pop();			stack.Push(msField);
		}

		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
		
		public static byte[] SerializeToBytes(CSChgCityTimeOutNotify instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Because the body is empty, this writes only the varint length 0, which is a single zero
		/// byte.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSChgCityTimeOutNotify instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
namespace cs {
	public partial class CSCityHostNotify {
		public CSCityHostNotify() {
			this.Clear ();
		}
		
		/// <summary>
		/// Addr is field 2, and this message has no field 1. An incoming tag 8 is handled as an
		/// unknown field and skipped.
		/// </summary>
		public TconndAddr Addr {
			get;
			set;
		}
		
		public void Clear () {
			if (this.Addr != null){
				this.Addr.Clear();
			}
		}
	}
}

namespace cs {
	public partial class CSCityHostNotify{
		public static CSCityHostNotify Deserialize(System.IO.Stream stream)
		{
			CSCityHostNotify instance = new CSCityHostNotify();
			Deserialize(stream, instance);
			return instance;
		}
		public static CSCityHostNotify DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSCityHostNotify instance = new CSCityHostNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CSCityHostNotify DeserializeLength(System.IO.Stream stream, int length)
		{
			CSCityHostNotify instance = new CSCityHostNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CSCityHostNotify Deserialize(byte[] buffer)
		{
			CSCityHostNotify instance = new CSCityHostNotify();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CSCityHostNotify Deserialize(byte[] buffer, CSCityHostNotify instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Only tag 18 is recognised, and it merges into an existing Addr if there is one.
		/// </summary>
		public static CSCityHostNotify Deserialize(System.IO.Stream stream, CSCityHostNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 18:
							if(instance.Addr == null)
								instance.Addr = TconndAddr.DeserializeLengthDelimited(stream);
							else
								TconndAddr.DeserializeLengthDelimited(stream, instance.Addr);
							continue;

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
		public static CSCityHostNotify DeserializeLengthDelimited(System.IO.Stream stream, CSCityHostNotify instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			return Deserialize(stream, limit, instance);
		}
		public static CSCityHostNotify DeserializeLength(System.IO.Stream stream, int length, CSCityHostNotify instance)
		{
			long limit = stream.Position + length;
			return Deserialize(stream, limit, instance);
		}
		/// <summary>
		/// The bounded read stops exactly at the limit, as in the other messages.
		/// </summary>
		private static CSCityHostNotify Deserialize(System.IO.Stream stream, long limit, CSCityHostNotify instance)
		{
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
					case 18:
							if(instance.Addr == null)
								instance.Addr = TconndAddr.DeserializeLengthDelimited(stream);
							else
								TconndAddr.DeserializeLengthDelimited(stream, instance.Addr);
							continue;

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
	}
}

namespace cs{
	public partial class CSCityHostNotify{
		/// <summary>
		/// When Addr is null nothing is written, so the message serializes to zero bytes, the same
		/// as an empty notify.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CSCityHostNotify instance)
		{		
			if (stack == null) stack = new ThreadUnsafeStack();
			var msField = stack.Pop();			if (instance.Addr != null)
			{
				stream.WriteByte(18);
				msField.SetLength(0);
				TconndAddr.Serialize(msField, instance.Addr);
				uint sizeAddr = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, sizeAddr);
				msField.WriteTo(stream);
			}

			stack.Push(msField);
		}

		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
		
		public static byte[] SerializeToBytes(CSCityHostNotify instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Prefixes the body with its varint length. A null Addr therefore yields the single byte
		/// 0.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSCityHostNotify instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
