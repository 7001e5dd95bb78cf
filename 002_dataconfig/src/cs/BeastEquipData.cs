/*
 * Holds a list of equipment records and reads or writes it as repeated field 1 in protocol buffer
 * format. Each record in the list is nested with its own length prefix. Each instance keeps a pool
 * of spare record objects, filled with 50 at construction. Deserializing takes records from that
 * pool, and Clear returns them to it, so reloading the same container reuses objects instead of
 * allocating new ones. Any record reference obtained from the list should be treated as invalid
 * after Clear, because a later read may refill that same object.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace cs
{	
	public class BeastEquipData
	{
		public BeastEquipData()
		{
			// The list must exist before Clear runs. Since it is still empty, this first Clear
			// returns nothing to the pool.
			this.BeastEquips = new List<BeastEquip>();
			InitAllCacheList();
			Clear();
		}
		
		#region Properties
		public List<BeastEquip> BeastEquips { get; set; }
		#endregion
		
		/// <summary>
		/// This pool belongs to one container instance, not to the class, so two containers never
		/// hand out each other's records.
		/// </summary>
		public List<BeastEquip> BeastEquipsCacheList = new List<BeastEquip>(50);
		public void Clear()
		{
			
			// Each record is zeroed and put back into the pool before the list is emptied. Objects
			// still held elsewhere may later come back refilled with other data.
			if(BeastEquips != null) {
				for(int i = 0; i < BeastEquips.Count; i++) {
					BeastEquips[i].Clear();
                    ReturnBeastEquipsElement(BeastEquips[i]);
				}
				BeastEquips.Clear();
			}
			
		}
	    public void InitAllCacheList()
	    {
            // Any spare objects already pooled are dropped first, so after this call the pool
            // holds exactly 50 fresh records.
            BeastEquipsCacheList.Clear();
	        for (int i = 0; i < 50; i++)
	        {
                BeastEquipsCacheList.Add(new BeastEquip());
	        }
	    }
	    public BeastEquip GetFreeBeastEquipsElement()
	    {
	        BeastEquip newElement = null;
	        if (BeastEquipsCacheList.Count > 0)
	        {
                newElement = BeastEquipsCacheList[0];
                // Takes the pooled object from the front; RemoveAt(0) shifts the remaining entries
                // down by one.
                BeastEquipsCacheList.RemoveAt(0);
	        }
	        else
	        {
                // When the pool is empty, a new object is made. For example, the 51st record read
                // into a fresh container is the first one allocated here.
                newElement = new BeastEquip();
	        }
	        return newElement;
	    }

        public void ReturnBeastEquipsElement(BeastEquip element)
        {
            bool exist = false;
            // The check compares references, so returning the same object twice cannot put it into
            // the pool twice.
            for (int i = 0; i < BeastEquipsCacheList.Count; i++)
            {
                if (BeastEquipsCacheList[i] == element)
                {
                    exist = true;
                    break;
                }
            }
            if (!exist)
            {
                // The object is zeroed before pooling, so GetFreeBeastEquipsElement always returns
                // a record with every field at 0.
                element.Clear();
                BeastEquipsCacheList.Add(element);
            }
        }		
		//static, use instead of constructor
		public static BeastEquipData Deserialize(Stream stream)
        {
		    var instance = new BeastEquipData();
		    Deserialize(stream, instance);
		    return instance;
		}
		
		public static BeastEquipData DeserializeLengthDelimited(Stream stream)
		{
		    BeastEquipData instance = new BeastEquipData();
            DeserializeLengthDelimited(stream, instance);
		    return instance;
		}

		public static BeastEquipData DeserializeLength(Stream stream, int length)
		{
		    BeastEquipData instance = new BeastEquipData();
		    DeserializeLength(stream, length, instance);
		    return instance;
		}
		
		public static BeastEquipData Deserialize(byte[] buffer)
        {
		    var instance = new BeastEquipData();
            using (var ms = new MemoryStream(buffer))
		        Deserialize(ms, instance);
		    return instance;
		}
		
		public static BeastEquipData Deserialize(byte[] buffer, BeastEquipData instance)
        {
		    using (var ms = new MemoryStream(buffer))
		        Deserialize(ms, instance);
		    return instance;
		}

	    /// <summary>
	    /// New records are appended after any already in the list; the list is not cleared first,
	    /// so reading twice into one instance concatenates the results.
	    /// </summary>
	    public static BeastEquipData Deserialize(Stream stream, BeastEquipData instance)
        {
            // BeastEquips has a public setter, so it may have been set to null after construction;
            // it is recreated here before any Add.
            if(instance.BeastEquips == null)
                instance.BeastEquips = new List<BeastEquip>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 10 is field 1 with wire type 2 (length-delimited). Each occurrence adds
                    // one record, read from its own length prefix into an object taken from the
                    // pool.
                    case 10:
                        instance.BeastEquips.Add(BeastEquip.DeserializeLengthDelimited(stream, instance.GetFreeBeastEquipsElement()));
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

		public static BeastEquipData DeserializeLengthDelimited(Stream stream, BeastEquipData instance)
        {
            if(instance.BeastEquips == null)
                instance.BeastEquips = new List<BeastEquip>();
            // The container's own length prefix bounds the loop. Each nested record's prefix is
            // read inside BeastEquip and must end within this limit.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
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
                    case 10:
                        instance.BeastEquips.Add(BeastEquip.DeserializeLengthDelimited(stream, instance.GetFreeBeastEquipsElement()));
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

		public static BeastEquipData DeserializeLength(Stream stream, int length, BeastEquipData instance)
        {
            if(instance.BeastEquips == null)
                instance.BeastEquips = new List<BeastEquip>();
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
                    case 10:
                        instance.BeastEquips.Add(BeastEquip.DeserializeLengthDelimited(stream, instance.GetFreeBeastEquipsElement()));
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
		/// Each record is written as key 0x0A, a varint length, then its bytes. A null list writes
		/// nothing, which reads back as an empty list.
		/// </summary>
		public static void Serialize(Stream stream, BeastEquipData instance)
		{
            if (stack == null)
                stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var msField = stack.Pop();
			//BeastEquips
            if (instance.BeastEquips != null)
            {
                foreach(var element in instance.BeastEquips)
                {
                    stream.WriteByte(0xa);
                    // The scratch stream is emptied for each record, so its Length counts only
                    // that record's bytes.
                    msField.SetLength(0);
                    BeastEquip.Serialize(msField, element);
                    // The record is written into the scratch stream first because its length
                    // prefix has to come before the body. For example, an all-zero record is 12
                    // bytes, so it is written as 0A 0C plus 12 bytes, 14 bytes in total.
                    uint length = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, length);
                    // WriteTo copies the whole scratch stream into the output no matter where its
                    // position is.
                    msField.WriteTo(stream);
                }
            }
			stack.Push(msField);
		}

		public static byte[] SerializeToBytes(BeastEquipData instance)
		{
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
		}
		
		public static void SerializeLengthDelimited(Stream stream, BeastEquipData instance)
		{
            // The container is serialized in full to get its size, then written as a varint length
            // followed by the body.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
		    stream.Write(buffer, 0, buffer.Length);
		}
		#region Injected cache
        [ThreadStatic]
		static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		#endregion
	}
	
}
