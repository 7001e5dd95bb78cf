/*
 * Describes one position entry: a position number, a level and a list of type records. In protocol
 * buffer format these are fields 1 and 3 as varints and field 2 as repeated nested messages. Type
 * records are read through SuitTypeData's length-prefixed reader into objects from a pool of 50
 * owned by each instance. Clear puts those records back into the pool, and later reads take them
 * out again. Writing always emits PosID, then each type record with its own length prefix, then
 * Level.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace cs
{	
	public class SuitPosData
	{
		public SuitPosData()
		{
			// The list is created before InitAllCacheList and Clear, so Clear has a list to walk;
			// it is empty at this point.
			this.SuitTypeInfo = new List<SuitTypeData>();
			InitAllCacheList();
			Clear();
		}
		
		#region Properties
		public uint PosID { get; set; }
		public List<SuitTypeData> SuitTypeInfo { get; set; }
		public uint Level { get; set; }
		#endregion
		
		/// <summary>
		/// This spare-object pool is per instance and is filled to 50 by InitAllCacheList.
		/// </summary>
		public List<SuitTypeData> SuitTypeInfoCacheList = new List<SuitTypeData>(50);
		public void Clear()
		{
			PosID = (uint)0U;
			
			// Every type record goes back into the pool before the list is emptied, so outside
			// references to them may be reused by the next read.
			if(SuitTypeInfo != null) {
				for(int i = 0; i < SuitTypeInfo.Count; i++) {
					SuitTypeInfo[i].Clear();
                    ReturnSuitTypeInfoElement(SuitTypeInfo[i]);
				}
				SuitTypeInfo.Clear();
			}
			// Both scalar fields end at 0, the protocol buffer default, whether or not the list
			// was null.
			Level = (uint)0U;
			

		}
	    public void InitAllCacheList()
	    {
            // Clearing first means calling this again resets the pool to exactly 50 new objects
            // rather than adding to it.
            SuitTypeInfoCacheList.Clear();
	        for (int i = 0; i < 50; i++)
	        {
                SuitTypeInfoCacheList.Add(new SuitTypeData());
	        }
	    }
	    public SuitTypeData GetFreeSuitTypeInfoElement()
	    {
	        SuitTypeData newElement = null;
	        if (SuitTypeInfoCacheList.Count > 0)
	        {
                newElement = SuitTypeInfoCacheList[0];
                // The object is taken from the front of the pool. Once all 50 are in use,
                // GetFreeSuitTypeInfoElement allocates new ones.
                SuitTypeInfoCacheList.RemoveAt(0);
	        }
	        else
	        {
                newElement = new SuitTypeData();
	        }
	        return newElement;
	    }

        /// <summary>
        /// Reference comparison keeps an object from appearing twice in the pool. The object is
        /// zeroed before being stored so the next caller gets a clean record.
        /// </summary>
        public void ReturnSuitTypeInfoElement(SuitTypeData element)
        {
            bool exist = false;
            for (int i = 0; i < SuitTypeInfoCacheList.Count; i++)
            {
                if (SuitTypeInfoCacheList[i] == element)
                {
                    exist = true;
                    break;
                }
            }
            if (!exist)
            {
                element.Clear();
                SuitTypeInfoCacheList.Add(element);
            }
        }		
		//static, use instead of constructor
		public static SuitPosData Deserialize(Stream stream)
        {
		    var instance = new SuitPosData();
		    Deserialize(stream, instance);
		    return instance;
		}
		
		public static SuitPosData DeserializeLengthDelimited(Stream stream)
		{
		    SuitPosData instance = new SuitPosData();
            DeserializeLengthDelimited(stream, instance);
		    return instance;
		}

		public static SuitPosData DeserializeLength(Stream stream, int length)
		{
		    SuitPosData instance = new SuitPosData();
		    DeserializeLength(stream, length, instance);
		    return instance;
		}
		
		public static SuitPosData Deserialize(byte[] buffer)
        {
		    var instance = new SuitPosData();
            using (var ms = new MemoryStream(buffer))
		        Deserialize(ms, instance);
		    return instance;
		}
		
		public static SuitPosData Deserialize(byte[] buffer, SuitPosData instance)
        {
		    using (var ms = new MemoryStream(buffer))
		        Deserialize(ms, instance);
		    return instance;
		}

	    /// <summary>
	    /// Merges into the given instance. Scalars present in the input overwrite old values, and
	    /// type records are appended to the existing list.
	    /// </summary>
	    public static SuitPosData Deserialize(Stream stream, SuitPosData instance)
        {
            // The public setter can leave the list null, so it is rebuilt before the first Add.
            if(instance.SuitTypeInfo == null)
                instance.SuitTypeInfo = new List<SuitTypeData>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // 8 is field 1 as a varint, 18 is field 2 with wire type 2 (length-delimited), and
                // 24 is field 3 as a varint. Fields may arrive in any order.
                switch (keyByte)
                {
                    case 8:
                        instance.PosID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        // Each occurrence of field 2 adds one record. SuitTypeData reads that
                        // record's own length prefix and fills an object from the pool.
                        instance.SuitTypeInfo.Add(SuitTypeData.DeserializeLengthDelimited(stream, instance.GetFreeSuitTypeInfoElement()));
                        continue;
                    case 24:
                        instance.Level = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
			    uint tag = key.Field;
                if (tag == 0)
                {
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
		    return instance;
		}

		public static SuitPosData DeserializeLengthDelimited(Stream stream, SuitPosData instance)
        {
            if(instance.SuitTypeInfo == null)
                instance.SuitTypeInfo = new List<SuitTypeData>();
            // The outer prefix sets the end of this entry. For example, a prefix byte 0x0A read at
            // position 5 gives limit = 6 + 10 = 16.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit ends the entry. Going past it means a nested record
                // or value crossed the entry's boundary.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.PosID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        instance.SuitTypeInfo.Add(SuitTypeData.DeserializeLengthDelimited(stream, instance.GetFreeSuitTypeInfoElement()));
                        continue;
                    case 24:
                        instance.Level = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint tag = key.Field;
                if (tag == 0)
                {
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
		    return instance;
		}

		public static SuitPosData DeserializeLength(Stream stream, int length, SuitPosData instance)
        {
            if(instance.SuitTypeInfo == null)
                instance.SuitTypeInfo = new List<SuitTypeData>();
            // The caller supplies the size instead of a prefix, so the stream must report
            // Position.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.PosID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        instance.SuitTypeInfo.Add(SuitTypeData.DeserializeLengthDelimited(stream, instance.GetFreeSuitTypeInfoElement()));
                        continue;
                    case 24:
                        instance.Level = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint tag = key.Field;
                if (tag == 0)
                {
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
		    return instance;
		}
		

		/// <summary>
		/// PosID and Level are always written, even as 0. Each type record goes in between as key
		/// 0x12, a varint length and its bytes.
		/// </summary>
		public static void Serialize(Stream stream, SuitPosData instance)
		{
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var msField = stack.Pop();
			//PosID
            stream.WriteByte(0x8);
            ProtocolParser.WriteUInt32(stream, instance.PosID);
			//SuitTypeInfo
            if (instance.SuitTypeInfo != null)
            {
                foreach(var element in instance.SuitTypeInfo)
                {
                    stream.WriteByte(0x12);
                    // The scratch stream is reset for each record, so the length written next
                    // covers only that record.
                    msField.SetLength(0);
                    SuitTypeData.Serialize(msField, element);
                    // For example, a type record with Type = 3 and SuitEquipID = 0 is 4 bytes, so
                    // it is written as 12 04 08 03 10 00.
                    uint length = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, length);
                    msField.WriteTo(stream);
                }
            }
			//Level
            stream.WriteByte(0x18);
            // Level is written last in its field order; readers match on the key, so the position
            // within the data does not matter to them.
            ProtocolParser.WriteUInt32(stream, instance.Level);
			stack.Push(msField);
		}

		public static byte[] SerializeToBytes(SuitPosData instance)
		{
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
		}
		
		public static void SerializeLengthDelimited(Stream stream, SuitPosData instance)
		{
            // The entry is serialized in full first so its size is known, then written as a varint
            // length followed by the body.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
		    stream.Write(buffer, 0, buffer.Length);
		}
		#region Injected cache
        /// <summary>
        /// The stack is per thread. Threads other than the one that ran the initializer get their
        /// own stack the first time Serialize runs on them.
        /// </summary>
        [ThreadStatic]
		static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		#endregion
	}
	
}
