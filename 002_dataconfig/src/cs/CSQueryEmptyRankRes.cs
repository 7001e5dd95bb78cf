/*
 * Reads and writes a protocol buffer message holding one repeated integer field, field 1 on the
 * wire, which is kept in RankType. Each deserializer first makes sure RankType exists, then reads
 * keys until its end condition: end of stream, a varint length prefix, or a length the caller
 * gives. It appends every field-1 varint to RankType and skips any other field. Serialize writes
 * one key byte plus one varint per list element, in list order. SerializeLengthDelimited
 * serializes to a byte array first so the length prefix can precede the body.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSQueryEmptyRankRes
	{	
		public CSQueryEmptyRankRes()
		{
			// The list is created before Clear so a new instance never has a null RankType. Clear
			// only empties the list.
			RankType = new List<int>();
			Clear();
		}
		public List<int> RankType { get; set; }
		public void Clear()
		{
			if(RankType!=null) RankType.Clear();
		}
		public static CSQueryEmptyRankRes Deserialize(System.IO.Stream stream)
		{
			CSQueryEmptyRankRes instance = new CSQueryEmptyRankRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSQueryEmptyRankRes DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSQueryEmptyRankRes instance = new CSQueryEmptyRankRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSQueryEmptyRankRes DeserializeLength(System.IO.Stream stream, int length)
		{
			CSQueryEmptyRankRes instance = new CSQueryEmptyRankRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSQueryEmptyRankRes Deserialize(byte[] buffer)
		{
			CSQueryEmptyRankRes instance = new CSQueryEmptyRankRes();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The given instance is not cleared, so ranks from this buffer are appended after any
		/// already in RankType.
		/// </summary>
		public static CSQueryEmptyRankRes Deserialize(byte[] buffer, CSQueryEmptyRankRes instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSQueryEmptyRankRes Deserialize(System.IO.Stream stream, CSQueryEmptyRankRes instance)
		{
			// An instance whose RankType was set to null gets a fresh list, so the Add calls below
			// cannot fail.
			if(instance.RankType==null)
				instance.RankType = new List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				switch (keyByte)
				{
					case -1:
						return instance;
					// Key byte 8 is field 1 with the varint wire type, (1 << 3) | 0. Each
					// occurrence appends, so duplicates stay in wire order. The value is read as
					// 64 bits and truncated to int, which undoes Serialize's cast of a negative
					// int: -1 is written as 18446744073709551615 and read back as -1. Only this
					// unpacked form is stored. A packed field 1 arrives as key byte 10 and goes to
					// the default branch, where it is skipped.
					case 8: instance.RankType.Add((int)ProtocolParser.ReadUInt64(stream)); break;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
						case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						default:
							ProtocolParser.SkipKey(stream, key);
							break;
						}
						continue;
					}
				}
			}
		}

		public static CSQueryEmptyRankRes DeserializeLengthDelimited(System.IO.Stream stream, CSQueryEmptyRankRes instance)
		{
			if(instance.RankType==null)
				instance.RankType = new List<int>();
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Only the ending differs from the unbounded Deserialize: end of stream before the
				// limit throws instead of returning.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8: instance.RankType.Add((int)ProtocolParser.ReadUInt64(stream)); break;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
							case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
					}
				}
			}
			// A field whose value ran past the limit leaves Position beyond it, and that is
			// rejected here.
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		public static CSQueryEmptyRankRes DeserializeLength(System.IO.Stream stream, int length, CSQueryEmptyRankRes instance)
		{
			if(instance.RankType==null)
				instance.RankType = new List<int>();
			// The caller supplies the length, measured from the current Position, instead of a
			// prefix being read.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8: instance.RankType.Add((int)ProtocolParser.ReadUInt64(stream)); break;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
						{
							case 0: throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
					}
				}
			}
			if(stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, CSQueryEmptyRankRes instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var msField = stack.Pop();
					// A null RankType writes nothing, just like an empty list, and both read back
					// as an empty list.
					if(instance.RankType!=null)
					{
						foreach(var i in instance.RankType)
						{
							// Each element gets its own key byte 8. An empty list writes no bytes
							// at all, so an empty response serializes to zero bytes.
							stream.WriteByte(8);
							ProtocolParser.WriteUInt64(stream, (ulong)i);
						}
					}

			stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CSQueryEmptyRankRes instance)
		{
			using(var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSQueryEmptyRankRes instance)
		{
			// The body is built as an array first so its length is known for the prefix. For
			// example, RankType [1, 2] gives the body 08 01 08 02 and a prefix byte 4.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		/// <summary>
		/// Each thread gets its own stack. The initializer covers only the first thread, so
		/// Serialize re-creates the stack when it is null.
		/// </summary>
		[System.ThreadStatic]
		private static MemoryStreamStack stack=new ThreadUnsafeStack();
	}
	
}
