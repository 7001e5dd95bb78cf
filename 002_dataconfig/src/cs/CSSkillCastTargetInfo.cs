/*
 * Reads and writes a skill target record, an actor id, an optional position and an integer
 * direction, in the protocol buffer wire format. Construction leaves TargetPos null, and Clear
 * resets an existing TargetPos in place rather than dropping it. The three stream deserializers
 * share one tag switch and differ only in where they stop, and Serialize uses a per-thread scratch
 * stream to prefix the nested position with its length.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using cs;

namespace cs
{
	public class CSSkillCastTargetInfo
	{
		public CSSkillCastTargetInfo()
		{
			Clear();
		}

		#region ActorID
		public ulong ActorID { get; set; }
		#endregion

		#region TargetPos
		public Triple TargetPos { get; set; }
		#endregion

		#region Direction
		public int Direction { get; set; }
		#endregion

		public void Clear()
		{
            this.ActorID = default(ulong);
			if (this.TargetPos != null)
				this.TargetPos.Clear();
			this.Direction = default(int);
		}

		public static CSSkillCastTargetInfo Deserialize(System.IO.Stream stream)
		{
			CSSkillCastTargetInfo instance = new CSSkillCastTargetInfo();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSSkillCastTargetInfo DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSSkillCastTargetInfo instance = new CSSkillCastTargetInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSSkillCastTargetInfo DeserializeLength(System.IO.Stream stream, int length)
		{
			CSSkillCastTargetInfo instance = new CSSkillCastTargetInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSSkillCastTargetInfo Deserialize(byte[] buffer)
		{
			CSSkillCastTargetInfo instance = new CSSkillCastTargetInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSSkillCastTargetInfo Deserialize(byte[] buffer, CSSkillCastTargetInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        /// <summary>
        /// Key bytes 8 and 24 are varint fields 1 and 3 and 18 is the length-delimited field 2;
        /// decoding stops at end of stream, and fields absent from the data keep the instance's
        /// current values.
        /// </summary>
        public static CSSkillCastTargetInfo Deserialize(Stream stream, CSSkillCastTargetInfo instance)
        {
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.ActorID = ProtocolParser.ReadUInt64(stream);
						continue;
					// Reuses an existing TargetPos object if there is one; otherwise a new one is
					// created from the stream.
					case 18:
						if (instance.TargetPos == null)
                        {
							instance.TargetPos = Triple.DeserializeLengthDelimited(stream);
                        }
						else
                        {
							Triple.DeserializeLengthDelimited(stream, instance.TargetPos);
                        }
						continue;
					case 24:
						// Read as a 64-bit varint and truncated to int, which restores negative
						// values written by Serialize's sign-extending cast: -1 is
						// 0xFFFFFFFFFFFFFFFF on the wire.
						instance.Direction = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// Unknown fields are skipped; a field number of 0 means the stream is misaligned
				// and throws.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		/// <summary>
		/// Stops exactly at the position after the varint length prefix plus that length;
		/// overrunning throws, and reaching end of stream before the limit throws
		/// EndOfStreamException. Needs a stream with Position.
		/// </summary>
		public static CSSkillCastTargetInfo DeserializeLengthDelimited(Stream stream, CSSkillCastTargetInfo instance)
        {
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.ActorID = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if (instance.TargetPos == null)
                        {
							instance.TargetPos = Triple.DeserializeLengthDelimited(stream);
                        }
						else
                        {
							Triple.DeserializeLengthDelimited(stream, instance.TargetPos);
                        }
						continue;
					case 24:
						instance.Direction = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		/// <summary>
		/// Same bounded loop, with the byte count given by the caller.
		/// </summary>
		public static CSSkillCastTargetInfo DeserializeLength(Stream stream, int length, CSSkillCastTargetInfo instance)
        {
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
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.ActorID = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if (instance.TargetPos == null)
                        {
							instance.TargetPos = Triple.DeserializeLengthDelimited(stream);
                        }
						else
                        {
							Triple.DeserializeLengthDelimited(stream, instance.TargetPos);
                        }
						continue;
					case 24:
						instance.Direction = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
								
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		/// <summary>
		/// Unlike the required positions in CSDoSkillNotify, TargetPos is written only when
		/// non-null, while ActorID and Direction are always written, even when zero.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CSSkillCastTargetInfo instance)
		{
            // Creates the stack on threads where the thread-static initializer did not run.
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var _stream_ = stack.Pop();
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt64(stream, instance.ActorID);
        
			if (instance.TargetPos != null)
			{	
				stream.WriteByte((byte)18);
				// Emptying the scratch stream before serializing lets its Length serve as the
				// varint prefix for the position bytes copied after it.
				_stream_.SetLength(0);
				Triple.Serialize(_stream_, instance.TargetPos);
				uint tmpTargetPosLength = (uint)_stream_.Length;
				ProtocolParser.WriteUInt32(stream, tmpTargetPosLength);
				_stream_.WriteTo(stream);
			}

            stream.WriteByte((byte)24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.Direction);
        
            stack.Push(_stream_);
        }

		public static byte[] SerializeToBytes(CSSkillCastTargetInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Builds the whole body first so its length can be written ahead of it.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSSkillCastTargetInfo instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		[System.ThreadStaticAttribute()]
		private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
	}
}
