/*
 * Wraps a pointer to a record of twelve unsigned 32-bit fields read through GData.ReadUInt32 at
 * offsets 2 through 46, stepping by 4. There are no variable-length fields or nested types, and
 * each getter reads the data again on every access. featurePersonCameraArray holds a list of these
 * wrappers.
 */
using System;


namespace dataconfig
{
	public struct featurePersonCamera
	{
		private System.IntPtr m_dataPtr;

		public featurePersonCamera(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static featurePersonCamera Creator(System.IntPtr dataPtr)
		{
			return new featurePersonCamera(dataPtr);
		}

		public bool Invalid()
		{
		    return m_dataPtr == System.IntPtr.Zero;
		}

	    /// <summary>
	    /// Default instance with a zero pointer; Invalid() returns true for it.
	    /// </summary>
	    public static featurePersonCamera DummyObj = new featurePersonCamera();
	    public static Func<System.IntPtr, featurePersonCamera> Ctor = Creator;
		
		public uint id
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public uint modelID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public uint weaponType
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public uint offsetValue
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		public uint minDistance
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 18);
			}
		}
		public uint distance
		{
			get
			{
				// Read at 22 between minDistance at 18 and maxDistance at 26; each is read
				// separately and no ordering between them is checked.
				return GData.ReadUInt32(m_dataPtr, 22);
			}
		}
		public uint maxDistance
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 26);
			}
		}
		public uint moveSpeed
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 30);
			}
		}
		public uint zoomSpeed
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 34);
			}
		}
		public uint fov
		{
			get
			{
				// Read as an unsigned integer like every other field here; this getter does no
				// conversion.
				return GData.ReadUInt32(m_dataPtr, 38);
			}
		}
		public uint noMovingXMaxSpeed
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 42);
			}
		}
		public uint smoothTime
		{
			get
			{
				// Last field, 4 past noMovingXMaxSpeed at 42.
				return GData.ReadUInt32(m_dataPtr, 46);
			}
		}
	}

	public class featurePersonCameraArray
	{
		public readonly System.Collections.Generic.List<featurePersonCamera> items;

		public featurePersonCameraArray(System.Collections.Generic.List<featurePersonCamera> data)
		{
			items = data;
		}
	}

}
