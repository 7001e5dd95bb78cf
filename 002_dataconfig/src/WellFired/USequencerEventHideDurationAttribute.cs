using UnityEngine;

namespace WellFired
{
    // 一个空的Attribute，用于编辑器上隐藏Event的Duration
    public class USequencerEventHideDurationAttribute : System.Attribute
    {
    }
}
