using System.Collections.Generic;
using UnityEngine;

namespace NS_Battle
{
	/// <summary>
	/// 内存卸载策列 optimize the momery balance(LRU)
	/// </summary>
	public class LRU<T> : IMotionUnLoadStrategy<T>
	{

		// 单个节点
		private class ListNode
		{
			private T _value;      // 值
			private string _key;   // 键
			private ListNode _next; 
			private ListNode _prev;
			public ListNode(string key,T value)
			{
				_key = key;
				_value = value;
			}

			public T Value
			{
				set { _value = value; }
				get { return _value;}
			}

			public string Key
			{
				get { return _key; }
			}

			public ListNode Next
			{
				set { _next = value; }
				get { return _next; }
			}

			public ListNode Prev
			{
				set { _prev = value; }
				get { return _prev;}
			}
		}


		#region Private Field

		// 单元回调事件
		private IUnLoadEvent<string> _unLoadEvent;

		private int                     _count;     // 当前结点数

		private int                     _capacity;  // 内存池大小

		//用于快速查取
		private Dictionary<int, LRU<T>.ListNode>    _dic;   

		// 先进先出的表
		private LRU<T>.ListNode _linkHead;

		#endregion
		#region Constructor
		/// <summary>
		/// Holds up to capacity entries. Adding one more triggers an eviction.
		/// </summary>
		public LRU(int capacity,IUnLoadEvent<string> unLoadEvent)
		{
			_capacity = capacity;
			_count = 0;
			_dic = new Dictionary<int,ListNode>();
			_unLoadEvent = unLoadEvent;
		}

        public LRU(int capacity) : this(capacity,null)
        {

        }
		#endregion

		#region Public Method
		/// <summary>
		/// 添加结点
		/// </summary>
		/// <param name="key">Key.</param>
		/// <param name="value">Value.</param>
		public void Add(string key, T value)
		{
			//// 如果已经包含，退出添加
			if (IsContain(key))
			{
				Debug.LogWarning(string.Format("该链表已经存在 Key = [{0}]", key));
				return;
			}
			LRU<T>.ListNode n = new LRU<T>.ListNode(key, value);
			//如果结点数量为0,创建链表头
			if (_count == 0)
			{
				n.Next = n;
				n.Prev = n;
				_linkHead = n;
			}
			else
			{
				AttachToHead(n);
			}
			//将结点添加到字典中
			_dic.Add(key.GetHashCode(), n);
			_count++;
			//如果超出缓存池大小 删除最后一个结点
			if (IsFull())
			{
				LRU<T>.ListNode tail = _linkHead.Prev;
				tail.Prev.Next = _linkHead;
				_linkHead.Prev = tail.Prev;
				_dic.Remove(tail.Key.GetHashCode());
				if (_unLoadEvent != null)
				{
					// The event fires after the entry leaves the dictionary, so IsContain is
					// already false for that key inside the callback.
					_unLoadEvent.Invoke(tail.Key);
				}
				
				--_count;
			}
		}

		/// <summary>
		/// 替换结点
		/// </summary>
		/// <param name="key">Key.</param>
		/// <param name="value">Value.</param>
		public void Replace(string key,T value)
		{
			// A missing key is ignored; nothing is added and no order changes.
			if ( !IsContain(key))
			{
				return;
			}

			LRU<T>.ListNode n = _dic[key.GetHashCode()];
			n.Value = value;
		}

		/// <summary>
		/// 获取指定结点
		/// </summary>
		/// <returns>The value.</returns>
		/// <param name="key">Key.</param>
		public T Get(string key)
		{
			// A miss returns default(T), which is null for clips.
			if (IsContain(key))
			{
				//获取结点,把该结点提升为头结点. 
				LRU<T>.ListNode n = _dic[key.GetHashCode()];
				MoveToHead(n);
				return n.Value;
			}
			return default(T);
		}

		/// <summary>
		/// 是否包含该 key
		/// </summary>
		/// <returns><c>true</c>, if easy to look was contained, <c>false</c> otherwise.</returns>
		/// <param name="key">Key.</param>
		public bool IsContain(string key)
		{
			return _dic.ContainsKey(key.GetHashCode());
		}

		/// <summary>
		/// 是否到达上限
		/// </summary>
		/// <returns><c>true</c>, if full was ised, <c>false</c> otherwise.</returns>
		public bool IsFull()
		{
			return _count > _capacity;
		}

		/// <summary>
		/// 添加结点到头部
		/// </summary>
		/// <param name="n">N.</param>
		private void AttachToHead(LRU<T>.ListNode n)
		{
			//添加链表头
			n.Next = _linkHead;
			n.Prev = _linkHead.Prev;
			if (_linkHead.Prev != null)
			{
				_linkHead.Prev.Next = n;
			}
			_linkHead.Prev = n;
			_linkHead = n;
		}

		/// <summary>
		/// 移动结点到头部
		/// </summary>
		/// <param name="node">Node.</param>
		private void MoveToHead(LRU<T>.ListNode node)
		{
			// The node at _linkHead is left where it is.
			if (node == _linkHead)
			{
				return;
			}
			
			// Neighbour links can be null, so each one is patched only when present.
			if (node.Prev != null)
			{
				node.Prev.Next = node.Next;
			}
			if (node.Next != null)
			{
				node.Next.Prev = node.Prev;
			}
			
			AttachToHead(node);
			
		}

		/// <summary>
		/// 得到所有
		/// </summary>
		/// <returns>The all.</returns>
        public Dictionary<string,T> GetAll()
        {
            // A new dictionary keyed by the original key strings, so callers can iterate it while
            // the cache changes.
            Dictionary<string,T> list = new Dictionary<string, T>();
            Dictionary<int, ListNode>.ValueCollection.Enumerator enumerator = this._dic.Values.GetEnumerator();
			while (enumerator.MoveNext())
			{
                list.Add(enumerator.Current.Key,enumerator.Current.Value);
			}
            return list;
        }
		#endregion
	}
}
