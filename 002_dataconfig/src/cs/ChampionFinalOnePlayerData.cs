/*
 * Holds one player's entry for a championship final and converts it to and from the Protocol
 * Buffers wire format through the SilentOrbit.ProtocolBuffers parser. Every Deserialize overload
 * ends in one of two loops: one reads until the stream ends, the other stops at a length limit.
 * Both fill an existing instance field by field and leave untouched any field the input does not
 * carry. Serialize writes every field with fixed key bytes and skips Name only when it is null.
 * SerializeLengthDelimited prefixes that output with a varint length so DeserializeLengthDelimited
 * can read it back from a shared stream, as the round data does for each nested player.
 */
using System;
namespace cs
{
	public class ChampionFinalOnePlayerData
	{
		/// <summary>
		/// The constructor runs Clear, so a new instance starts with Name as an empty string rather
		/// than null. Serialize will therefore emit field 2 even for an instance nobody has filled
		/// in.
		/// </summary>
		public ChampionFinalOnePlayerData()
		{
			Clear();
		}
		/// <summary>
		/// These back the properties below, and the properties add no checks, so any value can be
		/// set, including a null Name.
		/// </summary>
		private ulong _RoleID;
		private string _Name;
		private uint _Grade;
		private uint _Fighting;
		private uint _IconID;
		private uint _PosID;
		private bool _IsGuess;
		private uint _GuessNum;
		private uint _GuessFinalNum;
		private uint _IsAI;
		private uint _RobotType;
		private uint _RoleClass;
		private uint _VipLevel;
		private uint _TitleID;
		private uint _WorldID;
		private uint _BodyID;
		private uint _GuessPlayerNum;
		
		
		public ulong RoleID {
			get { return _RoleID; }
			set { _RoleID = value; }
		}
		public string Name {
			get { return _Name; }
			set { _Name = value; }
		}
		public uint Grade {
			get { return _Grade; }
			set { _Grade = value; }
		}
		public uint Fighting {
			get { return _Fighting; }
			set { _Fighting = value; }
		}
		public uint IconID {
			get { return _IconID; }
			set { _IconID = value; }
		}
		public uint PosID {
			get { return _PosID; }
			set { _PosID = value; }
		}
		public bool IsGuess {
			get { return _IsGuess; }
			set { _IsGuess = value; }
		}
		public uint GuessNum {
			get { return _GuessNum; }
			set { _GuessNum = value; }
		}
		public uint GuessFinalNum {
			get { return _GuessFinalNum; }
			set { _GuessFinalNum = value; }
		}
		public uint IsAI {
			get { return _IsAI; }
			set { _IsAI = value; }
		}
		public uint RobotType {
			get { return _RobotType; }
			set { _RobotType = value; }
		}
		public uint RoleClass {
			get { return _RoleClass; }
			set { _RoleClass = value; }
		}
		public uint VipLevel {
			get { return _VipLevel; }
			set { _VipLevel = value; }
		}
		public uint TitleID {
			get { return _TitleID; }
			set { _TitleID = value; }
		}
		public uint WorldID {
			get { return _WorldID; }
			set { _WorldID = value; }
		}
		public uint BodyID {
			get { return _BodyID; }
			set { _BodyID = value; }
		}
		public uint GuessPlayerNum {
			get { return _GuessPlayerNum; }
			set { _GuessPlayerNum = value; }
		}
		/// <summary>
		/// Resets every number and flag to zero or false and Name to an empty string. The round
		/// data's pool relies on this before reuse, because the Deserialize methods only overwrite
		/// fields present in the input.
		/// </summary>
		public void Clear()
		{
			this.RoleID = 0UL;
			this.Name = "";
			this.Grade = 0;
			this.Fighting = 0;
			this.IconID = 0;
			this.PosID = 0;
			this.IsGuess = false;
			this.GuessNum = 0;
			this.GuessFinalNum = 0;
			this.IsAI = 0;
			this.RobotType = 0;
			this.RoleClass = 0;
			this.VipLevel = 0;
			this.TitleID = 0;
			this.WorldID = 0;
			this.BodyID = 0;
			this.GuessPlayerNum = 0;
		}
		
