/*
 * Holds one message with an actor id, an anger flag, a list of skill ids and an optional Triple
 * position, and converts it to and from the protocol buffer wire format. Every decode overload
 * ends in one of two loops: Deserialize(stream, instance) reads to end of stream, while
 * DeserializeLength stops after a given byte count. The other overloads only create the instance
 * or a MemoryStream and delegate. Encoding writes the nested Triple into a per-thread scratch
 * stream first, so its length can be written before its bytes.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSAiPlayerDoSkillNotify{
		/// <summary>
		/// SkillID is created before Clear, so a new instance starts with an empty, non-null list;
		/// DirPos stays null until a field 4 is read or it is assigned.
		/// </summary>
		public CSAiPlayerDoSkillNotify()
		{
			SkillID = new List<uint>();
			this.Clear();
		}

		private ulong _ActorID;
		public ulong ActorID
		{
			get { return _ActorID; }
			set
			{
				_ActorID = value;
			}
		}

		private uint _AngerFlag;
		public uint AngerFlag
		{
			get { return _AngerFlag; }
			set
			{
				_AngerFlag = value;
			}
		}

		private List<uint> _SkillID;
		public List<uint> SkillID
		{
			get { return _SkillID; }
			set
			{
				_SkillID = value;
			}
		}

		private Triple _DirPos;
		public Triple DirPos
		{
			get { return _DirPos; }
			set
			{
				_DirPos = value;
			}
		}

		/// <summary>
		/// Resets in place rather than replacing objects: SkillID keeps its list and DirPos keeps
		/// its Triple, and only their contents are cleared.
		/// </summary>
		public void Clear()
		{
			ActorID = 0uL;
			AngerFlag = 0u;
			if (SkillID != null) {
				SkillID.Clear();
			}
			if (DirPos != null) {
				DirPos.Clear();
			}
		}

		public static CSAiPlayerDoSkillNotify Deserialize(System.IO.Stream stream)
		{
			var instance = new CSAiPlayerDoSkillNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSAiPlayerDoSkillNotify DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSAiPlayerDoSkillNotify instance = new CSAiPlayerDoSkillNotify();
			CSAiPlayerDoSkillNotify.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSAiPlayerDoSkillNotify DeserializeLength(System.IO.Stream stream, int length)
		{
			CSAiPlayerDoSkillNotify instance = new CSAiPlayerDoSkillNotify();
			CSAiPlayerDoSkillNotify.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSAiPlayerDoSkillNotify Deserialize(byte[] buffer)
		{
			CSAiPlayerDoSkillNotify instance = new CSAiPlayerDoSkillNotify();
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSAiPlayerDoSkillNotify Deserialize(byte[] buffer, CSAiPlayerDoSkillNotify instance)
		{
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into the given instance without clearing it first, so each field 3 appends to
		/// whatever SkillID already holds and an existing DirPos is filled in place. Reading stops
		/// only at end of stream, so the stream must hold this message and nothing after it.
		/// </summary>
		public static CSAiPlayerDoSkillNotify Deserialize(System.IO.Stream stream, CSAiPlayerDoSkillNotify instance)
		{
			if(instance.SkillID == null)
				instance.SkillID = new List<uint>();
			while(true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				// Each case byte is a whole key, the field number shifted left three bits plus the
				// wire type: 8 is field 1 varint, 16 field 2 varint, 24 field 3 varint, and 34 is
				// field 4 with wire type 2 (4 << 3 | 2), a length-prefixed Triple.
				switch (b)
				{
					case 8:		
						instance.ActorID = ProtocolParser.ReadUInt64(stream);
						break;
					case 16:		
						instance.AngerFlag = ProtocolParser.ReadUInt32(stream);
						break;
					case 24:		
						instance.SkillID.Add(ProtocolParser.ReadUInt32(stream));
						break;
					case 34:
						if(instance.DirPos == null)
							instance.DirPos = Triple.DeserializeLengthDelimited(stream);
						else
							Triple.DeserializeLengthDelimited(stream, instance.DirPos);
						break;
					// Any other byte begins the key of an unknown field, which may span several
					// varint bytes; ReadKey completes it and SkipKey consumes its value. Field
					// number 0 is not valid in the format and is rejected.
					default:
						var key = ProtocolParser.ReadKey((byte)b, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}

		public static CSAiPlayerDoSkillNotify DeserializeLengthDelimited(System.IO.Stream stream, CSAiPlayerDoSkillNotify instance)
		{
			if(instance.SkillID == null)
				instance.SkillID = new List<uint>();
			// The prefix is a varint count of the body bytes that follow, not counting the prefix
			// itself.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return CSAiPlayerDoSkillNotify.DeserializeLength(stream, (int)length, instance);
		}

		public static CSAiPlayerDoSkillNotify DeserializeLength(System.IO.Stream stream, int length, CSAiPlayerDoSkillNotify instance)
		{
			if(instance.SkillID == null)
				instance.SkillID = new List<uint>();
			// Needs a stream whose Position can be read. Example: Position 10 and length 5 give
			// limit 15; the loop must land exactly on 15, and a field that runs to 16 throws.
			long limit = stream.Position + length;
			while (true) {
				if (stream.Position >= limit){
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int b = stream.ReadByte ();
				// Unlike the open-ended loop, running out of bytes before the limit is an error
				// here.
				if (b == -1)
					throw new System.IO.EndOfStreamException ();
				switch (b) {
				case 8:		
					instance.ActorID = ProtocolParser.ReadUInt64 (stream);
					break;
				case 16:		
					instance.AngerFlag = ProtocolParser.ReadUInt32 (stream);
					break;
				case 24:		
					instance.SkillID.Add (ProtocolParser.ReadUInt32 (stream));
					break;
				case 34:
					if (instance.DirPos == null)
						instance.DirPos = Triple.DeserializeLengthDelimited (stream);
					else
						Triple.DeserializeLengthDelimited (stream, instance.DirPos);
					break;
				default:
					var key = ProtocolParser.ReadKey ((byte)b, stream);
					uint field = key.Field;
					if (field == 0)
						throw new ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey (stream, key);
					break;
				}
			}
			return instance;
		}
		
		/// <summary>
		/// ActorID and AngerFlag are written even when zero, so every encoding starts with keys 8
		/// and 16.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CSAiPlayerDoSkillNotify instance)
		{
			// A ThreadStatic initializer runs only for the first thread that touches the class, so
			// other threads see null here and create their own stack.
			if (stack == null)
				stack = new ThreadUnsafeStack();
			var msByteSize = stack.Pop ();

			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.ActorID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.AngerFlag);
			if (instance.SkillID != null) {
				foreach (uint i in instance.SkillID) {
					stream.WriteByte(24);
					ProtocolParser.WriteUInt32(stream, i);
				}
			}
			if(instance.DirPos != null)
			{
				stream.WriteByte(34);
				// The scratch stream is emptied and Triple is written into it first, because the
				// length prefix has to be known before the body is copied out.
				msByteSize.SetLength(0);
				Triple.Serialize(msByteSize, instance.DirPos);
				uint buffSize = (uint)msByteSize.Length;
				ProtocolParser.WriteUInt32(stream, buffSize);
				msByteSize.WriteTo(stream);
			}

			stack.Push (msByteSize);
		}
		
		public static byte[] SerializeToBytes(CSAiPlayerDoSkillNotify instance)
		{
			using (var ms = new System.IO.MemoryStream()) {
				Serialize (ms, instance);
				return ms.ToArray ();
			}
		}
		
		/// <summary>
		/// Encodes to a byte array first so the total length is known, then writes that length as a
		/// varint followed by the bytes, the form DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSAiPlayerDoSkillNotify instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		/// <summary>
		/// Per-thread stack of scratch MemoryStreams used by Serialize to measure nested messages.
		/// </summary>
		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
	}
}
