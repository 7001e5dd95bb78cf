/*
 * Carries a nested RoleID message, two unsigned integers and a string, and converts them to and
 * from the protocol buffer wire format. The reader factories create a fresh instance and hand it
 * to the overload that fills an existing one. All three parse loops share the same field switch
 * and differ only in where they stop. RoleID is always read and written through MyUint64's
 * length-delimited methods, and Serialize borrows a pooled per-thread MemoryStream to measure its
 * encoded size before writing it. When writing, RoleID and InteractionName are required, and a
 * null in either throws.
 */
using System;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSInviteDoubleInteractionNotify
	{
		public CSInviteDoubleInteractionNotify()
		{

			// Clear only resets an existing RoleID, so a new instance still has RoleID null and a
			// caller must assign it before Serialize; InteractionName starts as an empty string.
			Clear();
		}

		public MyUint64 RoleID { get; set; }

		public uint ActionID { get; set; }

		public string InteractionName { get; set; }

		public uint Type { get; set; }

		public void Clear()
		{
			// An existing RoleID object is reset in place rather than replaced, so any other
			// reference to that same object sees the cleared values.
			if (RoleID != null)
				RoleID.Clear();

			ActionID = 0;
			InteractionName = "";
			Type = 0;
		}
		public static CSInviteDoubleInteractionNotify Deserialize(Stream stream)
		{
			CSInviteDoubleInteractionNotify instance = new CSInviteDoubleInteractionNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSInviteDoubleInteractionNotify DeserializeLengthDelimited(Stream stream)
		{
			CSInviteDoubleInteractionNotify instance = new CSInviteDoubleInteractionNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSInviteDoubleInteractionNotify DeserializeLength(Stream stream, int length)
		{
			CSInviteDoubleInteractionNotify instance = new CSInviteDoubleInteractionNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSInviteDoubleInteractionNotify Deserialize(byte[] buffer)
		{
			CSInviteDoubleInteractionNotify instance = new CSInviteDoubleInteractionNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The passed instance is not cleared, so fields absent from the buffer keep their old
		/// values.
		/// </summary>
		public static CSInviteDoubleInteractionNotify Deserialize(byte[] buffer, CSInviteDoubleInteractionNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSInviteDoubleInteractionNotify Deserialize(Stream stream, CSInviteDoubleInteractionNotify instance)
		{
			while (true)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
					break;

				switch (_b)
				{
					// Tag 10 is field 1 with wire type 2, a length-prefixed nested message. An
					// existing RoleID is filled in place; otherwise a new one is built from the
					// prefixed bytes.
					case 10:
						{
							if (instance.RoleID == null)
								instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
							else
								MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
							continue;
						}
					case 16:
						{
							instance.ActionID = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					// Tag 26 is field 3, length-delimited, and is read as a string; tags 16 and 32
					// are fields 2 and 4 as varints.
					case 26:
						{
							instance.InteractionName = ProtocolParser.ReadString(stream);
							continue;
						}
					case 32:
						{
							instance.Type = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					default:
						{
							// Unrecognised tags are decoded as full keys and skipped. A field
							// number of 0 is never valid on the wire and aborts the parse.
							Key key = ProtocolParser.ReadKey((byte)_b, stream);
							uint field = key.Field;
							if (field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
						}

				}

			}

			return instance;
		}

		public static CSInviteDoubleInteractionNotify DeserializeLengthDelimited(Stream stream, CSInviteDoubleInteractionNotify instance)
		{
			// The prefix is a body length, and adding Position gives the absolute offset where
			// this message ends.
			long pos = (long)ProtocolParser.ReadUInt32(stream);
			pos += stream.Position;
			while (stream.Position < pos)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
					throw new EndOfStreamException();

				switch (_b)
				{
					case 10:
						{
							if (instance.RoleID == null)
								instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
							else
								MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
							continue;
						}
					case 16:
						{
							instance.ActionID = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					case 26:
						{
							instance.InteractionName = ProtocolParser.ReadString(stream);
							continue;
						}
					case 32:
						{
							instance.Type = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)_b, stream);
							uint field = key.Field;
							if (field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
						}

				}

			}
			// A Position past the end means the last field ran beyond the declared length, so the
			// message is rejected.
			if (stream.Position != pos)
			{
				throw new ProtocolBufferException("Read past max limit");
			}

			return instance;
		}

		public static CSInviteDoubleInteractionNotify DeserializeLength(Stream stream, int length, CSInviteDoubleInteractionNotify instance)
		{
			// Here the caller supplies the length and no prefix is read.
			long pos = (long)stream.Position + length;
			while (stream.Position < pos)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
					throw new EndOfStreamException();

				switch (_b)
				{
					case 10:
						{
							if (instance.RoleID == null)
								instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
							else
								MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
							continue;
						}
					case 16:
						{
							instance.ActionID = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					case 26:
						{
							instance.InteractionName = ProtocolParser.ReadString(stream);
							continue;
						}
					case 32:
						{
							instance.Type = ProtocolParser.ReadUInt32(stream);
							continue;
						}
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)_b, stream);
							uint field = key.Field;
							if (field == 0)
								throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
						}

				}

			}
			if (stream.Position != pos)
			{
				throw new ProtocolBufferException("Read past max limit");
			}

			return instance;
		}

		public static void Serialize(Stream stream, CSInviteDoubleInteractionNotify instance)
		{
			// A [ThreadStatic] initializer only runs for the first thread, so other threads see
			// null and create their own stack here.
			if (stack == null) stack = new ThreadUnsafeStack();
			var ms = stack.Pop();

			if (instance.RoleID == null)
				throw new ProtocolBufferException("RoleID is required by the proto specification.");
			stream.WriteByte(10);
			// The pooled stream may still hold bytes from an earlier use, so it is truncated
			// before RoleID is written into it. Its length then becomes the varint prefix, and
			// WriteTo copies the body after it.
			ms.SetLength(0);
			MyUint64.Serialize(ms, instance.RoleID);
			uint RoleID_ComputedLength = (uint)ms.Length;
			ProtocolParser.WriteUInt32(stream, RoleID_ComputedLength);
			ms.WriteTo(stream);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, (uint)instance.ActionID);
			// This check runs after RoleID and ActionID have been written, so a null
			// InteractionName throws with part of the message already in stream.
			if (instance.InteractionName == null)
				throw new ProtocolBufferException("InteractionName is required by the proto specification.");
			stream.WriteByte(26);
			// The string is encoded as UTF-8 and written as a length-delimited field, so the
			// length counts bytes rather than characters.
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.InteractionName));
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, (uint)instance.Type);

			stack.Push(ms);
		}

		public static byte[] SerializeToBytes(CSInviteDoubleInteractionNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CSInviteDoubleInteractionNotify instance)
		{
			// Serializing into a separate array first gives the length that must precede the body.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
	}

}
