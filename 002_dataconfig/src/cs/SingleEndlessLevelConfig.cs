/*
 * Holds one endless-level configuration: a wave number, a wave interval and a remaining time in
 * seconds, a list of MonsterInfo entries and a list of extra strings. It reads and writes this
 * record in the protocol buffers wire format through SilentOrbit's ProtocolParser. Each instance
 * keeps its own pool of MonsterInfo objects. The constructor fills the pool with 50,
 * deserialization takes one for each monster record, and Clear hands the list's entries back, so a
 * reused instance allocates no new entries for up to that many monsters. The overloads that fill
 * an existing instance append to its lists, so a caller reusing an instance calls Clear first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;
using System.Xml.Serialization;

namespace cs
{
	public class SingleEndlessLevelConfig
	{
		[ThreadStatic]
		private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

        //怪物信息，缓存列表
        public List<MonsterInfo> MonsterInfoListCacheList = new List<MonsterInfo>(50);
  
        
        /// <summary>
        /// The lists exist before the pool is filled and Clear runs, so here Clear only zeroes the
        /// three counters and finds empty lists; a new instance starts with 50 pooled MonsterInfo
        /// objects.
        /// </summary>
        public SingleEndlessLevelConfig () 
		{
            MonsterInfoList = new List<SingleEndlessLevelConfig.MonsterInfo>();
            MonsterAttrAdditionInfo = new List<string>();

            InitAllCacheList();
            Clear();
		}

        /// <summary>
        /// 层数
        /// </summary>
        public uint WaveNum { get; set; }

        /// <summary>
        /// 一波的时间间隔，单位：S
        /// </summary>
        public uint WaveTimeInS { get; set; }

        /// <summary>
        /// 当前波的剩余时间，单位：S   
        /// </summary>
        public uint RemainderTimeInS { get; set; }

        /// <summary>
        /// 怪物信息
        /// </summary>
        public List<MonsterInfo> MonsterInfoList { get; set; }
        /// <summary>
        /// 怪物额外信息
        /// </summary>
        public List<string> MonsterAttrAdditionInfo { get; set; }

        /// <summary>
        /// 清空
        /// </summary>
        public void Clear()
        {
            this.WaveNum = 0;
            this.WaveTimeInS = 0;
            this.RemainderTimeInS = 0;

            // Each entry is zeroed and handed back to the pool before the list is emptied. For
            // example, reading 3 monsters leaves 47 pooled, and Clear brings the pool back to 50;
            // reading 60 takes all 50 plus 10 newly allocated ones, and Clear leaves 60 pooled.
            if (null != this.MonsterInfoList)
            {
                for (int index = 0; index < MonsterInfoList.Count; index++)
                {
                    MonsterInfoList[index].Clear();
                    ReturnMonsterInfoListElement(MonsterInfoList[index]);
                }
                MonsterInfoList.Clear();
            }
            if (null != this.MonsterAttrAdditionInfo)
            {
                MonsterAttrAdditionInfo.Clear();
            }
        }

        /// <summary>
        /// Discards whatever the pool held and refills it with exactly 50 new MonsterInfo objects;
        /// entries still in MonsterInfoList are untouched and join the pool on a later Clear.
        /// </summary>
        public void InitAllCacheList()
        {
            MonsterInfoListCacheList.Clear();

            for(int i = 0; i < 50; ++i)
            {
                MonsterInfoListCacheList.Add(new MonsterInfo());
            }
        }


        /// <summary>
        /// 获取空闲的怪物数据
        /// </summary>
        public MonsterInfo GetFreeMonsterInfoListElement()
        {
            MonsterInfo element = null;
            // Takes the first pooled entry and removes it so it cannot be handed out twice; when
            // the pool is empty a new MonsterInfo is allocated, so the caller always gets an
            // object with MonsterID 0.
            if(MonsterInfoListCacheList.Count > 0)
            {
                element = MonsterInfoListCacheList[0];
                MonsterInfoListCacheList.RemoveAt(0);
            }
            else
            {
                element = new MonsterInfo();
            }

            return element;
        }

        /// <summary>
        /// The search by reference keeps an object from being pooled twice, which would let
        /// GetFreeMonsterInfoListElement place one instance in two list slots; an entry already
        /// pooled is left alone, otherwise it is cleared and appended to the end.
        /// </summary>
        public void ReturnMonsterInfoListElement(MonsterInfo element)
        {
            bool bFind = false;
            for(int i = 0; i < MonsterInfoListCacheList.Count; ++i)
            {
                if(MonsterInfoListCacheList[i] == element)
                {
                    bFind = true;
                    break;
                }
            }

            if(!bFind)
            {
                element.Clear();
                MonsterInfoListCacheList.Add(element);
            }
        }
        #region Instance

		/// <summary>
		/// Each of these readers creates a fresh instance with its own 50-entry pool and fills it
		/// through the matching instance overload: Deserialize(Stream) reads to end of stream,
		/// DeserializeLengthDelimited first reads a varint byte count, and DeserializeLength takes
		/// that count from the caller.
		/// </summary>
		public static SingleEndlessLevelConfig Deserialize(Stream stream)
		{
			SingleEndlessLevelConfig instance= new SingleEndlessLevelConfig();
			Deserialize(stream, instance);
			return instance;
		}

		public static SingleEndlessLevelConfig DeserializeLengthDelimited(Stream stream)
		{
			SingleEndlessLevelConfig instance= new SingleEndlessLevelConfig();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static SingleEndlessLevelConfig DeserializeLength(Stream stream, int length)
		{
			SingleEndlessLevelConfig instance= new SingleEndlessLevelConfig();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the array in a MemoryStream so the whole buffer is read as one message.
		/// </summary>
		public static SingleEndlessLevelConfig Deserialize(byte[] buffer)
		{
			SingleEndlessLevelConfig instance= new SingleEndlessLevelConfig();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance instead of a new one; its existing list contents stay and the
		/// decoded records are appended after them.
		/// </summary>
		public static SingleEndlessLevelConfig Deserialize(byte[] buffer, SingleEndlessLevelConfig instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads key/value pairs until the stream reports end of data, so the stream must hold only
		/// this one message. A repeated scalar tag keeps its last value, each list record is
		/// appended, and a list that a caller set to null is recreated first.
		/// </summary>
		public static SingleEndlessLevelConfig Deserialize(Stream stream, SingleEndlessLevelConfig instance)
		{
            if (instance.MonsterInfoList == null)
                instance.MonsterInfoList = new List<SingleEndlessLevelConfig.MonsterInfo>();
            if (instance.MonsterAttrAdditionInfo == null)
                instance.MonsterAttrAdditionInfo = new List<string>();
			while(true)
			{
				int  keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Each key byte is a protobuf tag, field number times 8 plus wire type: 16, 24 and
				// 32 are fields 2, 3 and 4 as varints, and 42 and 50 are fields 5 and 6 with wire
				// type 2. Matching on a single byte works because all these tags are below 128.
				switch (keyByte)
				{
					
					case 16:
						instance.WaveNum = ProtocolParser.ReadUInt32(stream);
						continue;

					case 24:
						instance.WaveTimeInS = ProtocolParser.ReadUInt32(stream);
						continue;

					case 32:
						instance.RemainderTimeInS = ProtocolParser.ReadUInt32(stream);
						continue;

					case 42:
                        // The record is decoded into a pooled entry, and
                        // MonsterInfo.DeserializeLengthDelimited reads the record's own varint
                        // length prefix before the filled entry is appended.
                        MonsterInfo MonsterInfoElement = instance.GetFreeMonsterInfoListElement();
						instance.MonsterInfoList.Add(SingleEndlessLevelConfig.MonsterInfo.DeserializeLengthDelimited(stream, MonsterInfoElement));
						continue;

					case 50:
						instance.MonsterAttrAdditionInfo.Add(ProtocolParser.ReadString(stream));
						continue;

                }

				// Any other byte starts a key this class does not keep: ReadKey decodes it and
				// SkipKey discards its value by wire type, so unknown fields pass through. Field
				// number 0 is not a legal tag, so it is treated as a stream that is out of step.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
		
			return instance;
		}

		public static SingleEndlessLevelConfig DeserializeLengthDelimited(Stream stream, SingleEndlessLevelConfig instance)
		{
            if (instance.MonsterInfoList == null)
                instance.MonsterInfoList = new List<SingleEndlessLevelConfig.MonsterInfo>();
            if (instance.MonsterAttrAdditionInfo == null)
                instance.MonsterAttrAdditionInfo = new List<string>();
			// The varint prefix gives the message size, and reading stops at Position + length; a
			// prefix of 7 that ends at position 1 gives a limit of 8. The stream has to report
			// Position.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Data that ends before the limit means the prefix promised more bytes than exist,
				// so this throws instead of stopping quietly as the unbounded reader does.
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					
					case 16:
						instance.WaveNum = ProtocolParser.ReadUInt32(stream);
						continue;

					case 24:
						instance.WaveTimeInS = ProtocolParser.ReadUInt32(stream);
						continue;

					case 32:
						instance.RemainderTimeInS = ProtocolParser.ReadUInt32(stream);
						continue;

					case 42:
                        MonsterInfo MonsterInfoElement = instance.GetFreeMonsterInfoListElement();
						instance.MonsterInfoList.Add(SingleEndlessLevelConfig.MonsterInfo.DeserializeLengthDelimited(stream, MonsterInfoElement));
						continue;

					case 50:
						instance.MonsterAttrAdditionInfo.Add(ProtocolParser.ReadString(stream));
						continue;

                }

				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
		
			// A value that ran across the limit leaves Position beyond it, and the message is
			// rejected rather than accepted with bytes taken from whatever follows.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Works like DeserializeLengthDelimited, except that the byte count comes from the caller
		/// instead of from a prefix in the stream.
		/// </summary>
		public static SingleEndlessLevelConfig DeserializeLength(Stream stream, int length, SingleEndlessLevelConfig instance)
		{
            if (instance.MonsterInfoList == null)
                instance.MonsterInfoList = new List<SingleEndlessLevelConfig.MonsterInfo>();
            if (instance.MonsterAttrAdditionInfo == null)
                instance.MonsterAttrAdditionInfo = new List<string>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					
					case 16:
						instance.WaveNum = ProtocolParser.ReadUInt32(stream);
						continue;

					case 24:
						instance.WaveTimeInS = ProtocolParser.ReadUInt32(stream);
						continue;

					case 32:
						instance.RemainderTimeInS = ProtocolParser.ReadUInt32(stream);
						continue;

					case 42:
                        MonsterInfo MonsterInfoElement = instance.GetFreeMonsterInfoListElement();
						instance.MonsterInfoList.Add(SingleEndlessLevelConfig.MonsterInfo.DeserializeLengthDelimited(stream, MonsterInfoElement));
						continue;

					case 50:
						instance.MonsterAttrAdditionInfo.Add(ProtocolParser.ReadString(stream));
						continue;

                }

				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
		
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Writes the three scalar fields on every call, even when they are zero, then one tagged
		/// record for each monster and each extra string, and skips a null list. A nested record's
		/// length must come before its bytes, so each MonsterInfo is first written into a scratch
		/// MemoryStream, measured, and then copied out. The scratch stream is reset before each
		/// item and returned to the stack at the end.
		/// </summary>
		public static void Serialize(Stream stream, SingleEndlessLevelConfig instance)
		{
			// [ThreadStatic] runs the field initializer only for the first thread, so on any other
			// thread the stack starts out null and is created here.
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var ms = stack.Pop();
			
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, (uint)instance.WaveNum);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, (uint)instance.WaveTimeInS);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt32(stream, (uint)instance.RemainderTimeInS);
            if (instance.MonsterInfoList != null)
            {
                foreach(var item in instance.MonsterInfoList)
                {
                    stream.WriteByte(42);
                    ms.SetLength(0);
                    SingleEndlessLevelConfig.MonsterInfo.Serialize(ms, item);
                    uint itemLength = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, itemLength);
   				    ms.WriteTo(stream);
                }
            }
            if (instance.MonsterAttrAdditionInfo != null)
            {
                foreach(var item in instance.MonsterAttrAdditionInfo)
                {
                    stream.WriteByte(50);
			        // Each string is encoded as UTF-8 and written with WriteBytes, the counterpart
			        // of ReadString on the read side.
			        ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(item));
                }
            }
			stack.Push(ms);
		}

		/// <summary>
		/// Helper: Serialize to byte array
		/// </summary>
		public static byte[] SerializeToBytes(SingleEndlessLevelConfig instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Helper: Serialize with a varint length prefix
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, SingleEndlessLevelConfig instance)
		{
			// Serializes to a temporary array first, because the length prefix has to be known
			// before the body can be written.
			byte[] data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion

		/// <summary>
		/// A nested message holding one monster id, with the same set of read and write methods as
		/// the outer class; its instances are the objects pooled by SingleEndlessLevelConfig.
		/// </summary>
		public class MonsterInfo
		{
			[ThreadStatic]
			private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

			
			public MonsterInfo()
			{
                Clear();
			}
			
			public uint MonsterID { get; set; }

			
			/// <summary>
			/// Setting MonsterID back to 0 is what makes a returned pooled entry equal to a newly
			/// built one.
			/// </summary>
			public void Clear()
			{
				
				this.MonsterID = 0;
			}
			#region Instance

			public static MonsterInfo Deserialize(Stream stream)
			{
				MonsterInfo instance= new MonsterInfo();
				Deserialize(stream, instance);
				return instance;
			}

			public static MonsterInfo DeserializeLengthDelimited(Stream stream)
			{
				MonsterInfo instance= new MonsterInfo();
				DeserializeLengthDelimited(stream, instance);
				return instance;
			}

			public static MonsterInfo DeserializeLength(Stream stream, int length)
			{
				MonsterInfo instance= new MonsterInfo();
				DeserializeLength(stream, length, instance);
				return instance;
			}

			public static MonsterInfo Deserialize(byte[] buffer)
			{
				MonsterInfo instance= new MonsterInfo();
				using (var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}

			public static MonsterInfo Deserialize(byte[] buffer, MonsterInfo instance)
			{
				using (var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}

			/// <summary>
			/// Reads until end of stream. Tag 8 is field 1 as a varint, and any other key is
			/// decoded and skipped.
			/// </summary>
			public static MonsterInfo Deserialize(Stream stream, MonsterInfo instance)
			{
				while(true)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						break;
					switch(keyByte)
					{
						
						case 8:
							instance.MonsterID = ProtocolParser.ReadUInt32(stream);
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
			/// This is the reader the outer class uses for each monster record. It stops at the
			/// prefixed limit, so the outer loop picks up right after this record.
			/// </summary>
			public static MonsterInfo DeserializeLengthDelimited(Stream stream, MonsterInfo instance)
			{
				long length = ProtocolParser.ReadUInt32(stream);
				long limit = stream.Position + length;
				while (stream.Position < limit)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new EndOfStreamException();
					switch (keyByte)
					{
						
						case 8:
							instance.MonsterID = ProtocolParser.ReadUInt32(stream);
							continue;
						
					}
					
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey(stream, key);
				}
				
				if (stream.Position != limit)
					throw new ProtocolBufferException("Read past max limit");
				return instance;
			}

			public static MonsterInfo DeserializeLength(Stream stream, int length, MonsterInfo instance)
			{
				long limit = stream.Position + length;
				while (stream.Position < limit)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new EndOfStreamException();
					switch (keyByte)
					{
						
						case 8:
							instance.MonsterID = ProtocolParser.ReadUInt32(stream);
							continue;
						
					}
					
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey(stream, key);
				}
				
				if (stream.Position != limit)
					throw new ProtocolBufferException("Read past max limit");
				return instance;
			}

			public static void Serialize(Stream stream, MonsterInfo instance)
			{
				if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
				var ms = stack.Pop();
				
				// Only MonsterID is written, as tag 8 and a varint. An id of 5 becomes the bytes
				// 8, 5, and the outer Serialize then frames it as 42, 2, 8, 5.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt32(stream, (uint)instance.MonsterID);
				stack.Push(ms);
			}
			
			/// <summary>
			/// Helper: Serialize to byte array
			/// </summary>
			public static byte[] SerializeToBytes(MonsterInfo instance)
			{
				using (var ms = new MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}

			/// <summary>
			/// Helper: Serialize with a varint length prefix
			/// </summary>
			public static void SerializeLengthDelimited(Stream stream, MonsterInfo instance)
			{
				byte[] data = SerializeToBytes(instance);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
				stream.Write(data, 0, data.Length);
			}
			#endregion

		}
	}
	
}
