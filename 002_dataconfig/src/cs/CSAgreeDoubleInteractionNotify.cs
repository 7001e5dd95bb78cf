using MyUint64 = cs.MyUint64;

namespace cs
{  
	/// <summary>
	/// Notice that the invited player agreed. Wire fields are InvitedRoleID = 1 (nested message),
	/// ActionID = 2 and Type = 3. The refuse notice numbers ActionID and Type differently, so keys
	/// cannot be copied between the two.
	/// </summary>
	public class CSAgreeDoubleInteractionNotify
	{
		public CSAgreeDoubleInteractionNotify()
		{
			this.Clear();
		}
		
		/// <summary>
		/// 被邀请人ID
		/// </summary>
		public MyUint64 InvitedRoleID { get; set; }
		
		/// <summary>
		/// 互动ID
		/// </summary>
		public uint ActionID { get; set; }
		
		/// <summary>
		/// 互动类型
		/// </summary>
		public uint Type { get; set; }
		
		/// <summary>
		/// InvitedRoleID is cleared in place rather than replaced, so a held reference stays valid.
		/// A new instance leaves it null, and Serialize throws until one is assigned.
		/// </summary>
		public void Clear()
		{
		    if(this.InvitedRoleID != null)
		        this.InvitedRoleID.Clear();
		    this.ActionID = (uint)0;
		    this.Type = (uint)0;
		}
		
		public static CSAgreeDoubleInteractionNotify Deserialize(global::System.IO.Stream stream)
		{
			var instance = new CSAgreeDoubleInteractionNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSAgreeDoubleInteractionNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CSAgreeDoubleInteractionNotify instance = new CSAgreeDoubleInteractionNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
	    public static CSAgreeDoubleInteractionNotify DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CSAgreeDoubleInteractionNotify instance = new CSAgreeDoubleInteractionNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSAgreeDoubleInteractionNotify Deserialize(byte[] buffer)
		{
			var instance = new CSAgreeDoubleInteractionNotify();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSAgreeDoubleInteractionNotify Deserialize(byte[] buffer, CSAgreeDoubleInteractionNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		public static CSAgreeDoubleInteractionNotify Deserialize(global::System.IO.Stream stream, CSAgreeDoubleInteractionNotify instance)
		{
	        while (true)
	        {
	            int keyByte = stream.ReadByte();
	            if (keyByte == -1)
	                break;
				
				// Only these exact single-byte keys are matched. The same field sent with another
				// wire type falls to default and is skipped.
				switch (keyByte){
					case 10:
						// Merges into an existing InvitedRoleID instead of allocating, so a reused
						// instance keeps the same object.
						if(instance.InvitedRoleID == null)
							instance.InvitedRoleID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.InvitedRoleID);
						break;
					case 16:
						instance.ActionID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						break;
					case 24:
						instance.Type = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						break;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}
	
        public static CSAgreeDoubleInteractionNotify DeserializeLengthDelimited(global::System.IO.Stream stream, CSAgreeDoubleInteractionNotify instance)
        {
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
	        return DeserializeLength(stream, (int)length, instance);
		}
	
        public static CSAgreeDoubleInteractionNotify DeserializeLength(global::System.IO.Stream stream, int length, CSAgreeDoubleInteractionNotify instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte){
					case 10:
						if(instance.InvitedRoleID == null)
							instance.InvitedRoleID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.InvitedRoleID);
						break;
					case 16:
						instance.ActionID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						break;
					case 24:
						instance.Type = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						break;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}
		
		[global::System.ThreadStatic]
		private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		
		public static void Serialize(global::System.IO.Stream stream, CSAgreeDoubleInteractionNotify instance)
		{
			// m is a pooled scratch stream used to measure the nested message before its length is
			// written. It is pushed back at the end for the next call.
			if(stack == null)
				stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var m = stack.Pop();
		
			// This check runs before any byte reaches the stream, so a missing ID leaves the
			// stream untouched.
			if(instance.InvitedRoleID == null)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("InvitedRoleID is required by the proto specification.");
			stream.WriteByte(10);
			// Drops bytes left from an earlier use of the pooled stream.
			m.SetLength(0);
				MyUint64.Serialize(m, instance.InvitedRoleID);
				uint mMsgLen = (uint)m.Length;
				// GetBuffer returns the whole backing array, which can be longer than the data, so
				// only mMsgLen bytes are copied. A 3-byte MyUint64 gives 0A 03 followed by those
				// bytes.
				var mArrayMsg = m.GetBuffer();
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, mMsgLen);
				stream.Write(mArrayMsg, 0, (int) mMsgLen);
		
			// ActionID and Type are always written, even when 0.
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ActionID);
		
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Type);
		
			stack.Push(m);
		}
		
		public static byte[] SerializeToBytes(CSAgreeDoubleInteractionNotify instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSAgreeDoubleInteractionNotify instance)
		{
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
    }
	
}
