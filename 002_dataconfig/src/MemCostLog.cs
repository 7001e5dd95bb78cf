/*
 * A lazily created singleton measures Mono memory around code sections keyed by eTM. Record with
 * before=true stores used and heap sizes. A later call with false stores the after size, the
 * growth, a call count and the current heap. Calls are meant to pair, before then after.
 */
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.Profiling;
using Debug = UnityEngine.Debug;

public class TMem
{
	public TMem()
	{
	}

	public int id;

	public uint totle;

	public uint before;

	public uint after;

	public uint num;

	public uint curHeap;

	public uint beforeHeap;
}

public class MemCostLog
{
	public static MemCostLog Instance
	{
		get
		{
			if (MemCostLog.s_instance == null)
			{
				MemCostLog.s_instance = new MemCostLog();
			}
			return MemCostLog.s_instance;
		}
	}

	public void Record(eTM e, bool before)
	{
		int num = (int)e;
		TMem tmem = null;
		if (this.dict.ContainsKey(num))
		{
			tmem = this.dict[num];
		}
		else
		{
			tmem = new TMem();
			this.dict[num] = tmem;
		}
		uint monoUsedSize = Profiler.GetMonoUsedSize();
		if (before)
		{
			tmem.before = monoUsedSize;
			tmem.beforeHeap = Profiler.GetMonoHeapSize();
		}
		else
		{
			tmem.after = monoUsedSize;
			// Growth is stored only when memory rose. For example, 1000 before and 1500 after
			// gives 500. Otherwise totle keeps its earlier value.
			if (tmem.after > tmem.before)
			{
				tmem.totle = tmem.after - tmem.before;
			}
			tmem.num += 1U;
			tmem.curHeap = Profiler.GetMonoHeapSize();
		}
	}

	private static MemCostLog s_instance;

	private Dictionary<int, TMem> dict = new Dictionary<int, TMem>();
}
