//This file is auto-generated. Modify at your own risk.
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs
{
    /// <summary>
    /// 更新副本进度
    /// </summary>
    public class CSMultiLevelUpdateMarkReq
    {
        /// <summary>
        /// 原因 1:模拟经营更新
        /// </summary>
		public int Reason { get;  set; }
        /// <summary>
        /// 队长ID
        /// </summary>
		public MyUint64 OtherRoleID { get;  set; }
		
		public CSMultiLevelUpdateMarkReq()
		{
			Clear();
		}
		
		public void Clear()
		{
			Reason = 0;
            // An existing OtherRoleID is reset in place rather than set to null. Serialize will
            // therefore still write field 2 for it, carrying whatever the cleared object encodes.
            if(OtherRoleID != null)
            {
                OtherRoleID.Clear();
            }
		}
		
		public static CSMultiLevelUpdateMarkReq Deserialize(Stream stream)
		{
			CSMultiLevelUpdateMarkReq instance = new CSMultiLevelUpdateMarkReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSMultiLevelUpdateMarkReq DeserializeLengthDelimited(Stream stream)
		{
			CSMultiLevelUpdateMarkReq instance = new CSMultiLevelUpdateMarkReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSMultiLevelUpdateMarkReq DeserializeLength(Stream stream, int length)
		{
			CSMultiLevelUpdateMarkReq instance = new CSMultiLevelUpdateMarkReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSMultiLevelUpdateMarkReq Deserialize(byte[] buffer)
		{
			CSMultiLevelUpdateMarkReq instance = new CSMultiLevelUpdateMarkReq();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into the given instance without clearing it. Absent fields keep their values, and
		/// an existing OtherRoleID object is refilled rather than replaced.
		/// </summary>
		public static CSMultiLevelUpdateMarkReq Deserialize(byte[] buffer, CSMultiLevelUpdateMarkReq instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		

		/// <summary>
		/// Reads tags until the stream ends. Fields may arrive in any order, and a repeated tag
		/// overwrites the earlier value.
		/// </summary>
		public static CSMultiLevelUpdateMarkReq Deserialize(Stream stream, CSMultiLevelUpdateMarkReq instance)
 		{
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
				{
					break;
				}	
				switch (key)
				{
					
					
					
					// Unrecognized tags are decoded as keys and their values skipped, so unknown
					// fields do not stop parsing.
					default:
						
						Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
					    uint field = keyObj.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, keyObj);
						continue;
					// Tag 8 is field 1 as a varint. It is read as 64 bits and truncated to int, so
					// a negative Reason survives the round trip.
					case 8:
						instance.Reason = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				// Tag 18 is field 2 with length-delimited wire type, (2 << 3) | 2: a length prefix
				// then the nested bytes. A null OtherRoleID gets a new object, and an existing one
				// is filled in place.
				case 18:
						if(instance.OtherRoleID == null)
							instance.OtherRoleID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.OtherRoleID);
						continue;
				}
			}

		
			return instance;
		}
		

		public static CSMultiLevelUpdateMarkReq DeserializeLengthDelimited(Stream stream, CSMultiLevelUpdateMarkReq instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}


		public static CSMultiLevelUpdateMarkReq DeserializeLength(Stream stream, int length, CSMultiLevelUpdateMarkReq instance)
		{
			// The end position is fixed before the loop. The nested length-delimited read consumes
			// its own prefix and body, so the outer limit check still lines up.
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
				int key = stream.ReadByte();
				// Hitting end of stream before the limit means the data is shorter than its
				// declared length.
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					
					default:
						
						Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
					    uint field = keyObj.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, keyObj);
						continue;
						
					case 8:
						instance.Reason = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				// Same nested handling as the unbounded reader, bounded by the outer limit.
				case 18:
						if(instance.OtherRoleID == null)
							instance.OtherRoleID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.OtherRoleID);
						continue;
				}
			}

		
			return instance;
		}
		
        /// <summary>
        /// Each thread has its own stack of reusable buffers. Threads other than the first start
        /// with null.
        /// </summary>
        [ThreadStatic] static MemoryStreamStack stack = new ThreadUnsafeStack();

        public static void Serialize(Stream stream, CSMultiLevelUpdateMarkReq instance)
		{
            if (stack == null) stack = new ThreadUnsafeStack();
            // Takes a pooled MemoryStream to encode the nested message into; it goes back on the
            // stack at the end.
            var buffer = stack.Pop();
            // Reason is always written, even when 0.
            stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Reason);
            // When OtherRoleID is null, field 2 is left out entirely, and a fresh instance decodes
            // it back as null.
            if(instance.OtherRoleID != null)
            {
                stream.WriteByte((byte)18);
                // Truncating to zero discards whatever an earlier call left in the pooled buffer.
                buffer.SetLength(0);
                MyUint64.Serialize(buffer, instance.OtherRoleID);
                // The nested message must be measured before any of it is written, because the
                // length prefix precedes it on the wire.
                uint size = (uint)buffer.Length;
                ProtocolParser.WriteUInt32(stream, size);
                // WriteTo copies the buffer's entire contents regardless of its current Position.
                buffer.WriteTo(stream);
            }
            stack.Push(buffer);
		}
		
		public static byte[] SerializeToBytes(CSMultiLevelUpdateMarkReq instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CSMultiLevelUpdateMarkReq instance)
		{
			// The whole message is built into an array so its size can go in the prefix.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length); 
			stream.Write(buffer, 0, buffer.Length);
		}
		
    }
	
}
