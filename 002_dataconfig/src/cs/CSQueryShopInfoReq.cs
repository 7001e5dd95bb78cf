/*
 * Holds a request with one shop id and converts it to and from the protocol buffer wire format.
 * The Deserialize overloads create or fill an instance by reading keys until the stream ends or a
 * byte limit is reached. The Serialize methods write the same single field back out. Keys for
 * unknown fields are skipped, so input carrying extra fields still parses.
 */
#pragma warning disable
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
	public class CSQueryShopInfoReq
	{
		public CSQueryShopInfoReq()
		{
			
			this.Clear();
		}
		#region Properties
		
		/// <summary>
		///  商店id
		/// </summary>
		public uint ShopID { get; set; }
		/// <summary>
		/// 清理
		/// </summary>
		public void Clear()
		{
			this.ShopID = default(uint);
		}
		#endregion
		public static CSQueryShopInfoReq Deserialize(Stream stream)
		{
			CSQueryShopInfoReq instance = new CSQueryShopInfoReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSQueryShopInfoReq DeserializeLengthDelimited(Stream stream)
		{
			CSQueryShopInfoReq instance = new CSQueryShopInfoReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSQueryShopInfoReq DeserializeLength(Stream stream, int length)
		{
			CSQueryShopInfoReq instance = new CSQueryShopInfoReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSQueryShopInfoReq Deserialize(byte[] buffer)
		{
			CSQueryShopInfoReq instance = new CSQueryShopInfoReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSQueryShopInfoReq Deserialize(byte[] buffer, CSQueryShopInfoReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the given instance without clearing it first, so if the input has no field 1 the
		/// instance keeps its earlier ShopID. Reading stops only when ReadByte returns -1, so the
		/// stream must hold this message and nothing after it.
		/// </summary>
		public static CSQueryShopInfoReq Deserialize(Stream stream, CSQueryShopInfoReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;


				// A protobuf key is the field number shifted left three bits, ORed with the wire
				// type, so 8 means field 1 as a varint (1<<3 | 0).
				if (keyByte == 8) {
					
					instance.ShopID = ProtocolParser.ReadUInt32(stream);
				}
				else
				{
					// ReadKey is given the byte already consumed so it can finish decoding a
					// longer key. Field 0 is never valid. Any other field is skipped according to
					// its wire type.
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey(stream, key);
				}
			}

			return instance;
		}

		public static CSQueryShopInfoReq DeserializeLengthDelimited(Stream stream, CSQueryShopInfoReq instance)
		{

			// The prefix counts the bytes after itself, so it becomes an absolute end position.
			// For example, a prefix of 3 read at offset 0 leaves Position at 1, which gives an end
			// of 4.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();


				if (keyByte == 8) {
					
					instance.ShopID = ProtocolParser.ReadUInt32(stream);
					continue;
				}
				else
				{
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			// A value that runs past the end leaves Position beyond it, and that case is reported
			// as an error.
			if (stream.Position != length)
				throw new ProtocolBufferException("Read past max limit");

			return instance;
		}

		public static CSQueryShopInfoReq DeserializeLength(Stream stream, int length, CSQueryShopInfoReq instance)
		{

			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();


				if (keyByte == 8) {
					
					instance.ShopID = ProtocolParser.ReadUInt32(stream);
					continue;
				}
				else
				{
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");

			return instance;
		}
		
		public static void Serialize(Stream stream, CSQueryShopInfoReq instance)
		{
			// Because the field is [ThreadStatic], its initializer runs on only one thread, and
			// every other thread sees null here until it creates its own.
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var msField = stack.Pop();
			
			// ShopID is written even when it is 0, so the output is never empty. ShopID 300 gives
			// the bytes 08 AC 02.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.ShopID);

			stack.Push(msField);
		}
		[ThreadStatic] static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();


		public static byte[] SerializeToBytes(CSQueryShopInfoReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CSQueryShopInfoReq instance)
		{
			// The body is built first because its varint length must come before it. ShopID 5
			// gives the body 08 05, which is written as 02 08 05.
			byte[] buffer = CSQueryShopInfoReq.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
#pragma warning restore
