/*
 * Reads a labyrinthRandom row through a pointer into config data: Id at offset 2 and FloorID at
 * offset 6. labyrinthRandomArray keeps such rows in a list.
 */
namespace dataconfig
{
  using System;
  using System.Collections.Generic;

  public struct labyrinthRandom
  {
    public static labyrinthRandom DummyObj;
    public static Func<System.IntPtr, labyrinthRandom> Ctor = Creator;
    private System.IntPtr m_dataPtr;
    public labyrinthRandom(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static labyrinthRandom Creator(System.IntPtr dataPtr) { return new labyrinthRandom(dataPtr); }
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public UInt32 Id
    {
      get { return GData.ReadUInt32(m_dataPtr, 2); }
    }

    public UInt32 FloorID
    {
      get { return GData.ReadUInt32(m_dataPtr, 6); }
    }

  }

  /// <summary>
  /// Wraps the list it is given without copying or checking it. A null list is stored as null.
  /// </summary>
  public class labyrinthRandomArray
  {
    public readonly List<labyrinthRandom> items;
    public labyrinthRandomArray(List<labyrinthRandom> data) { this.items = data; }
  }

}
