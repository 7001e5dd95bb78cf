using MyUint64 = cs.MyUint64;

namespace cs
{  
	/// <summary>
	/// Notice that the invited player refused. Wire fields are InvitedRoleID = 1, InteractionName =
	/// 2 (string), ActionID = 3 and Type = 4. The last two differ from the agree notice, so keys
	/// cannot be copied between the two.
	/// </summary>
	public class CSRefuseDoubleInteractionNotify
	{
		public CSRefuseDoubleInteractionNotify()
		{
			this.Clear();
		}
		
		/// <summary>
		/// 被邀请人ID
		/// </summary>
		public MyUint64 InvitedRoleID { get; set; }
		
		/// <summary>
		/// 互动名字
		/// </summary>
		public string InteractionName { get; set; }
		
		/// <summary>
		/// 互动ID
		/// </summary>
		public uint ActionID { get; set; }
		
		/// <summary>
		/// 互动类型
		/// </summary>
		public uint Type { get; set; }
		
		public void Clear()
		{
		    if(this.InvitedRoleID != null)
		        this.InvitedRoleID.Clear();
		    // InteractionName is set to an empty string rather than null, so a cleared instance
		    // passes the required-field check in Serialize.
		    this.InteractionName = "";
		    this.ActionID = (uint)0;
		    this.Type = (uint)0;
		}
		
		public static CSRefuseDoubleInteractionNotify Deserialize(global::System.IO.Stream stream)
		{
			var instance = new CSRefuseDoubleInteractionNotify();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSRefuseDoubleInteractionNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CSRefuseDoubleInteractionNotify instance = new CSRefuseDoubleInteractionNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
	    public static CSRefuseDoubleInteractionNotify DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CSRefuseDoubleInteractionNotify instance = new CSRefuseDoubleInteractionNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSRefuseDoubleInteractionNotify Deserialize(byte[] buffer)
		{
			var instance = new CSRefuseDoubleInteractionNotify();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSRefuseDoubleInteractionNotify Deserialize(byte[] buffer, CSRefuseDoubleInteractionNotify instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		public static CSRefuseDoubleInteractionNotify Deserialize(global::System.IO.Stream stream, CSRefuseDoubleInteractionNotify instance)
		{
	        while (true)
	        {
	            int keyByte = stream.ReadByte();
	            if (keyByte == -1)
	                break;
				
				switch (keyByte){
					case 10:
						// Merges into an existing InvitedRoleID instead of allocating, so a reused
						// instance keeps the same object.
						if(instance.InvitedRoleID == null)
							instance.InvitedRoleID = MyUint64.DeserializeLengthDelimited(stream);
						else
							MyUint64.DeserializeLengthDelimited(stream, instance.InvitedRoleID);
						break;
					// Key 18 is field 2, length-delimited. The text is decoded as UTF-8 from the
					// given byte count.
					case 18:
						instance.InteractionName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						break;
					case 24:
						instance.ActionID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						break;
					case 32:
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
	
        public static CSRefuseDoubleInteractionNotify DeserializeLengthDelimited(global::System.IO.Stream stream, CSRefuseDoubleInteractionNotify instance)
        {
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
	        return DeserializeLength(stream, (int)length, instance);
		}
	
        public static CSRefuseDoubleInteractionNotify DeserializeLength(global::System.IO.Stream stream, int length, CSRefuseDoubleInteractionNotify instance)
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
					case 18:
						instance.InteractionName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						break;
					case 24:
						instance.ActionID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						break;
					case 32:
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
		
		public static void Serialize(global::System.IO.Stream stream, CSRefuseDoubleInteractionNotify instance)
		{
			// m is a pooled scratch stream used to measure the nested ID before its length is
			// written. It is pushed back at the end.
			if (stack == null) stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var m = stack.Pop();
		
			if(instance.InvitedRoleID == null)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("InvitedRoleID is required by the proto specification.");
			stream.WriteByte(10);
			// Drops bytes left from an earlier use of the pooled stream.
			m.SetLength(0);
				MyUint64.Serialize(m, instance.InvitedRoleID);
				uint mMsgLen = (uint)m.Length;
				// GetBuffer can return more bytes than were written, so only mMsgLen bytes are
				// copied to the output.
				var mArrayMsg = m.GetBuffer();
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, mMsgLen);
				stream.Write(mArrayMsg, 0, (int) mMsgLen);
		
			if(instance.InteractionName == null)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("InteractionName is required by the proto specification.");
			stream.WriteByte(18);
			// The prefix is the UTF-8 byte count, not the character count. "abc" gives 12 03 61 62
			// 63, while each non-ASCII character adds two to four bytes.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.InteractionName));
		
			// ActionID and Type are always written, even when 0. Fields go out in ascending field
			// number.
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ActionID);
		
			stream.WriteByte(32);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Type);
		
			stack.Push(m);
		}
		
		public static byte[] SerializeToBytes(CSRefuseDoubleInteractionNotify instance)
		{
			using(var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSRefuseDoubleInteractionNotify instance)
		{
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
    }
	
}
