/*
 * Two protocol-buffer message classes, each with its own object pools. CSHurtInfo holds one
 * target's hit result: actor, effect type, repeated CSHurt and SingleBuffInfo entries, an optional
 * Triple position, bit fields, HP and shield. CSSkillEffectNotify holds a caster, skill, order
 * number, kill count and a repeated list of CSHurtInfo. Deserialize draws child objects from a
 * cache list through the GetFree...Element methods, and Clear puts them back through the
 * Return...Element methods, so the usual cycle is to Clear an instance and then deserialize into
 * it again. The reader overloads differ only in where they stop: at end of stream, at a varint
 * length prefix, or after a caller-given length.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs
{

    /// <summary>
    /// Deserialize appends to HurtValue and BuffInfoLst rather than replacing them. A caller
    /// reusing an instance should call Clear first, which also hands the old entries back to the
    /// pools.
    /// </summary>
    public class CSHurtInfo {
        /// <summary>
        /// Spare CSHurt objects for HurtValue. InitAllCacheList fills it with 50,
        /// GetFreeHurtValueElement removes from it and ReturnHurtValueElement adds to it, and
        /// nothing caps its size.
        /// </summary>
        public System.Collections.Generic.List<CSHurt> HurtValueCacheList = new System.Collections.Generic.List<CSHurt>(50);//初始化50个
        /// <summary>
        /// Spare SingleBuffInfo objects for BuffInfoLst, handled the same way as
        /// HurtValueCacheList.
        /// </summary>
        public System.Collections.Generic.List<SingleBuffInfo> BuffInfoLstCacheList = new System.Collections.Generic.List<SingleBuffInfo>(50);//初始化50个
        /// <summary>
        /// The cache lists are field initializers, so they already exist when InitAllCacheList
        /// runs. Clear here finds the new lists empty and only zeroes the scalars. Every
        /// construction allocates 100 pooled children, and that includes each static Deserialize
        /// overload that creates its own instance.
        /// </summary>
        public CSHurtInfo() {
            HurtValue = new System.Collections.Generic.List<CSHurt>();
            BuffInfoLst = new System.Collections.Generic.List<SingleBuffInfo>();
            InitAllCacheList();
            Clear();
        }
        //玩家ID
        public ulong ActorID {
            get;
            set;
        }
        //0伤害1闪避2无敌3格挡4死亡
        public int iEffectType {
            get;
            set;
        }
        //掉血数值
        public System.Collections.Generic.List<CSHurt> HurtValue {
            get;
            set;
        }
        //BUFFId列表
        public System.Collections.Generic.List<SingleBuffInfo> BuffInfoLst {
            get;
            set;
        }
        //技能中心点坐标
        public Triple SkillPos {
            get;
            set;
        }
        //受击状态位，见SkillConst.RESITANCE_TYPE_Bit
        public int ResitanceBit {
            get;
            set;
        }
        //吸收状态位，见SkillConst.SKILL_BEABSORB_TYPE_Bit
        public int AbsorbBit
        {
            get;
            set;
        }
        //目标与技能释放者的关系
        public int RelationType
        {
            get;
            set;
        }
        //Hp
        public ulong CurHp {
            get;
            set;
        }
        //圣盾
        public long CurHolyShield {
            get;
            set;
        }

        public void Clear() {
            // Each current HurtValue and BuffInfoLst entry goes back to its pool before the list
            // is emptied, so the next Deserialize reuses the same objects.
            ActorID = 0;
            iEffectType = 0;
            if(HurtValue!=null)
            {
                for(int i=0;i<HurtValue.Count;i++)
                {
                    HurtValue[i].Clear();
                    // The return call clears the element again only when it adds it to the pool.
                    // An object that is already pooled is left alone, so it is never pooled twice.
                    ReturnHurtValueElement(HurtValue[i]);
                }
                HurtValue.Clear();
            }
            if(BuffInfoLst!=null)
            {
                for(int i=0;i< BuffInfoLst.Count;i++)
                {
                    BuffInfoLst[i].Clear();
                    ReturnBuffInfoLstElement(BuffInfoLst[i]);
                }
                BuffInfoLst.Clear();
            }
            if(SkillPos!=null)
            {
                // SkillPos is cleared in place but stays non-null, so a later Serialize still
                // writes field 5 holding the cleared Triple.
                SkillPos.Clear();
            }

            ResitanceBit = 0;
            AbsorbBit = 0;
            RelationType = 0;
            CurHp = 0;
            CurHolyShield = 0;
        }
        //开始就创建
        public void InitAllCacheList()
        {
            // Discards whatever is pooled and refills both pools with 50 new objects each. Entries
            // now in HurtValue or BuffInfoLst are not touched.
            HurtValueCacheList.Clear();
            for (int i = 0; i < 50; i++)//初始化需求量，自行修改
            {
                 HurtValueCacheList.Add(new CSHurt() );    //type   tempClass
            }
            BuffInfoLstCacheList.Clear();
            for (int i = 0; i < 50; i++)//初始化需求量，自行修改
            {
                BuffInfoLstCacheList.Add(new SingleBuffInfo());    //type   tempClass
            }
        }
        //获取实例元素
        public CSHurt GetFreeHurtValueElement()
        {
            // Hands out the first pooled object, or creates a new one when the pool is empty, so
            // the result is never null. RemoveAt(0) shifts the remaining entries down; with 50
            // pooled, 49 entries move.
            CSHurt tempElement=null;
            if (HurtValueCacheList.Count>0)
            {
                tempElement = HurtValueCacheList[0];
                HurtValueCacheList.RemoveAt(0); 
            }
            else
            {
                tempElement = new CSHurt();  
            }

            return tempElement;    //返回类型的实例
        }

        //回收实例元素
        public void ReturnHurtValueElement(CSHurt element)
        {
            // Scans the pool with == so one object cannot sit in it twice. Otherwise two later
            // GetFree calls could hand out the same instance to two list slots.
            bool isHave = false;// 防止重复加载
            for (int i = 0; i < HurtValueCacheList.Count; i++)
            {
                if(HurtValueCacheList[i] ==element )
                {
                    isHave = true;
                    break;
                }
            }

            if(!isHave)
            {
                // The element is cleared only when it is actually added.
                element.Clear();
                HurtValueCacheList.Add(element);
            }
        }
        //获取实例元素
        public SingleBuffInfo GetFreeBuffInfoLstElement()
        {
            // Same logic as GetFreeHurtValueElement, applied to the SingleBuffInfo pool.
            SingleBuffInfo tempElement = null;
            if (BuffInfoLstCacheList.Count > 0)
            {
                tempElement = BuffInfoLstCacheList[0];
                BuffInfoLstCacheList.RemoveAt(0);
            }
            else
            {
                tempElement = new SingleBuffInfo();
            }

            return tempElement;    //返回类型的实例
        }

        //回收实例元素
        public void ReturnBuffInfoLstElement(SingleBuffInfo element)
        {
            // Same duplicate check as ReturnHurtValueElement, applied to the SingleBuffInfo pool.
            bool isHave = false;// 防止重复加载
            for (int i = 0; i < BuffInfoLstCacheList.Count; i++)
            {
                if (BuffInfoLstCacheList[i] == element)
                {
                    isHave = true;
                    break;
                }
            }

            if (!isHave)
            {
                element.Clear();
                BuffInfoLstCacheList.Add(element);
            }
        }

        public static CSHurtInfo Deserialize(Stream stream) {
            // Reads fields until the stream has no more bytes, so the stream should hold only this
            // message; any bytes after it would be parsed as more fields.
            CSHurtInfo instance = new CSHurtInfo();
            Deserialize(stream, instance);
            return instance;
        }

        public static CSHurtInfo DeserializeLengthDelimited(Stream stream) {
            // Reads a varint length prefix, then exactly that many bytes, and leaves the stream
            // positioned just after the message.
            CSHurtInfo instance = new CSHurtInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSHurtInfo DeserializeLength(Stream stream, int length) {
            // The caller supplies the byte count instead of a prefix in the stream.
            CSHurtInfo instance = new CSHurtInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSHurtInfo Deserialize(byte[] buffer) {
            CSHurtInfo instance = new CSHurtInfo();
            // The MemoryStream spans the whole buffer, so reading ends exactly at the buffer's
            // end.
            using (var ms = new MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static CSHurtInfo Deserialize(byte[] buffer, CSHurtInfo instance) {
            // Fills a caller-supplied instance. Existing list entries stay, and new ones are
            // appended after them.
            using (var ms = new MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static CSHurtInfo Deserialize(Stream stream, CSHurtInfo instance) {
            // The lists are rebuilt here only if a caller set them to null; the constructor always
            // creates them.
            if (instance.HurtValue == null)
                instance.HurtValue = new List<CSHurt>();
            if (instance.BuffInfoLst == null)
                instance.BuffInfoLst = new List<SingleBuffInfo>();

            while (true) {
                // A return of -1 means end of stream, which is the normal stop for this overload.
                // It is checked only where a key is expected.
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    break;
                }

                // Each key byte is (field number << 3) | wire type. So 8 is field 1 varint, 26 is
                // field 3 length-delimited, 42 is field 5 length-delimited and 80 is field 10
                // varint. Only these single-byte keys reach a named case; every other key goes to
                // default.
                switch (keyByte) {
                    default: {
                            // An unknown key is decoded from this byte plus any following key
                            // bytes, then skipped according to its wire type, so extra fields do
                            // not stop the parse. Field 0 is never valid in protobuf, so it is
                            // treated as a corrupt stream.
                            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0) {
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            }
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                    case 8: {
                            instance.ActorID = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16: {
                            // The varint is read as 64 bits and truncated to int. Serialize writes
                            // a negative value sign-extended: -1 goes out as 0xFFFFFFFFFFFFFFFF in
                            // ten bytes, and the truncation gives back -1.
                            instance.iEffectType = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 26: {
                            // Each occurrence of field 3 takes a pooled CSHurt, fills it from its
                            // own length-prefixed body and appends it, so list order follows wire
                            // order.
                            CSHurt msgReceived = instance.GetFreeHurtValueElement();
                            instance.HurtValue.Add(CSHurt.DeserializeLengthDelimited(stream, msgReceived));
                                continue;
                            }
                     case 34: {
                            // Field 4 works the same way with a pooled SingleBuffInfo.
                            SingleBuffInfo msgReceived = instance.GetFreeBuffInfoLstElement();
                            instance.BuffInfoLst.Add(SingleBuffInfo.DeserializeLengthDelimited(stream, msgReceived));
                                continue;
                            }
                    case 42: {
                            // An existing SkillPos, such as the one Clear leaves behind, is
                            // refilled in place; a new Triple is created only when it is null.
                            if (instance.SkillPos == null) {
                                instance.SkillPos = Triple.DeserializeLengthDelimited(stream);
                            } else {
                                Triple.DeserializeLengthDelimited(stream, instance.SkillPos);
                            }
                            continue;
                        }
                    case 48: {
                            instance.ResitanceBit = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 56: {
                            instance.AbsorbBit = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 64: {
                            instance.RelationType = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 72: {
                            // CurHp is a ulong and is read as the raw 64-bit varint with no
                            // truncation.
                            instance.CurHp = (ulong)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 80: {
                            // The long travels as its raw 64-bit pattern and the casts round-trip
                            // it: -5 is written as 2^64-5 and read back as -5.
                            instance.CurHolyShield = (long)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }
            }

            return instance;
        }

        public static CSHurtInfo DeserializeLengthDelimited(Stream stream, CSHurtInfo instance) {
            // Field handling matches Deserialize(Stream, CSHurtInfo), but reading is bounded by a
            // varint length prefix. The stream must support Position.
            if (instance.HurtValue == null)
                instance.HurtValue = new List<CSHurt>();
            if (instance.BuffInfoLst == null)
                instance.BuffInfoLst = new List<SingleBuffInfo>();

            // The prefix becomes an absolute end position. For example, prefix 12 read so that
            // Position is 40 gives an end of 52.
            long length = (long)ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    // Reaching end of stream before the end position means the message was cut
                    // short, so this throws instead of returning a partial message.
                    throw new System.IO.EndOfStreamException();
                }

                switch (keyByte) {
                    default: {
                            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0) {
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            }
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                    case 8: {
                            instance.ActorID = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16: {
                            instance.iEffectType = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 26: {
                            CSHurt msgReceived = instance.GetFreeHurtValueElement();
                            instance.HurtValue.Add(CSHurt.DeserializeLengthDelimited(stream, msgReceived));
                                continue;
                            }
                     case 34: {
                            SingleBuffInfo msgReceived = instance.GetFreeBuffInfoLstElement();
                            instance.BuffInfoLst.Add(SingleBuffInfo.DeserializeLengthDelimited(stream, msgReceived));
                                continue;
                            }
                    case 42: {
                            if (instance.SkillPos == null) {
                                instance.SkillPos = Triple.DeserializeLengthDelimited(stream);
                            } else {
                                Triple.DeserializeLengthDelimited(stream, instance.SkillPos);
                            }
                            continue;
                        }
                    case 48: {
                            instance.ResitanceBit = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 56: {
                            instance.AbsorbBit = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 64: {
                            instance.RelationType = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 72: {
                            instance.CurHp = (ulong)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 80: {
                            instance.CurHolyShield = (long)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }
            }

            // A last field whose value runs past the end position leaves Position beyond it, and
            // the message is rejected. With an end of 52, a field ending at 54 throws here.
            if (stream.Position != length) {
                throw new ProtocolBufferException("Read past max limit");
            }
            return instance;
        }

        public static CSHurtInfo DeserializeLength(Stream stream, int length, CSHurtInfo instance) {
            // Works like DeserializeLengthDelimited, except the byte count comes from the caller
            // and the limit is counted from the current Position.
            if (instance.HurtValue == null)
                instance.HurtValue = new List<CSHurt>();
            if (instance.BuffInfoLst == null)
                instance.BuffInfoLst = new List<SingleBuffInfo>();

            long limit = stream.Position + length;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    throw new System.IO.EndOfStreamException();
                }

                switch (keyByte) {
                    default: {
                            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0) {
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            }
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                    case 8: {
                            instance.ActorID = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16: {
                            instance.iEffectType = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 26: {
                            CSHurt msgReceived = instance.GetFreeHurtValueElement();
                            instance.HurtValue.Add(CSHurt.DeserializeLengthDelimited(stream, msgReceived));
                                continue;
                            }
                     case 34: {
                            SingleBuffInfo msgReceived = instance.GetFreeBuffInfoLstElement();
                            instance.BuffInfoLst.Add(SingleBuffInfo.DeserializeLengthDelimited(stream, msgReceived));
                                continue;
                            }
                    case 42: {
                            if (instance.SkillPos == null) {
                                instance.SkillPos = Triple.DeserializeLengthDelimited(stream);
                            } else {
                                Triple.DeserializeLengthDelimited(stream, instance.SkillPos);
                            }
                            continue;
                        }
                    case 48: {
                            instance.ResitanceBit = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 56: {
                            instance.AbsorbBit = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 64: {
                            instance.RelationType = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 72: {
                            instance.CurHp = (ulong)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 80: {
                            instance.CurHolyShield = (long)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }
            }

            if (stream.Position != limit) {
                throw new ProtocolBufferException("Read past max limit");
            }
            return instance;
        }
        #region Members
        /// <summary>
        /// A [ThreadStatic] static initializer runs only on the thread that first touches the
        /// class, so on other threads this field starts as null. Each message class has its own
        /// field, so the stacks of different classes are separate.
        /// </summary>
        [ThreadStatic]
        static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        #endregion
        public static void Serialize(Stream stream, CSHurtInfo instance) {
            // On every thread except the one that ran the initializer, this creates that thread's
            // stack on first use.
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            // One scratch buffer per call holds each nested message while its length is measured,
            // because the length prefix must be written before the body.
            var msField = stack.Pop();

            // Scalars are written even when zero. ActorID 0 still costs two bytes: key 8 and
            // varint 0.
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.ActorID);
            stream.WriteByte((byte)16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.iEffectType);
            if (instance.HurtValue != null) {
                foreach (var i in instance.HurtValue) {
                    stream.WriteByte((byte)26);
                    // The buffer is reset before each child so the measured length covers only
                    // that child. Then the key, the varint length and the child's bytes are
                    // written in that order.
                    msField.SetLength(0);
                    CSHurt.Serialize(msField, i);
                    uint length = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, length);
                    msField.WriteTo(stream);
                }
            }
            if (instance.BuffInfoLst != null) {
                foreach (var i in instance.BuffInfoLst) {
                    stream.WriteByte((byte)34);
                    msField.SetLength(0);
                    SingleBuffInfo.Serialize(msField, i);
                    uint length = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, length);
                    msField.WriteTo(stream);
                }
            }
            // When SkillPos is null, field 5 is left out entirely. After Clear it is non-null, so
            // the zeroed Triple is written.
            if (instance.SkillPos != null) {
                stream.WriteByte((byte)42);
                msField.SetLength(0);
                Triple.Serialize(msField, instance.SkillPos);
                uint length = (uint)msField.Length;
                ProtocolParser.WriteUInt32(stream, length);
                msField.WriteTo(stream);
            }

            stream.WriteByte((byte)48);
            // Casting an int to ulong sign-extends, so a negative bit field goes out as a ten-byte
            // varint; positive values are unchanged.
            ProtocolParser.WriteUInt64(stream, (ulong)(instance.ResitanceBit));

            stream.WriteByte((byte)56);
            ProtocolParser.WriteUInt64(stream, (ulong)(instance.AbsorbBit));

            stream.WriteByte((byte)64);
            ProtocolParser.WriteUInt64(stream, (ulong)(instance.RelationType));

            stream.WriteByte((byte)72);
            ProtocolParser.WriteUInt64(stream, (ulong)(instance.CurHp));

            stream.WriteByte((byte)80);
            ProtocolParser.WriteUInt64(stream, (ulong)(instance.CurHolyShield));

            // The buffer goes back to this thread's stack for the next call. A nested serializer
            // of another class pops from its own class's stack, so it does not touch this buffer.
            stack.Push(msField);
        }
        /// <summary>
        /// Writes the message with no length prefix into a new MemoryStream and returns the bytes;
        /// Deserialize(byte[]) reads this form.
        /// </summary>
        public static byte[] SerializeToBytes(CSHurtInfo instance) {
            using (var ms = new MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CSHurtInfo instance) {
            // The message is serialized to an array first because its length must be known before
            // the prefix is written. The output matches what DeserializeLengthDelimited reads.
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }

    /// <summary>
    /// The pool here holds whole CSHurtInfo objects, and each one keeps its own two inner pools
    /// while it sits in the pool.
    /// </summary>
    public class CSSkillEffectNotify {
        /// <summary>
        /// Holds 50 spare CSHurtInfo objects. Each one builds its own 50-entry CSHurt and
        /// SingleBuffInfo pools, so filling this list creates 50 CSHurtInfo plus 5000 pooled
        /// children.
        /// </summary>
        public System.Collections.Generic.List<CSHurtInfo> HurtLstCacheList = new System.Collections.Generic.List<CSHurtInfo>(50);//初始化50个
        /// <summary>
        /// Same order as the CSHurtInfo constructor: create the list, fill the pool, then run Clear
        /// on the still-empty list.
        /// </summary>
        public CSSkillEffectNotify() {
            HurtLst = new System.Collections.Generic.List<CSHurtInfo>();
            InitAllCacheList();
            Clear();
        }
        /// <summary>
        /// Field 1, key byte 8, written as a 64-bit varint.
        /// </summary>
        public ulong CasterID {
            get;
            set;
        }
        /// <summary>
        /// Field 2, key byte 16, written as a 32-bit varint.
        /// </summary>
        public uint SkillID {
            get;
            set;
        }
        /// <summary>
        /// Field 3, key byte 24.
        /// </summary>
        public uint OrderID {
            get;
            set;
        }
        /// <summary>
        /// Field 4, key byte 34, one length-delimited CSHurtInfo per entry.
        /// </summary>
        public System.Collections.Generic.List<CSHurtInfo> HurtLst {
            get;
            set;
        }
        /// <summary>
        /// Field 5, key byte 40.
        /// </summary>
        public uint KillNum {
            get;
            set;
        }

        public void Clear() {
            // Each CSHurtInfo goes back to HurtLstCacheList. Its own Clear returns its CSHurt and
            // SingleBuffInfo entries to its own pools, so inner objects stay with their parent.
            CasterID = 0;
            SkillID = 0;
            OrderID = 0;
            if(HurtLst!=null)
            {
                for (int i = 0; i < HurtLst.Count;i++)
                {
                    HurtLst[i].Clear();
                    // When the return adds the element, it clears it again; by then its lists are
                    // already empty, so the second pass has nothing left to return.
                    ReturnHurtLstElement(HurtLst[i]);
                }
                HurtLst.Clear(); 
            }
            KillNum = 0;
        }
        public void InitAllCacheList()
        {
            // Discards the current pool and builds 50 new CSHurtInfo objects, each with its full
            // inner pools.
            HurtLstCacheList.Clear();
            for (int i = 0; i < 50; i++)//初始化需求量，自行修改
            {
                 HurtLstCacheList.Add(new CSHurtInfo() );    //type   tempClass
            }
        }
        //获取实例元素
        public CSHurtInfo GetFreeHurtLstElement()
        {
            // Reusing a pooled CSHurtInfo keeps its 100 inner children. The new one created when
            // the pool is empty builds them again.
            CSHurtInfo tempElement=null;
            if (HurtLstCacheList.Count>0)
            {
                tempElement = HurtLstCacheList[0];
                HurtLstCacheList.RemoveAt(0); 
            }
            else
            {
                tempElement = new CSHurtInfo();  
            }

            return tempElement;    //返回类型的实例
        }

        //回收实例元素
        public void ReturnHurtLstElement(CSHurtInfo element)
        {
            // Same duplicate check by == as in CSHurtInfo, so one CSHurtInfo is never pooled
            // twice.
            bool isHave = false;// 防止重复加载
            for (int i = 0; i < HurtLstCacheList.Count; i++)
            {
                if(HurtLstCacheList[i] ==element )
                {
                    isHave = true;
                    break;
                }
            }

            if(!isHave)
            {
                element.Clear();
                HurtLstCacheList.Add(element);
            }
        }

        /// <summary>
        /// Reads until end of stream into a new instance, which fills the full pool tree first.
        /// </summary>
        public static CSSkillEffectNotify Deserialize(Stream stream) {
            CSSkillEffectNotify instance = new CSSkillEffectNotify();
            Deserialize(stream, instance);
            return instance;
        }

        public static CSSkillEffectNotify DeserializeLengthDelimited(Stream stream) {
            CSSkillEffectNotify instance = new CSSkillEffectNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSSkillEffectNotify DeserializeLength(Stream stream, int length) {
            CSSkillEffectNotify instance = new CSSkillEffectNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Parses the whole buffer as one message without a length prefix.
        /// </summary>
        public static CSSkillEffectNotify Deserialize(byte[] buffer) {
            CSSkillEffectNotify instance = new CSSkillEffectNotify();
            using (var ms = new MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static CSSkillEffectNotify Deserialize(byte[] buffer, CSSkillEffectNotify instance) {
            using (var ms = new MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static CSSkillEffectNotify Deserialize(Stream stream, CSSkillEffectNotify instance) {
            // Key bytes 8, 16, 24 and 40 are varint fields 1, 2, 3 and 5; 34 is field 4,
            // length-delimited. HurtLst entries are appended, so an instance being reused should
            // be cleared first.
            if (instance.HurtLst == null)
                instance.HurtLst = new List<CSHurtInfo>();
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    break;
                }

                switch (keyByte) {
                    default: {
                            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0) {
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            }
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                    case 8: {
                            instance.CasterID = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16: {
                            // The varint is read directly as a uint, so there is no 64-bit
                            // truncation step as in CSHurtInfo's int fields.
                            instance.SkillID = ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                    case 24: {
                            instance.OrderID = ProtocolParser.ReadUInt32(stream);
                                continue;
                            }
                    case 34: {
                            // Each nested CSHurtInfo carries its own length prefix, so its
                            // DeserializeLengthDelimited stops at its own end and this loop
                            // resumes at the next key.
                            CSHurtInfo msgReceived = instance.GetFreeHurtLstElement();
                            instance.HurtLst.Add(CSHurtInfo.DeserializeLengthDelimited(stream, msgReceived));
                                continue;
                            }
                    case 40: {
                            instance.KillNum = ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                }
            }

            return instance;
        }

        public static CSSkillEffectNotify DeserializeLengthDelimited(Stream stream, CSSkillEffectNotify instance) {
            // Same fields as the end-of-stream reader, bounded by a varint length prefix; the
            // stream must support Position.
            if (instance.HurtLst == null)
                instance.HurtLst = new List<CSHurtInfo>();
            // The prefix is turned into an absolute end position. For example, prefix 30 read so
            // that Position is 10 stops reading at 40.
            long length = (long)ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    // End of stream before the end position means the message is truncated, so
                    // this throws.
                    throw new System.IO.EndOfStreamException();
                }

                switch (keyByte) {
                    default: {
                            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0) {
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            }
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                    case 8: {
                            instance.CasterID = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16: {
                            instance.SkillID = ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                    case 24: {
                            instance.OrderID = ProtocolParser.ReadUInt32(stream);
                                continue;
                            }
                    case 34: {
                            CSHurtInfo msgReceived = instance.GetFreeHurtLstElement();
                            instance.HurtLst.Add(CSHurtInfo.DeserializeLengthDelimited(stream, msgReceived));
                                continue;
                            }
                    case 40: {
                            instance.KillNum = ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                }
            }

            // A field that ran past the end position is rejected here instead of being accepted
            // with the stream misaligned.
            if (stream.Position != length) {
                throw new ProtocolBufferException("Read past max limit");
            }
            return instance;
        }

        public static CSSkillEffectNotify DeserializeLength(Stream stream, int length, CSSkillEffectNotify instance) {
            // The caller supplies the byte count; the limit is counted from the current Position.
            if (instance.HurtLst == null)
                instance.HurtLst = new List<CSHurtInfo>();
            long limit = stream.Position + length;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    throw new System.IO.EndOfStreamException();
                }

                switch (keyByte) {
                    default: {
                            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0) {
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            }
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                    case 8: {
                            instance.CasterID = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16: {
                            instance.SkillID = ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                    case 24: {
                            instance.OrderID = ProtocolParser.ReadUInt32(stream);
                                continue;
                            }
                    case 34: {
                            CSHurtInfo msgReceived = instance.GetFreeHurtLstElement();
                            instance.HurtLst.Add(CSHurtInfo.DeserializeLengthDelimited(stream, msgReceived));
                                continue;
                            }
                    case 40: {
                            instance.KillNum = ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                }
            }

            if (stream.Position != limit) {
                throw new ProtocolBufferException("Read past max limit");
            }
            return instance;
        }
        #region Members
        /// <summary>
        /// As in CSHurtInfo, only the first thread gets the initialized stack; Serialize creates
        /// one for every other thread.
        /// </summary>
        [ThreadStatic]
        static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        #endregion
        public static void Serialize(Stream stream, CSSkillEffectNotify instance) {
            // CSHurtInfo.Serialize writes into msField and pops its scratch buffer from
            // CSHurtInfo's separate stack, so the two buffers do not collide.
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var msField = stack.Pop();
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.CasterID);
            stream.WriteByte((byte)16);
            ProtocolParser.WriteUInt32(stream, (uint)instance.SkillID);
            stream.WriteByte((byte)24);
            ProtocolParser.WriteUInt32(stream, (uint)instance.OrderID);
            // Each target is written as key 34, a varint length and the CSHurtInfo bytes; a null
            // list writes no field 4 at all.
            if (instance.HurtLst != null) {
                foreach (var i in instance.HurtLst) {
                    stream.WriteByte((byte)34);
                    msField.SetLength(0);
                    CSHurtInfo.Serialize(msField, i);
                    uint length = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, length);
                    msField.WriteTo(stream);
                }
            }
            // KillNum is always written, and it comes after all targets on the wire. The readers
            // dispatch on the key byte, so field order does not matter to them.
            stream.WriteByte((byte)40);
            ProtocolParser.WriteUInt32(stream, (uint)instance.KillNum);

            stack.Push(msField);
        }
        /// <summary>
        /// Writes an unprefixed message into a new MemoryStream and returns its bytes.
        /// </summary>
        public static byte[] SerializeToBytes(CSSkillEffectNotify instance) {
            using (var ms = new MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CSSkillEffectNotify instance) {
            // The message is serialized to an array first so its length is known for the prefix;
            // the result matches what DeserializeLengthDelimited reads.
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }

}
