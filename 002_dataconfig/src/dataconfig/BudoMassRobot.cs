/*
 * Wraps a BudoMassRobot config record pointer that has no readable fields. It offers only the
 * zero-pointer check, construction through Creator or Ctor, and a list holder.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace dataconfig
{
public struct BudoMassRobot {
    IntPtr m_dataPtr;
    public BudoMassRobot(IntPtr dataPtr) {m_dataPtr = dataPtr;}
    public static BudoMassRobot Creator(IntPtr dataPtr)
    {
        return new BudoMassRobot(dataPtr);
    }
    public bool Invalid() {
        return m_dataPtr == IntPtr.Zero;
    }
    /// <summary>
    /// Zero pointer, so Invalid is true.
    /// </summary>
    public static BudoMassRobot DummyObj = default(BudoMassRobot);
    public static Func<IntPtr, BudoMassRobot> Ctor = Creator;
    } 

    public class BudoMassRobotArray {
        public readonly List<BudoMassRobot> items;
        public BudoMassRobotArray(List<BudoMassRobot> data) {
            items = data;
        }
    }
}
