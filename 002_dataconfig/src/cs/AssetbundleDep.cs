/*
 * Converts a protocol buffer message to and from byte streams: a bundle name string in field 1 and
 * a repeated list of integer dependencies in field 2. The three readers differ only in where they
 * stop: end of stream, a varint length prefix, or a caller-given length. AllAssetbundleInfo uses
 * the length-prefixed reader for each entry in its list. Reading overwrites bundleName but appends
 * to dep, so a reused instance needs Clear first.
 */
using System.Collections.Generic;

namespace cs
{
	public class AssetbundleDep 
	{
		public AssetbundleDep() 
		{
			dep = new List<int>();
			Clear();
		}
		
		public string bundleName {get;set;}
		
		public List<int> dep {get;set;}
		
		public void Clear() 
		{
			// Set to an empty string, not null, so a cleared instance still passes the
			// required-field check in Serialize.
			bundleName = "";
			if(dep != null) dep.Clear();
		}
		
		/// <summary>
		/// Per-thread buffer stack. The initializer covers only the first thread, so Serialize
		/// recreates the stack when it is null.
		/// </summary>
		[System.ThreadStatic]
		static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		
		public static AssetbundleDep Deserialize(System.IO.Stream stream)
		{
			AssetbundleDep instance = new AssetbundleDep();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static AssetbundleDep DeserializeLengthDelimited(System.IO.Stream stream)
		{
			AssetbundleDep instance = new AssetbundleDep();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static AssetbundleDep DeserializeLength(System.IO.Stream stream, int length)
		{
			AssetbundleDep instance = new AssetbundleDep();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Treats the whole buffer as one message with no length prefix.
		/// </summary>
		public static AssetbundleDep Deserialize(byte[] buffer)
		{
			AssetbundleDep instance = new AssetbundleDep();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static AssetbundleDep Deserialize(byte[] buffer, AssetbundleDep instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static AssetbundleDep Deserialize(System.IO.Stream stream, AssetbundleDep instance)
		{
            if(instance.dep == null)
                instance.dep = new List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
					
				switch (keyByte)
				{
					// If field 1 appears more than once, the last value wins.
					case 10:
					  instance.bundleName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					  continue;
					// 16 is field 2 with wire type 0. Each dependency is a separate varint with
					// its own key, not a packed block. The 64-bit value is cast to int, which
					// keeps only the low 32 bits.
					case 16:
					  instance.dep.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					  continue;
					default:
					  SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					  uint fieldId = key.Field;
					  if(fieldId == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					  SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					  continue;
				}
				
			}
			return instance;
		}
		
		public static AssetbundleDep DeserializeLengthDelimited(System.IO.Stream stream, AssetbundleDep instance)
		{
            if(instance.dep == null)
                instance.dep = new List<int>();
			// limit is the absolute end of this message. For example, a one-byte prefix of 6 read
			// at Position 10 leaves Position at 11, so limit is 17. The loop ends exactly there,
			// or throws if a field ran past it.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
					
				switch (keyByte)
				{
					case 10:
					  instance.bundleName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					  continue;
					case 16:
					  instance.dep.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					  continue;
					default:
					  SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					  uint fieldId = key.Field;
					  if(fieldId == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					  SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					  continue;
				}
				
			}
			return instance;
		}
		
		public static AssetbundleDep DeserializeLength(System.IO.Stream stream, int length, AssetbundleDep instance)
		{
            if(instance.dep == null)
                instance.dep = new List<int>();
			// The caller supplies the byte count. The stop rules are the same as in the
			// length-prefixed reader.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
					
				switch (keyByte)
				{
					case 10:
					  instance.bundleName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					  continue;
					case 16:
					  instance.dep.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					  continue;
					default:
					  SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					  uint fieldId = key.Field;
					  if(fieldId == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					  SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					  continue;
				}
				
			}
			return instance;
		}
		
		
		/// <summary>
		/// Writes bundleName as field 1, then one tag-16 varint per dependency in list order. A
		/// null bundleName throws before any byte reaches the stream.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, AssetbundleDep instance)
		{
			if(stack == null)
				stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var memoryStream = stack.Pop();
			//REQUIRED bundleName
			if(instance.bundleName == null)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("bundleName is required by the proto specification.");
			stream.WriteByte(0xa);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.bundleName));
			if(instance.dep != null)
			{
				foreach(var i in instance.dep)
				{
					stream.WriteByte(16);
					// Casting to ulong sign-extends negative values. For example, -1 becomes
					// 0xFFFFFFFFFFFFFFFF and takes ten varint bytes; the readers cast back to int
					// and recover -1.
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
			
			stack.Push(memoryStream);
		}
		
		/// <summary>
		/// Helper: Serialize to a byte array
		/// </summary>
		public static byte[] SerializeToBytes(AssetbundleDep instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, AssetbundleDep instance)
		{
			// Buffers the whole message so its byte count can be written as a varint ahead of it.
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
