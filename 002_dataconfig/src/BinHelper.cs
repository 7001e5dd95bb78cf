/*
 * Reads fields one after another from a byte buffer using a cursor pair. `index` is the start of
 * the previous field and `preLength` is its size. Each reader first moves `index` past the
 * previous field, then reads its own value, then stores its own size in `preLength` so the next
 * call skips it. Names carry a one-byte length prefix, which caps them at 255 bytes. Numbers are
 * copied into shared static scratch arrays and decoded with BitConverter in the machine's byte
 * order.
 */
using UnityEngine;
using System;
using System.Text;


public class BinHelper
{
    /// <summary>
    /// Two-byte scratch array shared by the short, scaled-short and bool readers; every such call
    /// overwrites it.
    /// </summary>
    static byte[] NumParse = new byte[2];
    static byte[] LongNumParse = new byte[4];
    /// <summary>
    /// Scratch array for name bytes. When a longer name arrives it is replaced by an array of
    /// exactly that length, and the larger array is kept for later calls.
    /// </summary>
    static byte[] BinName = new byte[50];

    /// <summary>
    /// Skips a name without decoding it. Example: index 10 and preLength 4 mean the length byte is
    /// at 14; if it holds 6, index becomes 15 and preLength 6, so the next read starts at 21.
    /// </summary>
    public static void LoadNoReturnBinName(byte[] sourceData, ref int index, ref int preLength)
    {
        int nameLength = sourceData[index + preLength];

        index = index + preLength + 1;

        preLength = nameLength;  
    }


    /// <summary>
    /// Uses the same cursor step as LoadNoReturnBinName, then decodes the name with the system
    /// default encoding. A zero length returns an empty string and sets preLength to 0, so the next
    /// field starts right after the length byte.
    /// </summary>
    public static string LoadBinName(byte[] sourceData, ref int index, ref int preLength)
    {
        string sValue= "";
        
        int nameLength = sourceData[index + preLength];

        index = index + preLength + 1;

        if (nameLength > 0)
        {
            if (nameLength > BinName.Length)
            {
                BinName = new byte[nameLength];
            }

            Array.Copy(sourceData, index, BinName, 0, nameLength);
            sValue = System.Text.Encoding.Default.GetString(BinName, 0, nameLength);
        }

        preLength = nameLength;

        return sValue;
    }

    /// <summary>
    /// Reads a signed 16-bit value and divides it by 100, so a stored 1234 gives 12.34f and -50
    /// gives -0.5f.
    /// </summary>
    public static float LoadBinShortToFloatValue(byte[] sourceData, ref int index, ref int preLength)
    {
        index = index + preLength;
        byte[] temp = NumParse;
        
        preLength = temp.Length;
        
        Array.Copy(sourceData, index,  temp, 0, temp.Length);

        return BitConverter.ToInt16(temp,0)/100.0f;
    }

    public static short LoadBinShortValue(byte[] sourceData, ref int index, ref int preLength)
    {
        index = index + preLength;
        byte[] temp = NumParse;

        preLength = temp.Length;

        Array.Copy(sourceData, index, temp, 0, temp.Length);

        return  BitConverter.ToInt16(temp, 0);
    }

    /// <summary>
    /// Reads four bytes as a single-precision float; preLength becomes 4.
    /// </summary>
    public static float LoadBinFloatValue(byte[] sourceData, ref int index, ref int preLength)
    {
        index = index + preLength;
        byte[] temp = LongNumParse;

        preLength = temp.Length;

        Array.Copy(sourceData, index, temp, 0, temp.Length);

        return BitConverter.ToSingle(temp, 0);
    }

    /// <summary>
    /// Only a stored 16-bit value of exactly 1 gives true; 0, 2 or -1 all give false. The field
    /// still takes two bytes.
    /// </summary>
    public static bool LoadBinBoolValue(byte[] sourceData, ref int index, ref int preLength)
    {
        bool bValue = false;
        index = index + preLength;
        byte[] temp = NumParse;

        preLength = temp.Length;

        Array.Copy(sourceData, index, temp, 0, temp.Length);

        short svalue = BitConverter.ToInt16(temp, 0);

        if (svalue == 1)
        {
            bValue = true;
        }
        else
        {
            bValue = false;
        }

        return bValue;
    }

    /// <summary>
    /// Reads four bytes as a signed 32-bit integer; preLength becomes 4.
    /// </summary>
    public static int LoadBinIntValue(byte[] sourceData, ref int index, ref int preLength)
    {
        index = index + preLength;
        byte[] temp = LongNumParse;

        preLength = temp.Length;

        Array.Copy(sourceData, index, temp, 0, temp.Length);

        return BitConverter.ToInt32(temp, 0);
    }
}