		/// <summary>
		/// Each of these overloads makes a fresh instance and passes it to the matching
		/// instance-filling method, so the result starts from the cleared defaults.
		/// </summary>
		public static ChampionFinalOnePlayerData Deserialize(System.IO.Stream stream)
		{
			ChampionFinalOnePlayerData instance = new ChampionFinalOnePlayerData();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ChampionFinalOnePlayerData DeserializeLengthDelimited(System.IO.Stream stream)
		{
			ChampionFinalOnePlayerData instance = new ChampionFinalOnePlayerData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static ChampionFinalOnePlayerData DeserializeLength(System.IO.Stream stream, int length)
		{
			ChampionFinalOnePlayerData instance = new ChampionFinalOnePlayerData();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The buffer is wrapped in a MemoryStream that is disposed after parsing, and the
		/// read-to-end loop treats the whole buffer as one message.
		/// </summary>
		public static ChampionFinalOnePlayerData Deserialize(byte[] buffer)
		{
			ChampionFinalOnePlayerData instance = new ChampionFinalOnePlayerData();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static ChampionFinalOnePlayerData Deserialize(byte[] buffer, ChampionFinalOnePlayerData instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads keys until ReadByte returns -1, so the stream must hold exactly one message with
		/// nothing after it, and an empty stream returns the instance unchanged. Values are
		/// assigned as they arrive, so if a key repeats, the last value read wins.
		/// </summary>
		public static ChampionFinalOnePlayerData Deserialize(System.IO.Stream stream, ChampionFinalOnePlayerData instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// A protobuf key is the field number shifted left three bits plus the wire type.
				// So 8 is field 1 as a varint, 18 is field 2 length-delimited (the UTF-8 name) and
				// 120 is field 15 as a varint. Fields 1 to 15 fit in one key byte and are matched
				// here directly.
				switch (keyByte)
				{
					case 8:
						instance.RoleID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.Grade = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Fighting = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.IconID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.PosID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
						instance.IsGuess = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 64:
						instance.GuessNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 72:
						instance.GuessFinalNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 80:
						instance.IsAI = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 88:
						instance.RobotType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 96:
						instance.RoleClass = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 104:
						instance.VipLevel = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 112:
						instance.TitleID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 120:
						instance.WorldID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				// A byte not matched above starts a key longer than one byte or an unknown field,
				// and ReadKey decodes the full varint key from the byte already read. Fields 16
				// and 17 always arrive here, because 16 << 3 = 128 needs two varint bytes.
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					// Field number 0 is never valid in protobuf, so it is treated as a corrupt
					// stream rather than skipped.
					case 0: throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					case 16:
						if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
							continue;
						instance.BodyID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 17:
						if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
							continue;
						instance.GuessPlayerNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				// Any other field number has its payload skipped according to its wire type, so
				// fields this class does not know are ignored.
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// Reads the message's byte count as a varint prefix, then parses exactly that many bytes.
		/// This pairs with SerializeLengthDelimited and is how a round reads each nested player.
		/// </summary>
		public static ChampionFinalOnePlayerData DeserializeLengthDelimited(System.IO.Stream stream, ChampionFinalOnePlayerData instance)
		{
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static ChampionFinalOnePlayerData DeserializeLength(System.IO.Stream stream, int length, ChampionFinalOnePlayerData instance)
		{
			// The end point is computed from the current Position, so the stream must support
			// Position. For example, at position 10 with length 40 the loop stops at 50.
			long limit = stream.Position + length;
			while (true)
			{
				// Landing exactly on the limit ends the message. Landing past it means a field's
				// payload crossed the boundary, and that is reported as an error rather than
				// consuming bytes of whatever follows.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				// Unlike the read-to-end loop, reaching the end of the stream here is an error,
				// because the length prefix promised more bytes.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.RoleID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.Name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.Grade = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.Fighting = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.IconID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.PosID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
						instance.IsGuess = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 64:
						instance.GuessNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 72:
						instance.GuessFinalNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 80:
						instance.IsAI = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 88:
						instance.RobotType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 96:
						instance.RoleClass = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 104:
						instance.VipLevel = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 112:
						instance.TitleID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 120:
						instance.WorldID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0: throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					case 16:
						if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
							continue;
						instance.BodyID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 17:
						if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
							continue;
						instance.GuessPlayerNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				}
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// A ThreadStatic initializer runs only on the thread that runs the static constructor.
		/// Every other thread sees null until Serialize creates a stack for it.
		/// </summary>
		[ThreadStatic]
		private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		
		/// <summary>
		/// Writes each key byte followed by its value, in field order 1 to 17. Zeros and false are
		/// written too, so default values do not shrink the output.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, ChampionFinalOnePlayerData instance)
		{
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			System.IO.MemoryStream MMStream = stack.Pop();
			
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RoleID);
			// A null Name omits field 2 entirely, and a reader filling an existing instance then
			// keeps its old Name. An empty string still writes key 18 followed by a zero length.
			if (instance.Name != null)
			{
				stream.WriteByte(18);
				// Name is UTF-8 encoded and written as a length-prefixed byte run, which is the
				// form ReadString expects on the read side.
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Name));
			}
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Grade);
			stream.WriteByte(32);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Fighting);
			stream.WriteByte(40);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.IconID);
			stream.WriteByte(48);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.PosID);
			stream.WriteByte(56);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsGuess);
			stream.WriteByte(64);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.GuessNum);
			stream.WriteByte(72);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.GuessFinalNum);
			stream.WriteByte(80);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.IsAI);
			stream.WriteByte(88);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.RobotType);
			stream.WriteByte(96);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.RoleClass);
			stream.WriteByte(104);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.VipLevel);
			stream.WriteByte(112);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.TitleID);
			stream.WriteByte(120);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.WorldID);
			// Fields 16 and 17 need two-byte varint keys: 16 << 3 = 128 is written as 0x80 0x01
			// (128, 1), and 17 << 3 = 136 as 0x88 0x01 (136, 1), both with the varint wire type.
			stream.WriteByte(128);
			stream.WriteByte(1);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.BodyID);
			stream.WriteByte(136);
			stream.WriteByte(1);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.GuessPlayerNum);
			stack.Push(MMStream);
		}
		
		/// <summary>
		/// Serializes into a temporary MemoryStream and returns a copy of its contents with no
		/// length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(ChampionFinalOnePlayerData instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes to a byte array first because the varint length has to come before the body.
		/// For a 40-byte body this writes the single byte 40, then the 40 bytes.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, ChampionFinalOnePlayerData instance)
		{
			var data = ChampionFinalOnePlayerData.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
