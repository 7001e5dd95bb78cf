/*
 * Decodes and encodes a protocol-buffer response made of a return code, a repeated list of
 * unsigned level numbers, and one more unsigned level number. It uses hand-written loops over
 * SilentOrbit's ProtocolParser. Each deserializer switches on the raw key byte for the three known
 * fields and skips any other key after rejecting field 0. The deserializers differ only in
 * stopping at end of stream, at a varint length prefix, or after a given byte count. Serialize
 * writes every field every time, with one tag-and-value pair per list element.
 */
#pragma warning disable CS0162 // Unreachable code

using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSXLJDEnterRes
	{
		public int RetCode { get; set; }
		public List<uint> PassList { get; set; }
		public uint NotPassLevel { get; set; }

		public CSXLJDEnterRes()
		{
			// The list is created before Clear, so Clear's null check finds it and a new object
			// starts with an empty list.
			PassList = new List<uint>();
			Clear();
		}

		public void Clear()
		{
			RetCode = 0;
			if(PassList != null)
			  PassList.Clear();
			NotPassLevel = 0;
		}

		/// <summary>
		/// Per-thread stack whose inline initializer only runs once. Threads other than the first
		/// see null until Serialize creates one.
		/// </summary>
		[System.ThreadStatic]
		static MemoryStreamStack stack = new ThreadUnsafeStack();

		public static CSXLJDEnterRes Deserialize(Stream stream)
		{
			CSXLJDEnterRes instance = new CSXLJDEnterRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSXLJDEnterRes DeserializeLengthDelimited(Stream stream)
		{
			CSXLJDEnterRes instance = new CSXLJDEnterRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSXLJDEnterRes DeserializeLength(Stream stream, int length)
		{
			CSXLJDEnterRes instance = new CSXLJDEnterRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSXLJDEnterRes Deserialize(byte[] buffer)
		{
			CSXLJDEnterRes instance = new CSXLJDEnterRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSXLJDEnterRes Deserialize(byte[] buffer, CSXLJDEnterRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSXLJDEnterRes Deserialize(Stream stream, CSXLJDEnterRes instance)
		{
			// The list is restored if a caller set it to null. Decoded values are appended to any
			// already present, so Clear empties an instance before it is reused for another
			// message.
			if (instance.PassList == null)
				instance.PassList = new List<uint>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}

				// Keys 8, 16 and 24 are fields 1, 2 and 3, all varints. PassList takes one element
				// per key 16. A field-2 entry sent length-delimited would carry key 18 and fall
				// through to the skip below.
				switch (keyByte)
				{
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.PassList.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 24:
						// ReadUInt32 is used here, matching the uint property, with no cast
						// needed.
						instance.NotPassLevel = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CSXLJDEnterRes DeserializeLengthDelimited(Stream stream, CSXLJDEnterRes instance)
		{
			if (instance.PassList == null)
				instance.PassList = new List<uint>();
			// The prefix is read before Position, so limit marks the end of exactly this message.
			// Stopping anywhere but exactly on limit throws.
			long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
			while (true)
			{
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.PassList.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 24:
						instance.NotPassLevel = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CSXLJDEnterRes DeserializeLength(Stream stream, int length, CSXLJDEnterRes instance)
		{
			if (instance.PassList == null)
				instance.PassList = new List<uint>();
			// The caller supplies the byte count, and the loop must land exactly on limit or it
			// throws.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.PassList.Add(ProtocolParser.ReadUInt32(stream));
						continue;
					case 24:
						instance.NotPassLevel = ProtocolParser.ReadUInt32(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static void Serialize(Stream stream, CSXLJDEnterRes instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var msField = stack.Pop();
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
			// Each list element is written unpacked. For example, PassList [3, 200] with RetCode
			// and NotPassLevel both 0 gives 08 00 10 03 10 C8 01 18 00, where C8 01 is the
			// two-byte varint for 200.
			if (instance.PassList != null)
			{
				foreach (var passListItem in instance.PassList)
				{
					stream.WriteByte(16);
					ProtocolParser.WriteUInt32(stream, passListItem);
				}
			}
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.NotPassLevel);
			stack.Push(msField);
		}

		public static byte[] SerializeToBytes(CSXLJDEnterRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CSXLJDEnterRes instance)
		{
			// The whole message is built as a byte array first so the varint length prefix can be
			// written before the body.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

	}

}
