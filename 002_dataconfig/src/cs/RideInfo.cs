/*
 * Holds a ride record and converts it to and from the protocol buffer wire format. Field 1 is a
 * uint varint, field 2 an int varint, and field 3 a nested MyUint64 message. The overloads that
 * take only a stream or a buffer create a fresh instance and pass it to the overload that fills an
 * existing one. The three filling loops differ only in where they stop: at end of stream, after a
 * length prefix they read first, or after a length the caller gives. Serialize writes fields in
 * number order, sizing the nested message in a per-thread scratch stream.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class RideInfo
	{
		public RideInfo()
		{
			// Clear runs while DoubleRideRoleID is still null, so a new instance has zeros and no
			// nested object.
			Clear();
		}
		public uint RideID {
			get;
			set;
		}
		public int ActionType {
			get;
			set;
		}
		public MyUint64 DoubleRideRoleID {
			get;
			set;
		}
		public void Clear()
		{
			RideID = 0;
			ActionType = 0;
			if(DoubleRideRoleID != null)
			DoubleRideRoleID.Clear();
		}
		
		public static RideInfo Deserialize(System.IO.Stream stream)
		{
			var instance = new RideInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static RideInfo DeserializeLengthDelimited(System.IO.Stream stream)
		{
			RideInfo instance = new RideInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static RideInfo DeserializeLength(System.IO.Stream stream, int length)
		{
			RideInfo instance = new RideInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static RideInfo Deserialize(byte[] buffer)
		{
			var instance = new RideInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static RideInfo Deserialize(byte[] buffer, RideInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte reports end of stream, so the message must fill the rest of the
		/// stream. Nothing is cleared first, so fields missing from the input keep the values the
		/// instance already had.
		/// </summary>
		public static RideInfo Deserialize(System.IO.Stream stream, RideInfo instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Each case is a whole one-byte key, (field << 3) | wire type: 8 is field 1
				// varint, 16 is field 2 varint, 26 is field 3 length-delimited. Any other byte
				// falls through to the generic path below, including keys of fields above 15,
				// which need two bytes.
				switch (keyByte)
				{
					case 8:
					{
						instance.RideID = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						// Matches Serialize, which widens the int to 64 bits. -1 goes out as
						// 0xFFFFFFFFFFFFFFFF (ten varint bytes), and this cast back to int gives
						// -1 again.
						instance.ActionType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 26:
					{
						if(instance.DoubleRideRoleID == null)
							instance.DoubleRideRoleID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.DoubleRideRoleID);
						continue;
					}
				}
				
				// ReadKey decodes the full varint key starting from the byte already read. Field
				// number 0 is never valid; any other unmatched field is skipped according to its
				// wire type.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
		
		public static RideInfo DeserializeLengthDelimited(System.IO.Stream stream, RideInfo instance)
		{
			// The prefix is the body length, and adding the position after it gives the absolute
			// end. If the prefix reads 5 and the position is then 10, the limit is 15. The stream
			// must support Position.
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
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
					{
						instance.RideID = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.ActionType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 26:
					{
						if(instance.DoubleRideRoleID == null)
							instance.DoubleRideRoleID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.DoubleRideRoleID);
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
		
		public static RideInfo DeserializeLength(System.IO.Stream stream, int length, RideInfo instance)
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
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
					{
						instance.RideID = ProtocolParser.ReadUInt32(stream);
						continue;
					}
					case 16:
					{
						instance.ActionType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 26:
					{
						if(instance.DoubleRideRoleID == null)
							instance.DoubleRideRoleID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.DoubleRideRoleID);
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
		/// ThreadStatic initializers run only on the first thread to touch the class, so on other
		/// threads this field starts out null and Serialize creates it on demand.
		/// </summary>
		[ThreadStatic]
		static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		
		public static void Serialize(System.IO.Stream stream, RideInfo instance)
		{
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			// The nested message is written here first so its byte length is known before the
			// length prefix.
			var msField = stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.RideID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ActionType);
			if (instance.DoubleRideRoleID != null)
			{
				stream.WriteByte(26);
				msField.SetLength(0);
				MyUint64.Serialize(msField, instance.DoubleRideRoleID);
				uint length = (uint)msField.Length;
				ProtocolParser.WriteUInt32(stream, length);
				msField.WriteTo(stream);
			}
			stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(RideInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, RideInfo instance)
		{
			// Serializing to an array first yields the length for the varint prefix, the layout
			// DeserializeLengthDelimited reads back.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
	}
	
}
