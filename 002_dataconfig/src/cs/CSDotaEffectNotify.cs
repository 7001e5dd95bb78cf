/*
 * Reads and writes a protocol buffers message with two unsigned 64-bit ids (fields 1 and 3) and a
 * repeated list of nested CSHurt messages (field 2), using a single-byte key switch with a generic
 * skip for other keys. CSHurt objects come from a pool owned by each instance. The constructor
 * fills the pool with 50, each field-2 entry read takes one from it, and Clear hands the list's
 * elements back before emptying the list. Serialize writes each CSHurt into a reused per-thread
 * MemoryStream, so the CSHurt's length is known and can be written ahead of its bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSDotaEffectNotify
	{
		/// <summary>
		/// The list must exist before Clear walks it, and the pool must be filled before any
		/// element is requested. HurtValueCacheList itself is already created by its field
		/// initializer when this body runs.
		/// </summary>
		public CSDotaEffectNotify()
		{
			this.HurtValue = new List<CSHurt>();
			this.InitAllCacheList();
			this.Clear();
		}

		public ulong ActorID
		{
			get;
			set;
		}

		public List<CSHurt> HurtValue
		{
			get;
			set;
		}

		public ulong CasterID
		{
			get;
			set;
		}

		/// <summary>
		/// Each element is cleared and returned to the pool before the list is emptied. The next
		/// read into this instance then reuses the same objects instead of allocating new ones.
		/// </summary>
		public void Clear()
		{
			this.ActorID = 0UL;
			if (HurtValue != null)
            {
				for (int index = 0; index < HurtValue.Count; ++index)
                {
					HurtValue[index].Clear();
					ReturnHurtValueElement(HurtValue[index]);
				}
				HurtValue.Clear();
            }

			this.CasterID = 0UL;
		}

		/// <summary>
		/// Pool of spare CSHurt objects owned by this instance. It starts at 50 but can grow,
		/// because elements that GetFreeHurtValueElement creates when the pool is empty are also
		/// added back when returned.
		/// </summary>
		public List<CSHurt> HurtValueCacheList = new List<CSHurt>(50);   
		public void InitAllCacheList()
		{

			// Clears before refilling, so a second call leaves exactly 50 fresh objects instead of
			// adding 50 more.
			HurtValueCacheList.Clear();
			for (int i = 0; i < 50; ++i)
			{
				HurtValueCacheList.Add(new CSHurt());
			}
		}

		/// <summary>
		/// Takes the first pooled element, or allocates a new one once the pool is empty. Example:
		/// reading 51 entries into a fresh instance uses the 50 pooled objects, and the 51st is a
		/// new allocation.
		/// </summary>
		public CSHurt GetFreeHurtValueElement()
		{
			CSHurt freeElement = null;
			if (HurtValueCacheList.Count > 0)
			{
				freeElement = HurtValueCacheList[0];
				HurtValueCacheList.RemoveAt(0);
			}
			else
			{
				freeElement = new CSHurt();
			}
			return freeElement;
		}

		/// <summary>
		/// Compares by reference so one object is never pooled twice, which would let two list
		/// entries share one CSHurt. An element already in the pool is left untouched.
		/// </summary>
		public void ReturnHurtValueElement(CSHurt element)
		{
			bool isExist = false;
			for(int i = 0; i < HurtValueCacheList.Count; ++i)
            {
				if (HurtValueCacheList[i] == element)
				{
					isExist = true;
					break;
				}
			}

			if (!isExist)
            {
				element.Clear();
				HurtValueCacheList.Add(element);
			}
		}


#region Deserialize

		public static CSDotaEffectNotify Deserialize(global::System.IO.Stream stream)
		{
			CSDotaEffectNotify instance = new CSDotaEffectNotify();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSDotaEffectNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CSDotaEffectNotify instance = new CSDotaEffectNotify();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSDotaEffectNotify DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CSDotaEffectNotify instance = new CSDotaEffectNotify();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSDotaEffectNotify Deserialize(byte[] buffer)
		{
			CSDotaEffectNotify instance = new CSDotaEffectNotify();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CSDotaEffectNotify Deserialize(byte[] buffer, CSDotaEffectNotify instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// New entries are appended to HurtValue and existing ones are kept. Call Clear before
		/// reading into a reused instance, or the old entries remain in the list.
		/// </summary>
		public static CSDotaEffectNotify Deserialize(global::System.IO.Stream stream, CSDotaEffectNotify instance)
		{
			if (instance.HurtValue == null)
				instance.HurtValue = new List<CSHurt>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.ActorID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// Key 18 is field 2 with wire type 2 (2 << 3 | 2), a length-prefixed CSHurt. A
					// pooled element is passed to CSHurt's length-delimited reader, which is
					// bounded by that prefix so the outer loop continues at the next key, and
					// whatever the reader returns is appended.
					case 18:
					{
							CSHurt freeElement = instance.GetFreeHurtValueElement();
							instance.HurtValue.Add(CSHurt.DeserializeLengthDelimited(stream, freeElement));
						}
						continue;
					case 24:
						instance.CasterID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}

				SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

        public static CSDotaEffectNotify DeserializeLengthDelimited(global::System.IO.Stream stream, CSDotaEffectNotify instance)
        {
            if (instance.HurtValue == null)
                instance.HurtValue = new List<CSHurt>();
            // The varint prefix plus the current Position gives the end offset, and the loop has
            // to land on it exactly. The pool and append rules are the same as in the unbounded
            // reader.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.ActorID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        {
                            CSHurt freeElement = instance.GetFreeHurtValueElement();
                            instance.HurtValue.Add(CSHurt.DeserializeLengthDelimited(stream, freeElement));
                        }
                        continue;
                    case 24:
                        instance.CasterID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }

                SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CSDotaEffectNotify DeserializeLength(global::System.IO.Stream stream, int length, CSDotaEffectNotify instance)
		{
			if (instance.HurtValue == null)
				instance.HurtValue = new List<CSHurt>();
			// The byte count comes from the caller instead of a prefix. Otherwise this reader
			// behaves like DeserializeLengthDelimited, including taking HurtValue elements from
			// the pool.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.ActorID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
					{
							CSHurt freeElement = instance.GetFreeHurtValueElement();
							instance.HurtValue.Add(CSHurt.DeserializeLengthDelimited(stream, freeElement));
						}
						continue;
					case 24:
						instance.CasterID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}

				SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		#endregion

		#region Serialize

		/// <summary>
		/// Fields go out in the order 1, 2, 3. Both ids are written even when 0, and field 2
		/// appears once per list entry. Example: ActorID 5, one CSHurt that encodes to 4 bytes, and
		/// CasterID 7 give 08 05 12 04, then those 4 bytes, then 18 07.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CSDotaEffectNotify instance)
		{
			if (stack == null)
				stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			// Borrows a scratch MemoryStream from this thread's stack and pushes it back at the
			// end, so later calls on the same thread reuse its buffer.
			var msPreHurtValue = stack.Pop();
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ActorID);
			if (instance.HurtValue != null)
				foreach (var kvp in instance.HurtValue)
				{
					stream.WriteByte(18);
					// The scratch stream is truncated before each element because its Length
					// becomes that element's size prefix. Bytes left over from the previous entry
					// would inflate that prefix.
					msPreHurtValue.SetLength(0);
					CSHurt.Serialize(msPreHurtValue, kvp);
					uint sizeHurtValue = (uint)msPreHurtValue.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeHurtValue);
					msPreHurtValue.WriteTo(stream);
				}

			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CasterID);
			stack.Push(msPreHurtValue);
		}

		public static byte[] SerializeToBytes(CSDotaEffectNotify instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the varint byte count before the body, which is the framing
		/// DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CSDotaEffectNotify instance)
		{
			byte[] protomsg = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protomsg.Length);
			stream.Write(protomsg, 0, protomsg.Length);
		}

		/// <summary>
		/// Per-thread stack of scratch streams. Because the field is ThreadStatic, threads other
		/// than the one that ran the static initializer see null until Serialize creates one.
		/// </summary>
		[ThreadStatic]
		private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

		#endregion

	}

}
