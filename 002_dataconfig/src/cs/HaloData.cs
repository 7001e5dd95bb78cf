/*
 * Defines HaloData, a message with two unsigned values and two optional nested messages,
 * HaloDrawShape and HaloFieldOutWardData, and reads and writes it in the Protocol Buffers wire
 * format through the SilentOrbit ProtocolParser. Every stream and byte-array reader ends in one of
 * three loops that differ only in where they stop: at end of stream, at a varint length prefix, or
 * at a length the caller gives. Nested messages are read through the nested type's
 * length-delimited reader. They are written through a pooled scratch stream so that their length
 * can go out before their bytes.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs{
	public class HaloData
	{
		public HaloData()
		{
			this.Clear();
		}
			
		public uint ID { get; set; }
		public uint IsHide { get; set; }
		public HaloDrawShape haloDrawShape { get; set; }
		public HaloFieldOutWardData HaloField { get; set; }
		
		/// <summary>
		/// Zeros the scalars and clears nested messages in place rather than setting them to null.
		/// A nested message that was present before Clear therefore still exists afterwards, and
		/// Serialize still emits it with zeroed fields.
		/// </summary>
		public void Clear()
		{
			ID = 0;
			IsHide = 0;
			if (haloDrawShape != null)
				haloDrawShape.Clear();
			if (HaloField != null)
				HaloField.Clear();
		}
		
		public static HaloData Deserialize(Stream stream)
		{
			var instance = new HaloData();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static HaloData DeserializeLengthDelimited(Stream stream)
		{
			HaloData instance = new HaloData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static HaloData DeserializeLength(Stream stream, int length)
		{
			HaloData instance = new HaloData();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Helper method to make using "using" easier
		/// </summary>
		public static HaloData Deserialize(byte[] buffer)
		{
			HaloData instance = new HaloData();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Helper method to make using "using" easier
		/// </summary>
		public static HaloData Deserialize(byte[] buffer, HaloData instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Assigns into the given instance without clearing it, so fields missing from the stream
		/// keep their old values, and a repeated tag overwrites the earlier value.
		/// </summary>
		public static HaloData Deserialize(Stream stream, HaloData instance)
		{
			while (true)
			{
				int t = stream.ReadByte();
				if (t == -1)
					break;
				switch (t)
				{
					// Tag bytes are (field << 3) | wire type. 8 and 16 are fields 1 and 2 as
					// varints; 26 and 34 are fields 3 and 4 as length-delimited blocks.
					case 8:
						instance.ID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.IsHide = ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
					 	// An existing nested object is merged into rather than replaced.
					 	if (instance.haloDrawShape == null)
							instance.haloDrawShape = HaloDrawShape.DeserializeLengthDelimited(stream);
						else
							HaloDrawShape.DeserializeLengthDelimited(stream, instance.haloDrawShape);
						continue;
					case 34:
					 	if (instance.HaloField == null)
							instance.HaloField = HaloFieldOutWardData.DeserializeLengthDelimited(stream);
						else
							HaloFieldOutWardData.DeserializeLengthDelimited(stream, instance.HaloField);
						continue;
					
					default:
						// Any other key, including multi-byte keys for field numbers above 15, is
						// decoded and its value skipped by wire type. Field number 0 is invalid in
						// the format, so it means the stream is corrupt or misaligned.
						Key key = ProtocolParser.ReadKey((byte)t, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static HaloData DeserializeLengthDelimited(Stream stream, HaloData instance)
		{
			// Turns the varint prefix into an absolute end position. For example, a prefix of 10
			// that leaves Position at 1 gives a limit of 11. Unlike Deserialize, running out of
			// data before the limit throws.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int t = stream.ReadByte();
				if (t == -1)
					throw new EndOfStreamException();
				switch (t)
				{
					case 8:
						instance.ID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.IsHide = ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
					 	if (instance.haloDrawShape == null)
							instance.haloDrawShape = HaloDrawShape.DeserializeLengthDelimited(stream);
						else
							HaloDrawShape.DeserializeLengthDelimited(stream, instance.haloDrawShape);
						continue;
					case 34:
					 	if (instance.HaloField == null)
							instance.HaloField = HaloFieldOutWardData.DeserializeLengthDelimited(stream);
						else
							HaloFieldOutWardData.DeserializeLengthDelimited(stream, instance.HaloField);
						continue;
					
					default:
						Key key = ProtocolParser.ReadKey((byte)t, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// Position ends past the limit when a value crossed the boundary that the prefix
			// declared.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static HaloData DeserializeLength(Stream stream, int length, HaloData instance)
		{
			// Same loop as the length-delimited reader, but the caller supplies the byte count.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int t = stream.ReadByte();
				if (t == -1)
					throw new EndOfStreamException();
				switch (t)
				{
					case 8:
						instance.ID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.IsHide = ProtocolParser.ReadUInt32(stream);
						continue;
					case 26:
					 	if (instance.haloDrawShape == null)
							instance.haloDrawShape = HaloDrawShape.DeserializeLengthDelimited(stream);
						else
							HaloDrawShape.DeserializeLengthDelimited(stream, instance.haloDrawShape);
						continue;
					case 34:
					 	if (instance.HaloField == null)
							instance.HaloField = HaloFieldOutWardData.DeserializeLengthDelimited(stream);
						else
							HaloFieldOutWardData.DeserializeLengthDelimited(stream, instance.HaloField);
						continue;
					
					default:
						Key key = ProtocolParser.ReadKey((byte)t, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// A ThreadStatic initializer runs only on the first thread, so other threads see null
		/// here, and Serialize creates the stack itself.
		/// </summary>
		[System.ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
		
		public static void Serialize(Stream stream, HaloData instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var stream2 = stack.Pop();
			// Scalars are written even when zero. For ID 5 and IsHide 0, the output begins 08 05
			// 10 00.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.ID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.IsHide);
		 
			if (instance.haloDrawShape != null)
			{
				// The nested body goes to the scratch stream first because its length must come
				// before it. A zeroed HaloDrawShape takes 6 bytes, so this emits 1A 06 and then
				// those bytes. SetLength(0) discards whatever the previous field left in the
				// stream.
				stream.WriteByte(26);
				stream2.SetLength(0);
				HaloDrawShape.Serialize(stream2, instance.haloDrawShape);
				uint length = (uint)stream2.Length;
				ProtocolParser.WriteUInt32(stream, length);
				stream2.WriteTo(stream);
			}
		 
			if (instance.HaloField != null)
			{
				stream.WriteByte(34);
				stream2.SetLength(0);
				HaloFieldOutWardData.Serialize(stream2, instance.HaloField);
				uint length = (uint)stream2.Length;
				ProtocolParser.WriteUInt32(stream, length);
				stream2.WriteTo(stream);
			}
			// Hands the scratch stream back so later calls on this thread can reuse it.
			stack.Push(stream2);
		}
		
		/// <summary>
		/// Helper method, create a byte array of the object
		/// </summary>
		public static byte[] SerializeToBytes(HaloData instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Helper method to use less code to do a common operation
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, HaloData instance)
		{
			// Serializes to a temporary array to learn the size, then writes the size as a varint
			// followed by the body. This is the layout DeserializeLengthDelimited reads.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	#region Extended
	
	#endregion
	
}
