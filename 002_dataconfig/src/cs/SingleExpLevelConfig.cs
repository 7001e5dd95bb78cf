/*
 * Holds one experience-level configuration, a list of MonsterExpInfo records, and reads and writes
 * it in the protocol buffers wire format through SilentOrbit's ProtocolParser. Each instance owns
 * a pool that starts with 50 MonsterExpInfo objects: deserialization takes one from the pool for
 * each record, and Clear returns the list's entries to it. The overloads that fill an existing
 * instance append to its list, so a caller reusing an instance calls Clear first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Xml.Serialization;

namespace cs
{
    public class SingleExpLevelConfig
	{
		[ThreadStatic]
		private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

        public List<MonsterExpInfo> MonsterExpInfoListCacheList = new List<MonsterExpInfo>(50);
        
		/// <summary>
		/// The list exists before the pool is filled and Clear runs, so Clear finds nothing to
		/// return and the new instance starts with 50 pooled entries.
		/// </summary>
		public SingleExpLevelConfig () 
		{
            MonsterExpInfoList = new List<MonsterExpInfo>();

            InitAllCacheList();
            Clear();
		}
		
        /// <summary>
        /// 经验值怪物信息
        /// </summary>
        public List<MonsterExpInfo> MonsterExpInfoList { get; set; }



        /// <summary>
        /// 清空
        /// </summary>
        public void Clear()
        {
            // Each entry is cleared and handed back before the list is emptied. Reading 3 records
            // leaves 47 pooled, and Clear restores 50; reading 55 allocates 5 extra entries, and
            // Clear leaves 55 pooled.
            if (null != this.MonsterExpInfoList)
            {
                for (int index = 0; index < MonsterExpInfoList.Count; index++)
                {
                    MonsterExpInfoList[index].Clear();
                    ReturnMonsterExpInfoListElement(MonsterExpInfoList[index]);
                }
                MonsterExpInfoList.Clear();
            }
        }


        /// <summary>
        /// Replaces the pool's contents with exactly 50 new MonsterExpInfo objects and leaves
        /// entries still in the list untouched.
        /// </summary>
        public void InitAllCacheList()
        {
            MonsterExpInfoListCacheList.Clear();

            for (int i = 0; i < 50; ++i)
            {
                MonsterExpInfoListCacheList.Add(new MonsterExpInfo());
            }
        }

        /// <summary>
        /// 获取空闲的怪物数据
        /// </summary>
        public MonsterExpInfo GetFreeMonsterExpInfoListElement()
        {
            MonsterExpInfo element = null;
            // Takes the pool's first entry and removes it so it cannot be handed out twice, and
            // allocates a new one when the pool is empty.
            if (MonsterExpInfoListCacheList.Count > 0)
            {
                element = MonsterExpInfoListCacheList[0];
                MonsterExpInfoListCacheList.RemoveAt(0);
            }
            else
            {
                element = new MonsterExpInfo();
            }

            return element;
        }

        /// <summary>
        /// The reference search stops one object from being pooled twice and later handed to two
        /// list slots; an entry not yet pooled is cleared and appended.
        /// </summary>
        public void ReturnMonsterExpInfoListElement(MonsterExpInfo element)
        {
            bool bFind = false;
            for (int i = 0; i < MonsterExpInfoListCacheList.Count; ++i)
            {
                if (MonsterExpInfoListCacheList[i] == element)
                {
                    bFind = true;
                    break;
                }
            }

            if (!bFind)
            {
                element.Clear();
                MonsterExpInfoListCacheList.Add(element);
            }
        }


        #region Instance

        /// <summary>
        /// Each of these readers builds a fresh instance with its own pool and fills it through the
        /// matching instance overload.
        /// </summary>
        public static SingleExpLevelConfig Deserialize(Stream stream)
		{
			SingleExpLevelConfig instance= new SingleExpLevelConfig();
			Deserialize(stream, instance);
			return instance;
		}

		public static SingleExpLevelConfig DeserializeLengthDelimited(Stream stream)
		{
			SingleExpLevelConfig instance= new SingleExpLevelConfig();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static SingleExpLevelConfig DeserializeLength(Stream stream, int length)
		{
			SingleExpLevelConfig instance= new SingleExpLevelConfig();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static SingleExpLevelConfig Deserialize(byte[] buffer)
		{
			SingleExpLevelConfig instance= new SingleExpLevelConfig();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static SingleExpLevelConfig Deserialize(byte[] buffer, SingleExpLevelConfig instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until the stream reports end of data, appends each record to the existing list,
		/// and recreates the list if it is null.
		/// </summary>
		public static SingleExpLevelConfig Deserialize(Stream stream, SingleExpLevelConfig instance)
		{
            if (instance.MonsterExpInfoList == null)
                instance.MonsterExpInfoList = new List<MonsterExpInfo>();
			while(true)
			{
				int  keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Tag 10 is field 1 with wire type 2 (1 times 8 plus 2), the only field this
				// reader keeps; ReadKey and SkipKey pass over any other key, and field 0 is
				// rejected as a stream that is out of step.
				switch (keyByte)
				{

					
					case 10:
                        MonsterExpInfo MonsterExpInfoElement = instance.GetFreeMonsterExpInfoListElement();
						instance.MonsterExpInfoList.Add(MonsterExpInfo.DeserializeLengthDelimited(stream, MonsterExpInfoElement));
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

		public static SingleExpLevelConfig DeserializeLengthDelimited(Stream stream, SingleExpLevelConfig instance)
		{
            if (instance.MonsterExpInfoList == null)
                instance.MonsterExpInfoList = new List<MonsterExpInfo>();
			// Reading stops at Position plus the varint prefix; a prefix of 4 read ending at
			// position 1 gives a limit of 5.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{

					
					case 10:
                        MonsterExpInfo MonsterExpInfoElement = instance.GetFreeMonsterExpInfoListElement();
						instance.MonsterExpInfoList.Add(MonsterExpInfo.DeserializeLengthDelimited(stream, MonsterExpInfoElement));
						continue;
                }

				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
		
			// Running past the limit means the last record crossed into the following data, so the
			// message is rejected.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Works like DeserializeLengthDelimited, with the byte count supplied by the caller
		/// instead of read from the stream.
		/// </summary>
		public static SingleExpLevelConfig DeserializeLength(Stream stream, int length, SingleExpLevelConfig instance)
		{
            if (instance.MonsterExpInfoList == null)
                instance.MonsterExpInfoList = new List<MonsterExpInfo>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{

					
					case 10:
                        MonsterExpInfo MonsterExpInfoElement = instance.GetFreeMonsterExpInfoListElement();
						instance.MonsterExpInfoList.Add(MonsterExpInfo.DeserializeLengthDelimited(stream, MonsterExpInfoElement));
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
		/// Each record is written into a scratch stream first so that its length prefix can follow
		/// tag 10 before its bytes are copied out. A null list writes nothing, and the scratch
		/// stream goes back on the stack afterwards.
		/// </summary>
		public static void Serialize(Stream stream, SingleExpLevelConfig instance)
		{
			// Because of [ThreadStatic], threads other than the first one find this field null and
			// create their own stack here.
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var ms = stack.Pop();
			
            if (instance.MonsterExpInfoList != null)
            {
                foreach(var item in instance.MonsterExpInfoList)
                {
                    stream.WriteByte(10);
                    ms.SetLength(0);
                    MonsterExpInfo.Serialize(ms, item);
                    uint itemLength = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, itemLength);
   				    ms.WriteTo(stream);
                }
            }
			stack.Push(ms);
		}

		/// <summary>
		/// Helper: Serialize to byte array
		/// </summary>
		public static byte[] SerializeToBytes(SingleExpLevelConfig instance)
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
		public static void SerializeLengthDelimited(Stream stream, SingleExpLevelConfig instance)
		{
			byte[] data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion
	}
	
}
