// Stand-in for CString (CString library): a mutable string buffer that appends without garbage.
// Here it keeps its characters in a StringBuilder; Block() scopes temporary allocations.
using System;
using System.Collections.Generic;
using System.Text;

public class CString
{
    private readonly StringBuilder m_Buffer;

    public CString(int capacity)
    {
        m_Buffer = new StringBuilder(capacity);
    }

    public CString(string value)
    {
        m_Buffer = new StringBuilder(value ?? string.Empty);
    }

    public int Length
    {
        get { return m_Buffer.Length; }
    }

    public char this[int index]
    {
        get { return m_Buffer[index]; }
    }

    /// <summary>Opens a scope for temporary CStrings; disposing it ends the scope.</summary>
    public static IDisposable Block()
    {
        return new BlockScope();
    }

    /// <summary>
    /// A new CString on each call in this stub; the CString library's Alloc takes one from its pool
    /// for the open Block.
    /// </summary>
    public static CString Alloc(int capacity)
    {
        return new CString(capacity);
    }

    public static implicit operator CString(string value)
    {
        return new CString(value);
    }

    public CString Clear()
    {
        m_Buffer.Length = 0;
        return this;
    }

    public CString Append(string value) { m_Buffer.Append(value); return this; }
    public CString Append(CString value) { if (value != null) m_Buffer.Append(value.m_Buffer); return this; }
    public CString Append(char value) { m_Buffer.Append(value); return this; }
    public CString Append(string value, int startIndex, int count) { m_Buffer.Append(value, startIndex, count); return this; }
    /// <summary>Drops the characters from startIndex to the end.</summary>
    public CString Remove(int startIndex) { m_Buffer.Remove(startIndex, m_Buffer.Length - startIndex); return this; }

    /// <summary>Same characters as the string.</summary>
    public static bool operator ==(CString a, string b)
    {
        if ((object)a == null || b == null) return (object)a == null && b == null;
        if (a.m_Buffer.Length != b.Length) return false;
        for (int i = 0; i < b.Length; i++) if (a.m_Buffer[i] != b[i]) return false;
        return true;
    }
    public static bool operator !=(CString a, string b) { return !(a == b); }
    public override bool Equals(object obj) { return ReferenceEquals(this, obj); }
    public override int GetHashCode() { return base.GetHashCode(); }
    public CString Append(bool value) { m_Buffer.Append(value); return this; }
    public CString Append(int value) { m_Buffer.Append(value); return this; }
    public CString Append(uint value) { m_Buffer.Append(value); return this; }
    public CString Append(long value) { m_Buffer.Append(value); return this; }
    public CString Append(float value) { m_Buffer.Append(value); return this; }
    public CString Append(double value) { m_Buffer.Append(value); return this; }
    public CString Append(object value) { m_Buffer.Append(value); return this; }

    public CString AppendLine() { m_Buffer.Append('\n'); return this; }
    public CString AppendLine(string value) { m_Buffer.Append(value).Append('\n'); return this; }

    public CString Trim(char[] trimChars)
    {
        return new CString(m_Buffer.ToString().Trim(trimChars));
    }

    public CString[] Split(char[] separators)
    {
        string[] parts = m_Buffer.ToString().Split(separators);
        CString[] result = new CString[parts.Length];
        for (int i = 0; i < parts.Length; i++)
        {
            result[i] = new CString(parts[i]);
        }
        return result;
    }

    /// <summary>Writes the characters into a string of the same length (from StringPool.Alloc).</summary>
    public unsafe void CopyToString(string target)
    {
        if (target.Length < m_Buffer.Length)
        {
            throw new ArgumentException("target string is shorter than the buffer");
        }
        fixed (char* p = target)
        {
            for (int i = 0; i < m_Buffer.Length; i++)
            {
                p[i] = m_Buffer[i];
            }
        }
    }

    public override string ToString()
    {
        return m_Buffer.ToString();
    }

    private sealed class BlockScope : IDisposable
    {
        /// <summary>
        /// Disposing does nothing in this stub; in the CString library, ending a block gives the
        /// CStrings allocated inside it back to the pool.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
