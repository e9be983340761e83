/*
 * Four MSTest tests call InsertionSort.Sort with an unsorted array, an already sorted array, a
 * null reference and an empty array. Each non-null case compares the returned array with an
 * expected ascending array: first the lengths, then each index, folding every mismatch into one
 * boolean that is asserted at the end. The null case passes only if Sort lets a
 * NullReferenceException escape. The tests share no state.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using InsertionSortAlgorithm;

namespace Ex._05.InsertionSortAlgorithmTests
{
    [TestClass]
    public class InsertionSortTest
    {
        [TestMethod]
        public void SortTest_WhenInputArrayIsNotSorted_ExpectedToSortInputArray()
        {   
            // The input mixes a negative value, zero and a large value, so -123 must travel from
            // the last index to the first.
            int[] unsortedArray = new int[] { 4, 1, 95, 0, -123 };
            int[] expectedArray = new int[] { -123 , 0, 1, 4 , 95 };
            int[] actualArray = InsertionSort.Sort(unsortedArray);
            bool isExpectedValue = true;

            // Lengths are checked first so the index loop cannot read past the end of
            // expectedArray when the result is longer.
            if(actualArray.Length != expectedArray.Length)
            {
                isExpectedValue = false;
            }

            if(isExpectedValue)
            {
                // The loop does not stop at the first mismatch; any difference leaves the flag
                // false.
                for (int i = 0; i < actualArray.Length; i++)
                {
                    if(actualArray[i] != expectedArray[i])
                    {
                        isExpectedValue = false;
                    }
                }
            }

            // On failure the message only reports true versus false, not which index differed.
            Assert.AreEqual(true, isExpectedValue);
        }

        [TestMethod]
        public void SortTest_WhenInputArrayIsSorted_ExpectedToReturnInputArray()
        {
            // An ascending input must come back in the same order; nothing here checks whether the
            // same array instance is returned.
            int[] unsortedArray = new int[] { -123, 0, 1, 4, 95 };
            int[] expectedArray = new int[] { -123, 0, 1, 4, 95 };
            int[] actualArray = InsertionSort.Sort(unsortedArray);
            bool isExpectedValue = true;

            if (actualArray.Length != expectedArray.Length)
            {
                isExpectedValue = false;
            }

            if (isExpectedValue)
            {
                for (int i = 0; i < actualArray.Length; i++)
                {
                    if (actualArray[i] != expectedArray[i])
                    {
                        isExpectedValue = false;
                    }
                }
            }

            Assert.AreEqual(true, isExpectedValue);
        }

        [TestMethod]
        [ExpectedException(typeof(NullReferenceException))]
        public void SortTest_WhenInputArrayIsNull_ExpectedNullReferenceException()
        {
            int[] unsortedArray = null;
            int[] actualArray = null;
            actualArray = InsertionSort.Sort(unsortedArray);           
        }

        [TestMethod]
        public void SortTest_WhenInputArrayIsWithZeroElements()
        {
            // With no elements the loop body never runs, so only the length comparison can fail.
            int[] unsortedArray = new int[0] ;
            int[] expectedArray = new int[0];
            int[] actualArray = InsertionSort.Sort(unsortedArray);
            bool isExpectedValue = true;

            if (actualArray.Length != expectedArray.Length)
            {
                isExpectedValue = false;
            }

            if (isExpectedValue)
            {
                for (int i = 0; i < actualArray.Length; i++)
                {
                    if (actualArray[i] != expectedArray[i])
                    {
                        isExpectedValue = false;
                    }
                }
            }

            Assert.AreEqual(true, isExpectedValue);
        }
    }
}
