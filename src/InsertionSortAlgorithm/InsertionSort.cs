namespace InsertionSortAlgorithm
{
    /// <summary>
    /// Sorts an array of ints into ascending order by insertion.
    /// </summary>
    public static class InsertionSort
    {
        /// <summary>
        /// Sorts the given array in place and returns it; a null array throws NullReferenceException.
        /// </summary>
        public static int[] Sort(int[] array)
        {
            for (int i = 1; i < array.Length; i++)
            {
                int current = array[i];
                int j = i - 1;

                // Shift each larger element one place right to open the slot for current.
                while (j >= 0 && array[j] > current)
                {
                    array[j + 1] = array[j];
                    j--;
                }

                array[j + 1] = current;
            }

            return array;
        }
    }
}
