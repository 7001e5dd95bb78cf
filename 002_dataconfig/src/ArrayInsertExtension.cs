// Inserting into a fixed array (AITasksUtil puts a start point in front of a monster's spare points):
// returns a new array one longer, with item at index and the other entries in their order.
public static class ArrayInsertExtension
{
    public static T[] InsertItem<T>(this T[] array, T item, int index)
    {
        T[] result = new T[array.Length + 1];
        System.Array.Copy(array, 0, result, 0, index);
        result[index] = item;
        System.Array.Copy(array, index, result, index + 1, array.Length - index);
        return result;
    }
}
