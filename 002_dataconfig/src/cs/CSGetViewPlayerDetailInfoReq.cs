/*
 * Carries a list of MyUint64 role ids as repeated field 1, and converts it to and from the
 * protocol buffer wire format. Each instance keeps its own pool of MyUint64 objects, filled with
 * 50 at construction. The readers take one element from the pool for every id they decode, and
 * Clear hands every listed element back to the pool. Decoding appends to RoleID, so a reused
 * instance needs Clear before the next Deserialize. Writing emits every id as its own key byte,
 * varint length and nested bytes, built in a per-thread MemoryStream.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
    public class CSGetViewPlayerDetailInfoReq
    {
        /// <summary>
        /// Free MyUint64 objects waiting to be reused. The list starts with capacity 50, but it can
        /// grow past 50 when elements that GetFreeRoleIDElement had to allocate fresh are later
        /// returned.
        /// </summary>
        public List<MyUint64> RoleIDCacheList = new List<MyUint64>(50);
        /// <summary>
        /// RoleID must exist before Clear runs. On a new object the list is empty, so Clear returns
        /// nothing and the pool stays at exactly 50.
        /// </summary>
        public CSGetViewPlayerDetailInfoReq()
        {
            this.RoleID = new List<MyUint64>();
            this.InitAllCacheList();
            this.Clear();
        }
        /// <summary>
        /// Each element is reset and returned to the pool before the list is emptied. Those same
        /// objects are later handed out again by GetFreeRoleIDElement, so references kept to old
        /// RoleID entries will see new data after the next decode.
        /// </summary>
        public void Clear()
        {
            if (null != this.RoleID)
            {
                for (int i = 0; i<this.RoleID.Count; i++)
                {
                    this.RoleID[i].Clear();
                    this.ReturnRoleIDElement(this.RoleID[i]);
                }
                this.RoleID.Clear();
            }
        }
        [System.ThreadStatic]
        private static MemoryStreamStack stack = new ThreadUnsafeStack();
        /// <summary>
        /// Discards whatever the pool held and refills it with 50 new objects. Elements currently
        /// in RoleID are left untouched.
        /// </summary>
        public void InitAllCacheList()
        {
            this.RoleIDCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                this.RoleIDCacheList.Add(new MyUint64());
            }
        }
        /// <summary>
        /// Takes from the front of the list, where RemoveAt(0) shifts the remaining entries, and
        /// allocates only when the pool is empty. For example, a message with 60 ids uses the 50
        /// pooled objects and creates 10 new ones.
        /// </summary>
        public MyUint64 GetFreeRoleIDElement()
        {
            MyUint64 target = null;
            if (this.RoleIDCacheList.Count > 0)
            {
                target = this.RoleIDCacheList[0];
                this.RoleIDCacheList.RemoveAt(0);
            }
            else
            {
                target = new MyUint64();
            }
            return target;
        }
        /// <summary>
        /// Compares by reference so the same object is never pooled twice; a duplicate could later
        /// be handed to two list entries at once. The check scans the whole pool linearly.
        /// </summary>
        public void ReturnRoleIDElement(MyUint64 element)
        {
            bool EleExist = false;
            for (int i = 0; i < this.RoleIDCacheList.Count; i++)
            {
                if (this.RoleIDCacheList[i] == element)
                {
                    EleExist = true;
                    break;
                }
            }
            if (!EleExist)
            {
                element.Clear();
                this.RoleIDCacheList.Add(element);
            }
        }

        public List<MyUint64> RoleID
        {
            get; set;
        }

        public static CSGetViewPlayerDetailInfoReq Deserialize(Stream stream)
        {
            CSGetViewPlayerDetailInfoReq i = new CSGetViewPlayerDetailInfoReq();
            CSGetViewPlayerDetailInfoReq.Deserialize(stream, i);
            return i;
        }
        public static CSGetViewPlayerDetailInfoReq DeserializeLengthDelimited(Stream stream)
        {
            CSGetViewPlayerDetailInfoReq i = new CSGetViewPlayerDetailInfoReq();
            CSGetViewPlayerDetailInfoReq.DeserializeLengthDelimited(stream, i);
            return i;
        }
        public static CSGetViewPlayerDetailInfoReq DeserializeLength(Stream stream, int length)
        {
            CSGetViewPlayerDetailInfoReq i = new CSGetViewPlayerDetailInfoReq();
            CSGetViewPlayerDetailInfoReq.DeserializeLength(stream, length, i);
            return i;
        }
        public static CSGetViewPlayerDetailInfoReq Deserialize(byte[] buffer)
        {
            CSGetViewPlayerDetailInfoReq i = new CSGetViewPlayerDetailInfoReq();
            using (MemoryStream ms = new MemoryStream(buffer))
                CSGetViewPlayerDetailInfoReq.Deserialize(ms, i);
            return i;
        }
        public static CSGetViewPlayerDetailInfoReq Deserialize(byte[] buffer, CSGetViewPlayerDetailInfoReq instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                return CSGetViewPlayerDetailInfoReq.Deserialize(ms, instance);
        }
        public static CSGetViewPlayerDetailInfoReq Deserialize(Stream stream, CSGetViewPlayerDetailInfoReq instance)
        {
            // A caller may have set RoleID to null, so each reader recreates the list before the
            // Add calls below.
            if (instance.RoleID == null)
                instance.RoleID = new List<MyUint64>();
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // Key 10 is field 1 with wire type 2. Each occurrence is one id, appended in
                    // stream order.
                    case 10:
                        MyUint64 FreeRoleIDElement = instance.GetFreeRoleIDElement();
                        instance.RoleID.Add(MyUint64.DeserializeLengthDelimited(stream, FreeRoleIDElement));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (0U == field)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static CSGetViewPlayerDetailInfoReq DeserializeLengthDelimited(Stream stream, CSGetViewPlayerDetailInfoReq instance)
        {
            if (instance.RoleID == null)
                instance.RoleID = new List<MyUint64>();
            // Converts the varint size into an absolute end offset. The loop stops there, and the
            // check after the loop rejects an element that ran past the declared size.
            long num = ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                switch (num2)
                {
                    case -1:
                        throw new EndOfStreamException();
                    case 10:
                        MyUint64 FreeRoleIDElement = instance.GetFreeRoleIDElement();
                        instance.RoleID.Add(MyUint64.DeserializeLengthDelimited(stream, FreeRoleIDElement));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num2, stream);
                        uint field = key.Field;
                        if (0U == field)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != num)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static CSGetViewPlayerDetailInfoReq DeserializeLength(Stream stream, int length, CSGetViewPlayerDetailInfoReq instance)
        {
            if (instance.RoleID == null)
                instance.RoleID = new List<MyUint64>();
            // The caller supplies the byte count, so no prefix is read from the stream.
            long num = stream.Position + length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                switch (num2)
                {
                    case -1:
                        throw new EndOfStreamException();
                    case 10:
                        MyUint64 FreeRoleIDElement = instance.GetFreeRoleIDElement();
                        instance.RoleID.Add(MyUint64.DeserializeLengthDelimited(stream, FreeRoleIDElement));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num2, stream);
                        uint field = key.Field;
                        if (0U == field)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != num)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static void Serialize(Stream stream, CSGetViewPlayerDetailInfoReq instance)
        {
            // On threads other than the first, the ThreadStatic field starts out null, so the
            // stack is created here on first use.
            if (CSGetViewPlayerDetailInfoReq.stack == null)
                CSGetViewPlayerDetailInfoReq.stack = new ThreadUnsafeStack();
            MemoryStream temp = CSGetViewPlayerDetailInfoReq.stack.Pop();
            // A null or empty RoleID writes nothing, giving a zero-byte message that decodes back
            // to an empty list.
            if (instance.RoleID != null)
            {
                foreach (MyUint64 RoleID in instance.RoleID)
                {
                    // Every id gets its own key and length prefix. temp is truncated and refilled
                    // for each one, because the length must be written before the bytes.
                    stream.WriteByte((byte)10);
                    temp.SetLength(0L);
                    MyUint64.Serialize(temp, RoleID);
                    uint num = (uint)temp.Length;
                    ProtocolParser.WriteUInt32(stream, num);
                    temp.WriteTo(stream);
                }
            }
            // Returning temp to the stack lets the next Serialize on this thread reuse its buffer.
            CSGetViewPlayerDetailInfoReq.stack.Push(temp);
        }

        public static byte[] SerializeToBytes(CSGetViewPlayerDetailInfoReq instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                CSGetViewPlayerDetailInfoReq.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The output matches what DeserializeLengthDelimited expects: a varint size followed by
        /// the message bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSGetViewPlayerDetailInfoReq instance)
        {
            byte[] bytes = CSGetViewPlayerDetailInfoReq.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
