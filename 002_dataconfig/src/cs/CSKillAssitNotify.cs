/*
 * Defines two protocol buffers messages. KillRoleData holds a string (field 1) and an unsigned id
 * (field 2). CSKillAssistTipsNotify holds four unsigned 32-bit fields plus two optional
 * KillRoleData sub-messages in fields 4 and 5. The outer readers pass each sub-message to
 * KillRoleData.DeserializeLengthDelimited, creating the object the first time and filling the
 * existing one after that. The outer writer serializes each present sub-message into a borrowed
 * per-thread MemoryStream to learn its size before copying it out. Each class keeps its own
 * thread-static stream stack, so the nested KillRoleData.Serialize call draws from a different
 * stack than the outer call.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	/// <summary>
	/// Sub-message stored in fields 4 and 5 of CSKillAssistTipsNotify. It can also be read or
	/// written on its own.
	/// </summary>
	public class KillRoleData
	{
		public KillRoleData()
		{
			this.Clear();
		}

		public string RoleName
		{
			get;
			set;
		}

		public uint IconID
		{
			get;
			set;
		}

		/// <summary>
		/// RoleName is reset to an empty string, not null, so a cleared instance still writes field
		/// 1 when serialized.
		/// </summary>
		public void Clear()
		{
			this.RoleName = "";
			this.IconID = 0U;
		}

#region Deserialize

		public static KillRoleData Deserialize(global::System.IO.Stream stream)
		{
			KillRoleData instance = new KillRoleData();
			Deserialize(stream, instance);
			return instance;
		}

		public static KillRoleData DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			KillRoleData instance = new KillRoleData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static KillRoleData DeserializeLength(global::System.IO.Stream stream, int length)
		{
			KillRoleData instance = new KillRoleData();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static KillRoleData Deserialize(byte[] buffer)
		{
			KillRoleData instance = new KillRoleData();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills an existing instance without clearing it, so fields missing from the buffer keep
		/// their old values.
		/// </summary>
		public static KillRoleData Deserialize(byte[] buffer, KillRoleData instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until the stream ends, so it suits a stream holding exactly one message. Copies
		/// nested in another message are read with DeserializeLengthDelimited instead.
		/// </summary>
		public static KillRoleData Deserialize(global::System.IO.Stream stream, KillRoleData instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 10 is field 1 with wire type 2, a length-prefixed UTF-8 string decoded
					// by ReadString. Key 16 is field 2 as a varint. Other keys fall through to the
					// generic path.
					case 10:
						instance.RoleName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.IconID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				// Multi-byte or unknown keys end up here. Field 0 cannot occur in valid input and
				// is rejected, and other fields are skipped by wire type.
				SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static KillRoleData DeserializeLengthDelimited(global::System.IO.Stream stream, KillRoleData instance)
		{
			// The varint byte count plus the current Position marks where this sub-message ends.
			// Stopping exactly there lets the enclosing message go on reading its own keys
			// afterwards.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.RoleName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.IconID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static KillRoleData DeserializeLength(global::System.IO.Stream stream, int length, KillRoleData instance)
		{
			// Same bounded loop, with the length supplied by the caller instead of read from the
			// stream.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}


				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.RoleName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.IconID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
#endregion
		
#region Serialize

		/// <summary>
		/// Writes RoleName only when it is non-null, and always writes IconID, even when it is 0.
		/// Example: RoleName "ab" and IconID 3 encode as 0A 02 61 62 10 03, six bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, KillRoleData instance)
		{
			// Creates the stack when this thread's copy is still null, because the ThreadStatic
			// initializer ran on one thread only.
			var msPreRoleName = (stack ?? (stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack())).Pop();
			if (instance.RoleName != null)
			{
				stream.WriteByte(10);
				// The length written is the UTF-8 byte count, not the character count, so a name
				// with non-ASCII characters takes more bytes than characters.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.RoleName));
			}
			
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.IconID);
			stack.Push(msPreRoleName);
		}

		public static byte[] SerializeToBytes(KillRoleData instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Prefixes the whole serialized KillRoleData with its length, the framing
		/// DeserializeLengthDelimited reads. The example above becomes 06 0A 02 61 62 10 03.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, KillRoleData instance)
		{
			byte[] protomsg = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protomsg.Length);
			stream.Write(protomsg, 0, protomsg.Length);
		}

		/// <summary>
		/// This class's own per-thread stream stack, separate from the outer message's stack. It is
		/// null on threads other than the one that ran the initializer.
		/// </summary>
		[ThreadStatic]
		private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
#endregion
		
	}
	
	/// <summary>
	/// Outer message: fields 1 to 3 and field 6 are unsigned varints, and fields 4 and 5 are
	/// optional KillRoleData sub-messages.
	/// </summary>
	public class CSKillAssistTipsNotify
	{
		public CSKillAssistTipsNotify()
		{
			this.Clear();
		}

		public uint ID
		{
			get;
			set;
		}

		public uint IsChop
		{
			get;
			set;
		}

		public uint Color
		{
			get;
			set;
		}

		public KillRoleData RoleKill {
			get;
			set;
		}

		public KillRoleData Rolekilled {
			get;
			set;
		}

		public uint KillBeastID
		{
			get;
			set;
		}

		/// <summary>
		/// Sub-messages are cleared in place instead of being set to null, so a later read into
		/// this instance reuses them. Sub-messages that were never set stay null.
		/// </summary>
		public void Clear()
		{
			this.ID = 0U;
			this.IsChop = 0U;
			this.Color = 0U;
			if(RoleKill != null)
				RoleKill.Clear();
			if(Rolekilled != null)
				Rolekilled.Clear();
			this.KillBeastID = 0U;
		}

#region Deserialize

		public static CSKillAssistTipsNotify Deserialize(global::System.IO.Stream stream)
		{
			CSKillAssistTipsNotify instance = new CSKillAssistTipsNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSKillAssistTipsNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CSKillAssistTipsNotify instance = new CSKillAssistTipsNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSKillAssistTipsNotify DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CSKillAssistTipsNotify instance = new CSKillAssistTipsNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSKillAssistTipsNotify Deserialize(byte[] buffer)
		{
			CSKillAssistTipsNotify instance = new CSKillAssistTipsNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads into an existing instance without clearing it. A sub-message already present is
		/// filled in place, so any of its fields that are not in the buffer keep their old values.
		/// </summary>
		public static CSKillAssistTipsNotify Deserialize(byte[] buffer, CSKillAssistTipsNotify instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSKillAssistTipsNotify Deserialize(global::System.IO.Stream stream, CSKillAssistTipsNotify instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.ID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream );
						continue;
					case 16:
						instance.IsChop = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream );
						continue;
					case 24:
						instance.Color = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream );
						continue;
					// Key 34 is field 4 with wire type 2. A missing RoleKill is created by the
					// allocating overload, and an existing one is filled in place. A second field
					// 4 in the same input therefore merges into the first instead of replacing it.
					case 34:
					{
						if (instance.RoleKill == null)
							instance.RoleKill = KillRoleData.DeserializeLengthDelimited(stream);
						else
							KillRoleData.DeserializeLengthDelimited(stream, instance.RoleKill);
					}
						continue;
					// Key 42 is field 5 and follows the same create-or-reuse rule for Rolekilled.
					case 42:
					{
						if (instance.Rolekilled == null)
							instance.Rolekilled = KillRoleData.DeserializeLengthDelimited(stream);
						else
							KillRoleData.DeserializeLengthDelimited(stream, instance.Rolekilled);
					}
						continue;
					// Key 48 is field 6 (6 << 3 | 0). Every key in this switch fits in one byte
					// because all field numbers are below 16.
					case 48:
						instance.KillBeastID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream );
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static CSKillAssistTipsNotify DeserializeLengthDelimited(global::System.IO.Stream stream, CSKillAssistTipsNotify instance)
		{
			// The sub-message length comes first. Position must land exactly on the offset where
			// the length was read plus that count, or the input is rejected.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.ID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream );
						continue;
					case 16:
						instance.IsChop = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream );
						continue;
					case 24:
						instance.Color = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream );
						continue;
					case 34:
					{
						if (instance.RoleKill == null)
							instance.RoleKill = KillRoleData.DeserializeLengthDelimited(stream);
						else
							KillRoleData.DeserializeLengthDelimited(stream, instance.RoleKill);
					}
						continue;
					case 42:
					{
						if (instance.Rolekilled == null)
							instance.Rolekilled = KillRoleData.DeserializeLengthDelimited(stream);
						else
							KillRoleData.DeserializeLengthDelimited(stream, instance.Rolekilled);
					}
						continue;
					case 48:
						instance.KillBeastID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream );
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CSKillAssistTipsNotify DeserializeLength(global::System.IO.Stream stream, int length, CSKillAssistTipsNotify instance)
		{
			// Same bounded loop with a caller-supplied length. The create-or-reuse rule for fields
			// 4 and 5 is the same.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}


				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.ID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream );
						continue;
					case 16:
						instance.IsChop = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream );
						continue;
					case 24:
						instance.Color = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream );
						continue;
					case 34:
					{
						if (instance.RoleKill == null)
							instance.RoleKill = KillRoleData.DeserializeLengthDelimited(stream);
						else
							KillRoleData.DeserializeLengthDelimited(stream, instance.RoleKill);
					}
						continue;
					case 42:
					{
						if (instance.Rolekilled == null)
							instance.Rolekilled = KillRoleData.DeserializeLengthDelimited(stream);
						else
							KillRoleData.DeserializeLengthDelimited(stream, instance.Rolekilled);
					}
						continue;
					case 48:
						instance.KillBeastID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream );
						continue;
				}
				
				SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
#endregion
		
#region Serialize

		/// <summary>
		/// Writes fields in number order: the three scalars and KillBeastID always, and the two
		/// sub-messages only when non-null. Example: ID 1, IsChop 0, Color 2, RoleKill with name
		/// "ab" and icon 3, Rolekilled null, and KillBeastID 0 give 08 01 10 00 18 02 22 06 0A 02
		/// 61 62 10 03 30 00.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CSKillAssistTipsNotify instance)
		{
			// One scratch MemoryStream serves both sub-messages. It comes from this class's
			// thread-static stack and is pushed back after the last write.
			var msPreRoleData = (stack ?? (stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack())).Pop();
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.ID);
			
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.IsChop);
			
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Color);
			
			if (instance.RoleKill != null)
			{
				stream.WriteByte(34);
				// Truncating first matters because the stream's Length becomes the size prefix.
				// For the example name and icon, that prefix is 6.
				msPreRoleData.SetLength(0);
				KillRoleData.Serialize(msPreRoleData, instance.RoleKill);
				uint sizeRoleKill = (uint)msPreRoleData.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeRoleKill);
				// The bytes are copied out before field 5 reuses the same stream, so the two
				// sub-messages never overwrite each other.
				msPreRoleData.WriteTo(stream);
			}
			if (instance.Rolekilled != null)
			{
				stream.WriteByte(42);
				// Reset again so that Rolekilled's size does not include RoleKill's bytes.
				msPreRoleData.SetLength(0);
				KillRoleData.Serialize(msPreRoleData, instance.Rolekilled);
				uint sizeRolekilled = (uint)msPreRoleData.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeRolekilled);
				msPreRoleData.WriteTo(stream);
			}
			
			stream.WriteByte(48);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.KillBeastID);
			stack.Push(msPreRoleData);
		}

		public static byte[] SerializeToBytes(CSKillAssistTipsNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes to a byte array first so the total length is known before it is written as
		/// the varint prefix.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CSKillAssistTipsNotify instance)
		{
			byte[] protomsg = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protomsg.Length);
			stream.Write(protomsg, 0, protomsg.Length);
		}

		/// <summary>
		/// Per-thread stream stack for the outer message. It is null on threads other than the one
		/// that ran the static initializer, hence the lazy creation in Serialize.
		/// </summary>
		[ThreadStatic]
		private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
#endregion
		
	}
	
}
