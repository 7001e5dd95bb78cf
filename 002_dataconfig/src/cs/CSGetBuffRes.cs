/*
 * Carries an actor id and a list of SingleBuffInfo entries in protocol buffer format, and keeps a
 * per-instance pool of SingleBuffInfo objects so decoding can reuse them. The constructor fills
 * the pool with 50 elements. Decoding takes one pooled element for each field 2 entry, and Clear
 * hands every entry in BuffInfo back to the pool. Decoding appends to BuffInfo, so an instance
 * that is reused should be cleared first. Encoding writes each entry with a length prefix,
 * measured in a per-thread scratch stream.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	public class CSGetBuffRes{
		/// <summary>
		/// Pool of spare entries owned by this instance and not shared with other instances. It can
		/// grow past its starting capacity of 50.
		/// </summary>
		public List<SingleBuffInfo> BuffInfoCacheList = new List<SingleBuffInfo> (50);

		/// <summary>
		/// BuffInfo is created empty before the pool is filled, so the closing Clear has no entries
		/// to return and the pool stays at 50.
		/// </summary>
		public CSGetBuffRes()
		{
			BuffInfo = new List<SingleBuffInfo>();
			InitAllCacheList ();
			this.Clear();
		}

		private ulong _ActorID;
		public ulong ActorID
		{
			get { return _ActorID; }
			set
			{
				_ActorID = value;
			}
		}

		private List<SingleBuffInfo> _BuffInfo;
		public List<SingleBuffInfo> BuffInfo
		{
			get { return _BuffInfo; }
			set
			{
				_BuffInfo = value;
			}
		}

		/// <summary>
		/// Each entry is cleared and returned to the pool before the list is emptied. Example:
		/// decoding 60 entries uses the 50 pooled elements plus 10 new ones; Clear returns all 60,
		/// leaving the pool at 60.
		/// </summary>
		public void Clear()
		{
			ActorID = 0uL;
			if (BuffInfo != null) {
				for (int i = 0; i < BuffInfo.Count; i++) {
					BuffInfo [i].Clear ();
					this.ReturnBuffInfoElement (BuffInfo [i]);
				}
				BuffInfo.Clear();
			}
		}

		/// <summary>
		/// Throws away whatever the pool held and refills it with 50 new elements; entries
		/// currently in BuffInfo are left untouched.
		/// </summary>
		public void InitAllCacheList()
		{
			BuffInfoCacheList.Clear ();
			for (int i = 0; i < 50; i++) {
				SingleBuffInfo element = new SingleBuffInfo ();
				BuffInfoCacheList.Add (element);
			}
		}

		/// <summary>
		/// Takes from the front of the pool, or allocates a new element once the pool is empty, so
		/// messages with more than the pooled count still decode.
		/// </summary>
		public SingleBuffInfo GetFreeBuffInfoElement()
		{
			SingleBuffInfo element = null;
			if (BuffInfoCacheList.Count > 0) {
				element = BuffInfoCacheList [0];
				BuffInfoCacheList.RemoveAt (0);
			} else {
				element = new SingleBuffInfo();
			}
			return element;
		}

		/// <summary>
		/// The linear scan stops an element from being pooled twice, which would otherwise let two
		/// later BuffInfo entries share one object. Elements not already pooled are cleared before
		/// they are added.
		/// </summary>
		public void ReturnBuffInfoElement(SingleBuffInfo element)
		{
			bool hadContain = false;
			for (int i = 0; i < BuffInfoCacheList.Count; i++) {
				if (BuffInfoCacheList [i] == element) {
					hadContain = true;
					break;
				}
			}
			if (!hadContain) {
				element.Clear ();
				BuffInfoCacheList.Add (element);
			}
		}

		public static CSGetBuffRes Deserialize(System.IO.Stream stream)
		{
			var instance = new CSGetBuffRes();
			Deserialize(stream, instance);
			return instance;
		}

		public static CSGetBuffRes DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CSGetBuffRes instance = new CSGetBuffRes();
			CSGetBuffRes.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CSGetBuffRes DeserializeLength(System.IO.Stream stream, int length)
		{
			CSGetBuffRes instance = new CSGetBuffRes();
			CSGetBuffRes.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CSGetBuffRes Deserialize(byte[] buffer)
		{
			CSGetBuffRes instance = new CSGetBuffRes();
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSGetBuffRes Deserialize(byte[] buffer, CSGetBuffRes instance)
		{
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Appends to BuffInfo without clearing it. Key 18 is field 2 with wire type 2 (2 &lt;&lt;
		/// 3 | 2), and its length-prefixed SingleBuffInfo is decoded into a pooled element.
		/// </summary>
		public static CSGetBuffRes Deserialize(System.IO.Stream stream, CSGetBuffRes instance)
		{
			if(instance.BuffInfo == null)
				instance.BuffInfo = new List<SingleBuffInfo>();
			while(true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				switch (b)
				{
					case 8:		
						instance.ActorID = ProtocolParser.ReadUInt64(stream);
						break;
					case 18:		
						instance.BuffInfo.Add(SingleBuffInfo.DeserializeLengthDelimited(stream,instance.GetFreeBuffInfoElement()));
						break;
					default:
						var key = ProtocolParser.ReadKey((byte)b, stream);
						uint field = key.Field;
						if(field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}

		public static CSGetBuffRes DeserializeLengthDelimited(System.IO.Stream stream, CSGetBuffRes instance)
		{
			if(instance.BuffInfo == null)
				instance.BuffInfo = new List<SingleBuffInfo>();
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return CSGetBuffRes.DeserializeLength(stream, (int)length, instance);
		}

		/// <summary>
		/// Handles the same cases as the open-ended loop, but bounded by the starting Position plus
		/// length; ending before the bound at end of stream, or overshooting it, throws.
		/// </summary>
		public static CSGetBuffRes DeserializeLength(System.IO.Stream stream, int length, CSGetBuffRes instance)
		{
			if(instance.BuffInfo == null)
				instance.BuffInfo = new List<SingleBuffInfo>();
			long limit = stream.Position + length;
			while (true) {
				if (stream.Position >= limit){
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int b = stream.ReadByte ();
				if (b == -1)
					throw new System.IO.EndOfStreamException ();
				switch (b) {
				case 8:		
					instance.ActorID = ProtocolParser.ReadUInt64 (stream);
					break;
				case 18:		
					instance.BuffInfo.Add (SingleBuffInfo.DeserializeLengthDelimited (stream, instance.GetFreeBuffInfoElement ()));
					break;
				default:
					var key = ProtocolParser.ReadKey ((byte)b, stream);
					uint field = key.Field;
					if (field == 0)
						throw new ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey (stream, key);
					break;
				}
			}
			return instance;
		}
		
		/// <summary>
		/// ActorID is always written. BuffInfo entries follow in list order, each measured in the
		/// scratch stream so its varint length can be written before its bytes.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CSGetBuffRes instance)
		{
			if (stack == null)
				stack = new ThreadUnsafeStack();
			var msByteSize = stack.Pop ();

			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.ActorID);
			if (instance.BuffInfo != null) {
				foreach (SingleBuffInfo i in instance.BuffInfo) {
					stream.WriteByte(18);
					// Reset for every entry; otherwise the previous entry's bytes would be counted
					// and copied again.
					msByteSize.SetLength(0);
					SingleBuffInfo.Serialize(msByteSize, i);
					uint buffSize = (uint)msByteSize.Length;
					ProtocolParser.WriteUInt32(stream, buffSize);
					msByteSize.WriteTo(stream);
				}
			}

			stack.Push (msByteSize);
		}
		
		public static byte[] SerializeToBytes(CSGetBuffRes instance)
		{
			using (var ms = new System.IO.MemoryStream()) {
				Serialize (ms, instance);
				return ms.ToArray ();
			}
		}
		
		/// <summary>
		/// Prefixes the whole encoded message with its varint byte length.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSGetBuffRes instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		/// <summary>
		/// Scratch streams for the current thread; Serialize creates the stack when this thread's
		/// value is still null.
		/// </summary>
		[ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
	}
}
