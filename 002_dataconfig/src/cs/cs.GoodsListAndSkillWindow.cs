/*
 * Five Protocol Buffers message classes each pair public properties with static methods that read
 * and write them through the SilentOrbit ProtocolParser helpers. The convenience Deserialize
 * overloads create or wrap an instance and pass it to a loop over key bytes. That loop switches on
 * the wire tag, stores the fields it knows and skips the rest. Serialize writes each field's tag
 * and value in field order. The length-delimited variants put a varint byte count before a message
 * so several messages can share one stream. Serialize borrows a stream from a per-thread pool, and
 * CSCoverDefaultProjectRes uses it to measure a nested SkillRoleInfo before writing it.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
	public class CSPayGetGoodsListRes
	{
		/// <summary>
		/// Because the field is ThreadStatic, this initializer runs only on the first thread that
		/// touches the class. Other threads see null, which is why Serialize builds the stack again
		/// when it is missing.
		/// </summary>
		[System.ThreadStatic]
		static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		/// <summary>Default constructor</summary>
		public CSPayGetGoodsListRes()
		{
			// Clear sets the defaults, so a new instance has RetCode 0 and data as an empty
			// string, not null.
			Clear();
		}
		
		/// <summary>
		/// Field 1, carried as a varint on the wire.
		/// </summary>
		public int RetCode { get; set; }

		/// <summary>
		/// Field 2, carried as UTF-8 bytes after a length prefix.
		/// </summary>
		public string data { get; set; }
		
		
		public void Clear()
		{
			RetCode = default(int);
			data = "";
		}
		/// <summary>
		/// Reads until the stream reports its end, so the stream must hold this one message and
		/// nothing after it.
		/// </summary>
		public static CSPayGetGoodsListRes Deserialize(System.IO.Stream stream)
		{
			var instance = new CSPayGetGoodsListRes();
			Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Expects a varint byte count before the message, as written by SerializeLengthDelimited.
		/// </summary>
		public static CSPayGetGoodsListRes DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CSPayGetGoodsListRes();
			CSPayGetGoodsListRes.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// The caller supplies the byte count. The stream must support Position, because the reader
		/// measures its progress against it.
		/// </summary>
		public static CSPayGetGoodsListRes DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new CSPayGetGoodsListRes();
			CSPayGetGoodsListRes.DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// Wraps the buffer in a MemoryStream, so the end of the array marks the end of the
		/// message.
		/// </summary>
		public static CSPayGetGoodsListRes Deserialize(byte[] buffer)
		{
			var instance = new CSPayGetGoodsListRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance without clearing it first, so fields missing from the buffer
		/// keep the values the instance already had.
		/// </summary>
		public static CSPayGetGoodsListRes Deserialize(byte[] buffer, CSPayGetGoodsListRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSPayGetGoodsListRes Deserialize(System.IO.Stream stream, CSPayGetGoodsListRes instance)
		{
			// Fields may arrive in any order and may repeat; a later occurrence overwrites the
			// earlier value.
			while (true)
			{
				int keyByte = stream.ReadByte();
				// Reaching the end of the stream is the normal end of a message that has no length
				// prefix.
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Tag byte 8 is field 1 with the varint wire type (1 << 3 | 0). The varint is
					// read as 64 bits and truncated to int, so -1, written as ten bytes holding
					// 0xFFFFFFFFFFFFFFFF, comes back as -1.
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Tag byte 18 is field 2 with the length-delimited wire type (2 << 3 | 2).
					case 18:
						instance.data = ProtocolParser.ReadString(stream);
						continue;
					default:
						// Any other byte begins a key that may span several varint bytes, and
						// ReadKey finishes decoding it from keyByte and the bytes that follow.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Field number 0 never appears in valid data, so seeing it means the
						// reader has lost its place in the stream.
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						// An unknown field is skipped according to its wire type and is not
						// stored, so it is lost if the instance is written back out.
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			return instance;
		}
	
		public static CSPayGetGoodsListRes DeserializeLengthDelimited(Stream stream, CSPayGetGoodsListRes instance)
		{
			// The varint prefix is read as uint and cast to int. The count covers only the message
			// body, not the prefix bytes themselves.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static CSPayGetGoodsListRes DeserializeLength(Stream stream, int length, CSPayGetGoodsListRes instance)
		{
			// Example: with Position at 10 and length 5, the loop stops once Position reaches 15.
			long limit = stream.Position + length;
			while (true)
			{
				// Landing exactly on the limit ends the message. Passing it means a field ran
				// beyond the declared length.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				// Unlike the reader without a limit, running out of bytes here is an error,
				// because the length promised more data.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.data = ProtocolParser.ReadString(stream);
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
		
		public static void Serialize(System.IO.Stream stream, CSPayGetGoodsListRes instance)
		{
			// Each thread builds its own pool here when its ThreadStatic copy is still null.
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var msField = stack.Pop();
			// RetCode is always written, even when it is zero, as the two bytes 08 00.
			stream.WriteByte(8);
			
			// The int is widened to ulong, so a negative value takes the full ten varint bytes.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);

			// data is written whenever it is not null, including the empty string set by Clear,
			// which costs the two bytes 12 00 (hex). Only a null value leaves the field out.
			if (instance.data != null)
			{
				stream.WriteByte(18);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.data));
			}
			stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CSPayGetGoodsListRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray returns a copy of the written bytes, so the returned array stays valid
				// after the stream is disposed.
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CSPayGetGoodsListRes instance)
		{
			// The body is built first so its exact length is known before the prefix is written.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}

namespace cs
{
	
	/// <summary>
	/// Request with no fields: it serializes to zero bytes, and its readers only skip whatever
	/// fields they find.
	/// </summary>
	public class CSOpenSkillWindowReq
	{
		[System.ThreadStatic]
		static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		/// <summary>Default constructor</summary>
		public CSOpenSkillWindowReq()
		{
			Clear();
		}
		
		/// <summary>
		/// Nothing to reset, because the message has no fields.
		/// </summary>
		public void Clear()
		{
		}
		public static CSOpenSkillWindowReq Deserialize(System.IO.Stream stream)
		{
			var instance = new CSOpenSkillWindowReq();
			Deserialize(stream, instance);
			return instance;
		}
		public static CSOpenSkillWindowReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CSOpenSkillWindowReq();
			CSOpenSkillWindowReq.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CSOpenSkillWindowReq DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new CSOpenSkillWindowReq();
			CSOpenSkillWindowReq.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CSOpenSkillWindowReq Deserialize(byte[] buffer)
		{
			var instance = new CSOpenSkillWindowReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSOpenSkillWindowReq Deserialize(byte[] buffer, CSOpenSkillWindowReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSOpenSkillWindowReq Deserialize(System.IO.Stream stream, CSOpenSkillWindowReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Every key goes to the default branch, so each field in the input is decoded,
					// checked for field 0 and discarded.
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
	
		/// <summary>
		/// The prefix is consumed here so that DeserializeLength can skip exactly the declared
		/// body.
		/// </summary>
		public static CSOpenSkillWindowReq DeserializeLengthDelimited(Stream stream, CSOpenSkillWindowReq instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		/// <summary>
		/// Reading still moves through the declared bytes, so the stream ends up just past this
		/// message even though nothing is stored.
		/// </summary>
		public static CSOpenSkillWindowReq DeserializeLength(Stream stream, int length, CSOpenSkillWindowReq instance)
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
		
		/// <summary>
		/// Writes no bytes, so SerializeToBytes returns an empty array and SerializeLengthDelimited
		/// writes the single prefix byte 0.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CSOpenSkillWindowReq instance)
		{
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var msField = stack.Pop();
			
			stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CSOpenSkillWindowReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CSOpenSkillWindowReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}

namespace cs
{
	
	/// <summary>
	/// Response with two varint fields: RetCode is field 1 and WeaponID is field 2.
	/// </summary>
	public class CSOpenSkillWindowRes
	{
		[System.ThreadStatic]
		static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		/// <summary>Default constructor</summary>
		public CSOpenSkillWindowRes()
		{
			Clear();
		}
		
		public int RetCode { get; set; }

		public int WeaponID { get; set; }
		
		
		public void Clear()
		{
			RetCode = default(int);
			WeaponID = default(int);
		}
		public static CSOpenSkillWindowRes Deserialize(System.IO.Stream stream)
		{
			var instance = new CSOpenSkillWindowRes();
			Deserialize(stream, instance);
			return instance;
		}
		public static CSOpenSkillWindowRes DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CSOpenSkillWindowRes();
			CSOpenSkillWindowRes.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CSOpenSkillWindowRes DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new CSOpenSkillWindowRes();
			CSOpenSkillWindowRes.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CSOpenSkillWindowRes Deserialize(byte[] buffer)
		{
			var instance = new CSOpenSkillWindowRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSOpenSkillWindowRes Deserialize(byte[] buffer, CSOpenSkillWindowRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSOpenSkillWindowRes Deserialize(System.IO.Stream stream, CSOpenSkillWindowRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Tag byte 16 is field 2 with the varint wire type (2 << 3 | 0).
					case 16:
						// Read as 64 bits and truncated to int, matching the ulong widening that
						// Serialize uses.
						instance.WeaponID = (int)ProtocolParser.ReadUInt64(stream);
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
	
		public static CSOpenSkillWindowRes DeserializeLengthDelimited(Stream stream, CSOpenSkillWindowRes instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			// The length is passed on as int. DeserializeLength then works out where the message
			// ends from the current Position.
			return DeserializeLength(stream, (int)length, instance);
		}

		public static CSOpenSkillWindowRes DeserializeLength(Stream stream, int length, CSOpenSkillWindowRes instance)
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
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.WeaponID = (int)ProtocolParser.ReadUInt64(stream);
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
		
		public static void Serialize(System.IO.Stream stream, CSOpenSkillWindowRes instance)
		{
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var msField = stack.Pop();
			stream.WriteByte(8);
			
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);

			// Both fields are always written, so a default instance serializes to the four bytes
			// 08 00 10 00.
			stream.WriteByte(16);
			
			ProtocolParser.WriteUInt64(stream, (ulong)instance.WeaponID);
			stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CSOpenSkillWindowRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CSOpenSkillWindowRes instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}

namespace cs
{
	
	/// <summary>
	/// Request carrying one unsigned varint, ProjectID, as field 1.
	/// </summary>
	public class CSCoverDefaultProjectReq
	{
		[System.ThreadStatic]
		static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		/// <summary>Default constructor</summary>
		public CSCoverDefaultProjectReq()
		{
			ProjectID = default(uint);
			Clear();
		}
		
		public uint ProjectID { get; set; }
		
		
		public void Clear()
		{
			ProjectID = default(uint);
		}
		public static CSCoverDefaultProjectReq Deserialize(System.IO.Stream stream)
		{
			var instance = new CSCoverDefaultProjectReq();
			Deserialize(stream, instance);
			return instance;
		}
		public static CSCoverDefaultProjectReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CSCoverDefaultProjectReq();
			CSCoverDefaultProjectReq.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CSCoverDefaultProjectReq DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new CSCoverDefaultProjectReq();
			CSCoverDefaultProjectReq.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CSCoverDefaultProjectReq Deserialize(byte[] buffer)
		{
			var instance = new CSCoverDefaultProjectReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSCoverDefaultProjectReq Deserialize(byte[] buffer, CSCoverDefaultProjectReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSCoverDefaultProjectReq Deserialize(System.IO.Stream stream, CSCoverDefaultProjectReq instance)
		{
			// Unlike the other readers, this one resets ProjectID before reading. A reused
			// instance whose input lacks field 1 therefore ends with 0, not a stale value.
			instance.ProjectID = default(uint);
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// Field 1 is read directly as a 32-bit unsigned varint, with no truncation
						// from 64 bits.
						instance.ProjectID = ProtocolParser.ReadUInt32(stream);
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
	
		public static CSCoverDefaultProjectReq DeserializeLengthDelimited(Stream stream, CSCoverDefaultProjectReq instance)
		{
			instance.ProjectID = default(uint);
			// The count excludes the prefix itself, and DeserializeLength applies it from the
			// position just after the prefix.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static CSCoverDefaultProjectReq DeserializeLength(Stream stream, int length, CSCoverDefaultProjectReq instance)
		{
			instance.ProjectID = default(uint);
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
					case 8:
						instance.ProjectID = ProtocolParser.ReadUInt32(stream);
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
		
		public static void Serialize(System.IO.Stream stream, CSCoverDefaultProjectReq instance)
		{
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var msField = stack.Pop();
			// ProjectID is always written; a value of 0 gives the two bytes 08 00, and 300 gives
			// 08 AC 02.
			stream.WriteByte(8);
			
			ProtocolParser.WriteUInt32(stream, instance.ProjectID);
			stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CSCoverDefaultProjectReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CSCoverDefaultProjectReq instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}

namespace cs
{
	
	/// <summary>
	/// Response holding an unsigned RetCode as field 1 and a nested SkillRoleInfo message as field
	/// 2, which Serialize requires.
	/// </summary>
	public class CSCoverDefaultProjectRes
	{
		[System.ThreadStatic]
		static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		/// <summary>Default constructor</summary>
		public CSCoverDefaultProjectRes()
		{
			Clear();
		}

		public uint RetCode { get; set; }
		
		public SkillRoleInfo ProjectData { get; set; }
		
		
		public void Clear()
		{
			RetCode = default(uint);
			// Clear keeps an existing ProjectData object and clears it in place, so later reads
			// merge into the same object and don't allocate a new one.
			if (ProjectData != null)
				ProjectData.Clear();
		}
		public static CSCoverDefaultProjectRes Deserialize(System.IO.Stream stream)
		{
			var instance = new CSCoverDefaultProjectRes();
			Deserialize(stream, instance);
			return instance;
		}
		public static CSCoverDefaultProjectRes DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CSCoverDefaultProjectRes();
			CSCoverDefaultProjectRes.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CSCoverDefaultProjectRes DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new CSCoverDefaultProjectRes();
			CSCoverDefaultProjectRes.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CSCoverDefaultProjectRes Deserialize(byte[] buffer)
		{
			var instance = new CSCoverDefaultProjectRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSCoverDefaultProjectRes Deserialize(byte[] buffer, CSCoverDefaultProjectRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSCoverDefaultProjectRes Deserialize(System.IO.Stream stream, CSCoverDefaultProjectRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.RetCode = ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						// The nested message carries its own varint length. A missing ProjectData
						// is created, and an existing one is filled in place.
						if (instance.ProjectData == null)
							instance.ProjectData = SkillRoleInfo.DeserializeLengthDelimited(stream);
						else
							SkillRoleInfo.DeserializeLengthDelimited(stream, instance.ProjectData);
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
	
		public static CSCoverDefaultProjectRes DeserializeLengthDelimited(Stream stream, CSCoverDefaultProjectRes instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static CSCoverDefaultProjectRes DeserializeLength(Stream stream, int length, CSCoverDefaultProjectRes instance)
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
					case 8:
						instance.RetCode = ProtocolParser.ReadUInt32(stream);
						continue;
					case 18:
						// Same merge rule as the reader without a limit. The child's length prefix
						// keeps its bytes inside this message's limit check.
						if (instance.ProjectData == null)
							instance.ProjectData = SkillRoleInfo.DeserializeLengthDelimited(stream);
						else
							SkillRoleInfo.DeserializeLengthDelimited(stream, instance.ProjectData);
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
		
		public static void Serialize(System.IO.Stream stream, CSCoverDefaultProjectRes instance)
		{
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var msField = stack.Pop();
			stream.WriteByte(8);
			
			ProtocolParser.WriteUInt32(stream, instance.RetCode);

			// The RetCode bytes have already gone to the stream when this check throws, so a
			// caller that catches the exception may find them already written.
			if (instance.ProjectData == null)
				throw new ProtocolBufferException("ProjectData is required by the proto specification.");
			
			stream.WriteByte(18);
			// The pooled stream may still hold bytes from an earlier call on this thread, so it is
			// emptied before the child is written into it.
			msField.SetLength(0);
			SkillRoleInfo.Serialize(msField, instance.ProjectData);
			// The child's length must precede its body, so the child is serialized into the side
			// buffer first. For example, a 6-byte child goes out as tag 18, length byte 06, then
			// the six bytes.
			uint length = (uint)msField.Length;
			ProtocolParser.WriteUInt32(stream, length);
			msField.WriteTo(stream);
			// Returning the buffer to the pool lets the next Serialize call on this thread reuse
			// it instead of allocating.
			stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CSCoverDefaultProjectRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CSCoverDefaultProjectRes instance)
		{
			// Builds the whole message, including the nested child, before the outer prefix, so
			// the prefix counts the child's own length bytes too.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
