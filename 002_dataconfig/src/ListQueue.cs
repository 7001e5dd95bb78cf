/*
 * A first-in, first-out queue built on List<T>. Items enter only through Enqueue at the end and
 * leave from index 0 through Dequeue, while the List methods that add or reorder items are hidden
 * and throw NotSupportedException. Hiding with new works only through a ListQueue<T> reference; a
 * List<T> variable still reaches the base methods.
 */
using System;
using System.Collections.Generic;

public class ListQueue<T> : List<T>
{
    //仿照List的add/Insert函数，重载添加*函数，意在禁止调用列表对应函数，
    public new void Add(T item)
    {
        throw new NotSupportedException();
    }

    public new void AddRange(System.Collections.Generic.IEnumerable<T> collection)
    {
        throw new NotSupportedException();
    }

    public new void Insert(int index, T item)
    {
        throw new NotSupportedException();
    }

    public new void InsertRange(int index, IEnumerable<T> collection)
    {
        throw new NotSupportedException();
    }

    public new void Reverse()
    {
        throw new NotSupportedException();
    }

    public new void Reverse(int index, int count)
    {
        throw new NotSupportedException();
    }

    public new void Sort()
    {
        throw new NotSupportedException();
    }

    public new void Sort(Comparison<T> comparison)
    {
        throw new NotSupportedException();
    }

        public new void Sort(IComparer<T> comparer) {
        throw new NotSupportedException();
    }

    public new void Sort(int index, int count, IComparer<T> comparer)
    {
        throw new NotSupportedException();
    }

    public void Enqueue(T item)
    {
        base.Add (item);
    }

    /// <summary>
    /// Removing index 0 shifts every remaining item, so each call costs time in proportion to
    /// Count; on an empty queue the indexer throws ArgumentOutOfRangeException.
    /// </summary>
    public T Dequeue()
    {
        T result = this[0];
        RemoveAt(0);
        return result;
    }

    public T Peek()
    {
        return this[0];
    }

}
