/*
 * proto-c#消息定义[玩家头信息数据（用于角色信息查看与公会）]
 * 
 */
namespace cs
{
	using System;
	using System.IO;
	using SilentOrbit.ProtocolBuffers;

	/*
	-------Declaration#1--------
	message RoleHeadInfo
	{
		required MyUint64 RoleID = 1;					//玩家ID
		required string RoleName = 2;					//玩家名称
		required uint32 IconID = 3;						//图标ID
		required uint32 Grade = 4;						//等级
		required uint32 WeaponID = 5;					//设备ID
		required uint32 HonorTitle = 6;					//称号
		required uint32 Fighting = 7;					//战力
	}
	-------Declaration#1--------
*/

/// <summary>
/// 玩家头信息数据（用于角色信息查看与公会）
/// </summary>
public class RoleHeadInfo
{
        /// <summary>
        /// Clear leaves RoleID null on a new instance, so Serialize throws until RoleID is set or
        /// read from a stream.
        /// </summary>
        public RoleHeadInfo()
        {
            this.Clear();
        }

        /// <summary>
        /// 玩家ID
        /// </summary>
        public MyUint64 RoleID { get; set; }

        /// <summary>
        /// 玩家名称
        /// </summary>
        public string RoleName { get; set; }

        /// <summary>
        /// 图标ID
        /// </summary>
        public uint IconID { get; set; }

        /// <summary>
        /// 等级
        /// </summary>
        public uint Grade { get; set; }

        /// <summary>
        /// 设备ID
        /// </summary>
        public uint WeaponID { get; set; }

        /// <summary>
        /// 称号
        /// </summary>
        public uint HonorTitle { get; set; }

        /// <summary>
        /// 战力
        /// </summary>
        public uint Fighting { get; set; }

        /// <summary>
        /// RoleID is cleared in place rather than nulled, so reading into this instance later
        /// reuses the same object.
        /// </summary>
        public void Clear()
        {
            if (this.RoleID != null)
            {
                this.RoleID.Clear();
            }
            this.RoleName = "";				// 玩家名称
            this.IconID = 0;				// 图标ID
            this.Grade = 0;					// 等级
            this.WeaponID = 0;				// 设备ID
            this.HonorTitle = 0;			// 称号
            this.Fighting = 0;				// 战力
        }

        #region 序列化

        public static RoleHeadInfo Deserialize(Stream stream)
        {
            RoleHeadInfo instance = new RoleHeadInfo();
            Deserialize(stream, instance);
            return instance;
        }

        public static RoleHeadInfo DeserializeLengthDelimited(Stream stream)
        {
            RoleHeadInfo instance = new RoleHeadInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static RoleHeadInfo DeserializeLength(Stream stream, int length)
        {
            RoleHeadInfo instance = new RoleHeadInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static RoleHeadInfo Deserialize(byte[] buffer)
        {
            RoleHeadInfo instance = new RoleHeadInfo();
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static RoleHeadInfo Deserialize(byte[] buffer, RoleHeadInfo instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Reads until end of stream with no prefix. Fields missing from the input keep their
        /// previous values, because the instance is not cleared here.
        /// </summary>
        public static RoleHeadInfo Deserialize(Stream stream, RoleHeadInfo instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        public static RoleHeadInfo DeserializeLengthDelimited(Stream stream, RoleHeadInfo instance)
        {
            // Example: a one-byte prefix of 12 read from position 0 leaves position 1, giving a
            // limit of 13.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            ReadUntil(stream, limit, instance);
            return instance;
        }

        public static RoleHeadInfo DeserializeLength(Stream stream, int length, RoleHeadInfo instance)
        {
            // The caller supplies the length, so reading stops at the current position plus
            // length.
            long limit = stream.Position + length;
            ReadUntil(stream, limit, instance);
            return instance;
        }

        // 读取字段直到指定位置
        static void ReadUntil(Stream stream, long limit, RoleHeadInfo instance)
        {
            // Stops exactly at the limit. Overrunning it throws, and running out of stream before
            // it throws EndOfStreamException.
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new EndOfStreamException();
                }
                ReadField(stream, keyByte, instance);
            }
        }

        // 读取单个字段
        static void ReadField(Stream stream, int keyByte, RoleHeadInfo instance)
        {
            // Key bytes are field number times eight plus wire type. For example, 40 is field 5
            // with wire type 0 and 56 is field 7 with wire type 0; only 10 and 18 carry
            // length-delimited data.
            switch (keyByte)
            {
                case 10:	// 玩家ID
                    if (instance.RoleID == null)
                    {
                        instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
                    }
                    else
                    {
                        MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
                    }
                    return;
                case 18:	// 玩家名称
                    instance.RoleName = ProtocolParser.ReadString(stream);
                    return;
                case 24:	// 图标ID
                    instance.IconID = ProtocolParser.ReadUInt32(stream);
                    return;
                case 32:	// 等级
                    instance.Grade = ProtocolParser.ReadUInt32(stream);
                    return;
                case 40:	// 设备ID
                    instance.WeaponID = ProtocolParser.ReadUInt32(stream);
                    return;
                case 48:	// 称号
                    instance.HonorTitle = ProtocolParser.ReadUInt32(stream);
                    return;
                case 56:	// 战力
                    instance.Fighting = ProtocolParser.ReadUInt32(stream);
                    return;
            }

            // Other keys are decoded as full varints and their values skipped. Field 0 is rejected
            // as corrupt input.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
            {
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            ProtocolParser.SkipKey(stream, key);
        }

        public static void Serialize(Stream stream, RoleHeadInfo instance)
        {
            // ThreadStatic initializers run only on the first thread, so other threads create
            // their stack here.
            if (stack == null) stack = new ThreadUnsafeStack();
            // Only RoleID needs the scratch stream, to learn its length before writing the prefix.
            MemoryStream msField = stack.Pop();

            if (instance.RoleID == null)
            {
                throw new ProtocolBufferException("RoleID is required by the proto specification.");
            }
            stream.WriteByte(10);
            msField.SetLength(0);
            MyUint64.Serialize(msField, instance.RoleID);
            // The length prefix precedes the nested RoleID body.
            ProtocolParser.WriteUInt32(stream, (uint)msField.Length);
            msField.WriteTo(stream);

            if (instance.RoleName == null)
            {
                throw new ProtocolBufferException("RoleName is required by the proto specification.");
            }
            stream.WriteByte(18);
            // RoleName is written as UTF-8 bytes behind a length prefix; an empty name writes a
            // zero length.
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.RoleName));

            // Every uint field is written even when 0, since each is required.
            stream.WriteByte(24);
            ProtocolParser.WriteUInt32(stream, instance.IconID);

            stream.WriteByte(32);
            ProtocolParser.WriteUInt32(stream, instance.Grade);

            stream.WriteByte(40);
            ProtocolParser.WriteUInt32(stream, instance.WeaponID);

            stream.WriteByte(48);
            ProtocolParser.WriteUInt32(stream, instance.HonorTitle);

            stream.WriteByte(56);
            ProtocolParser.WriteUInt32(stream, instance.Fighting);

            // The scratch stream goes back to this thread's stack for reuse.
            stack.Push(msField);
        }

        public static byte[] SerializeToBytes(RoleHeadInfo instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // The whole message is serialized into a fresh stream and copied out.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, RoleHeadInfo instance)
        {
            // The full message is serialized first so its byte count can be written as the varint
            // prefix.
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        [ThreadStatic]
        private static MemoryStreamStack stack = new ThreadUnsafeStack();

        #endregion
}
}
