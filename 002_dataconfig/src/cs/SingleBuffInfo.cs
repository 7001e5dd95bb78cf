/*
 * Holds a buff entry of four uint values and an optional caster ID, and converts it to and from
 * the protocol buffer wire format. Fields 1 to 4 are varints and field 5 is a nested MyUint64
 * message. The stream-only and buffer-only Deserialize overloads create an instance and forward to
 * a filling overload. The filling overloads read until end of stream, until a varint length prefix
 * is used up, or until a caller-given length is used up. Serialize writes all four scalars and
 * then the nested message, sized through a pooled per-thread scratch stream, and
 * SerializeLengthDelimited prefixes the result with its length.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class SingleBuffInfo
	{
		public SingleBuffInfo()
		{
			Clear();
		}
		public uint uiBuffID {
			get;
			set;
		}
		public uint uiLastTime {
			get;
			set;
		}
		public uint uiBuffLevel {
			get;
			set;
		}
		public uint uiBuffLayer {
			get;
			set;
		}
		public MyUint64 CasterID {
			get;
			set;
		}
		public void Clear()
		{
			uiBuffID = 0;
			uiLastTime = 0;
			uiBuffLevel = 0;
			uiBuffLayer = 0;
			// The caster object is reset in place rather than dropped, so a reused instance keeps
			// the same MyUint64 reference.
			if(CasterID != null)
			CasterID.Clear();
		}
		
		public static SingleBuffInfo Deserialize(System.IO.Stream stream)
		{
			var instance = new SingleBuffInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static SingleBuffInfo DeserializeLengthDelimited(System.IO.Stream stream)
		{
			SingleBuffInfo instance = new SingleBuffInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static SingleBuffInfo DeserializeLength(System.IO.Stream stream, int length)
		{
			SingleBuffInfo instance = new SingleBuffInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static SingleBuffInfo Deserialize(byte[] buffer)
		{
			var instance = new SingleBuffInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static SingleBuffInfo Deserialize(byte[] buffer, SingleBuffInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Nothing is cleared before reading, so a reused instance keeps any field the input does
		/// not contain. Reading stops only when the stream runs out.
		/// </summary>
		public static SingleBuffInfo Deserialize(System.IO.Stream stream, SingleBuffInfo instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// The first four keys are varint wire type 0 for fields 1 to 4 (8, 16, 24, 32). 42
				// is (5 << 3) | 2, a length-delimited field 5.
				switch (keyByte)
				{
					case 8:
					{
						instance.uiBuffID = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.uiLastTime = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 24:
					{
						instance.uiBuffLevel = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 32:
					{
						instance.uiBuffLayer = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 42:
					{
						// The first field 5 creates the caster from the stream. A repeated field
						// 5, or one read into a reused instance, is merged into the existing
						// object.
						if(instance.CasterID == null)
							instance.CasterID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.CasterID);
						continue;
					}
				}
				
				// For an unmatched byte, the full key is decoded and its value skipped by wire
				// type. A key whose field number is 0 throws.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
		
		public static SingleBuffInfo DeserializeLengthDelimited(System.IO.Stream stream, SingleBuffInfo instance)
		{
			// The limit is absolute. With a prefix of 0, the limit equals the current position,
			// the check below stops at once, and the instance is returned unchanged.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly on the limit ends the message. A field whose value ran past it
				// throws, because the overshoot can only be seen after reading.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// End of stream before the limit is reached is an error here, unlike in the
				// open-ended overload.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
					{
						instance.uiBuffID = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.uiLastTime = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 24:
					{
						instance.uiBuffLevel = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 32:
					{
						instance.uiBuffLayer = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 42:
					{
						if(instance.CasterID == null)
							instance.CasterID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.CasterID);
						continue;
					}
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
		
		public static SingleBuffInfo DeserializeLength(System.IO.Stream stream, int length, SingleBuffInfo instance)
		{
			// The caller supplies the body length. A negative length puts the limit behind the
			// current position, so the first check throws "Read past max limit".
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
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
					{
						instance.uiBuffID = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.uiLastTime = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 24:
					{
						instance.uiBuffLevel = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 32:
					{
						instance.uiBuffLayer = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 42:
					{
						if(instance.CasterID == null)
							instance.CasterID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.CasterID);
						continue;
					}
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
		
		
		/// <summary>
		/// Per-thread pool of scratch streams. Only the first thread to touch the class gets it
		/// from the initializer; others find null and Serialize creates one.
		/// </summary>
		[ThreadStatic]
		static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		
		public static void Serialize(System.IO.Stream stream, SingleBuffInfo instance)
		{
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			// Borrowed for field 5 and pushed back at the end of the method.
			var msField = stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.uiBuffID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.uiLastTime);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.uiBuffLevel);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, instance.uiBuffLayer);
			// A null caster omits field 5 entirely, so a fresh instance deserialized from this
			// output also has a null CasterID.
			if (instance.CasterID != null)
			{
				stream.WriteByte(42);
				// Clears bytes left in the pooled stream by an earlier use, so the measured length
				// covers only this caster.
				msField.SetLength(0);
				MyUint64.Serialize(msField, instance.CasterID);
				uint length = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, length);
				msField.WriteTo(stream);
			}
			stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(SingleBuffInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, SingleBuffInfo instance)
		{
			// The whole body is built first because its byte count must precede it as a varint.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
	}
	
}
