/*
 * Runs the console program end to end. Each test passes the lines a user would type to Run, which
 * feeds them to the real Main and captures everything printed; the test then checks substrings of
 * that text. Console input and output belong to the whole process, so the assembly attribute makes
 * the tests run one after another instead of fighting over the redirected streams. The expected
 * text uses "\n" line breaks and the exact tabs the program prints, so any change in wording or
 * spacing fails these asserts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Xunit;

// The console is one per process, so the tests that drive Main run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GrandAssingment_No1.Tests
{
    public class ProgramTests
    {
        /// <summary>Runs the program's real Main with the given lines typed in and returns what it printed.</summary>
        private static string Run(params string[] lines)
        {
            var output = new StringWriter();
            // Joining with "\n" makes each array item read as one line; once the lines run out,
            // the program sees end of input, which Run() with no lines relies on.
            Console.SetIn(new StringReader(string.Join("\n", lines)));
            Console.SetOut(output);
            // EntryPoint is the program's Main, found by loading the assembly by name and invoked
            // with an empty args array; an exception inside Main comes back wrapped in
            // TargetInvocationException.
            Assembly.Load("GrandAssingment_No1").EntryPoint.Invoke(null, new object[] { new string[0] });
            return output.ToString();
        }

        [Fact]
        public void CreateTypeInAndStatistics()
        {
            string output = Run("1", "2", "7", "2", "5", "y", "7", "7");

            Assert.Contains("Array of 2 elements created", output);
            Assert.Contains("Array is Empty\t\tTrue", output);
            Assert.Contains("Array is Full\t\tFalse", output);
            Assert.Contains("Array is Full\n", output);
            Assert.Contains("Array is Empty\t\tFalse", output);
            Assert.Contains("Array is Full\t\tTrue", output);
            Assert.Contains("Element[1]=5\nElement[2]=7\n", output);
        }

        [Fact]
        public void RefusedSizeIsNotKept()
        {
            string output = Run("1", "101", "1", "-3", "6", "-1", "7");

            // Splitting on the message and subtracting one counts its occurrences: 101, -3 and -1
            // are each refused, while 100 is accepted in the hundred-values test.
            Assert.Equal(3, output.Split("Sorry, value is out of Range defined size").Length - 1);
            Assert.Contains("physical size =\t\t0", output);
            Assert.DoesNotContain("Element[", output);
        }

        [Fact]
        public void SecondArrayCountsFromOneAgain()
        {
            string output = Run("1", "2", "2", "1", "y", "2", "1", "4", "2", "7", "y", "8", "y", "9", "y", "10", "7", "2", "11", "y", "12", "y", "13", "y", "14", "7");

            // The blank lines between the logical and physical size lines are matched exactly, not
            // just the two numbers.
            Assert.Contains("logical size =\t\t1\n\n\nphysical size =\t\t4", output);
            // Both listings must start at Element[1], so the second array's values are numbered
            // from one again.
            Assert.Contains("Element[1]=7\nElement[2]=8\nElement[3]=9\nElement[4]=10\n", output);
            Assert.Contains("Element[1]=11\nElement[2]=12\nElement[3]=13\nElement[4]=14\n", output);
        }

        [Theory]
        [InlineData("a,5", "5,4,6")]
        [InlineData("b,5", "4,6,5")]
        [InlineData("c,5,2", "4,5,6")]
        [InlineData("d,5,2", "4,5,6")]
        [InlineData("c,5,4,2.5,b,8", "4,6,8")]
        public void InsertIsSeenInTheListing(string typed, string listed)
        {
            // This shared setup types 4 and 6; each row's comma-separated entries are appended
            // after it, then "7" lists the array, and the row's second column is the expected
            // order.
            var lines = new List<string> { "1", "2", "2", "4", "y", "6", "2.5" };
            lines.AddRange(typed.Split(','));
            lines.Add("7");
            string[] values = listed.Split(',');

            string output = Run(lines.ToArray());

            Assert.Contains("Array is Full\t\tTrue", output);
            Assert.Contains($"Element[1]={values[0]}\nElement[2]={values[1]}\nElement[3]={values[2]}\n", output);
        }

        [Fact]
        public void AHundredValuesAreNotAddedToButCanBeDeletedFrom()
        {
            var lines = new List<string> { "1", "100", "2", "1" };
            // With the leading "1", this types the values 1 to 100 in order, each after a "y".
            for (int k = 2; k <= 100; k++) lines.AddRange(new[] { "y", k.ToString() });
            lines.AddRange(new[] { "2.5", "6", "1", "4", "a", "1", "7" });

            string output = Run(lines.ToArray());

            // Exactly two refusals are expected; any extra refusal message would change this
            // count.
            Assert.Equal(2, output.Split("Sorry, value is out of Range defined size").Length - 1);
            Assert.DoesNotContain("Enter values of second array", output);
            // After "4","a","1", the value 2 is expected first and 100 at position 99, with no
            // position 100 left.
            Assert.Contains("Element[1]=2\n", output);
            Assert.Contains("Element[99]=100\n", output);
            Assert.DoesNotContain("Element[100]", output);
        }

        [Fact]
        public void LinearSearchGivesTheOneBasedIndexOrNotFound()
        {
            // The empty line after each searched value is part of the input; 6 is expected at
            // one-based position 2 of the array 4, 6.
            string output = Run("1", "2", "2", "4", "y", "6", "3", "a", "6", "", "3", "a", "9", "");

            Assert.Contains("Element 6 founded at index number 2", output);
            Assert.Contains("Element 9 is not founded in the array", output);
        }

        [Fact]
        public void BinarySearchOnASortedArray()
        {
            string output = Run("1", "3", "2", "1", "y", "2", "y", "3", "3", "b", "3", "");

            Assert.Contains("Element 3 founded at index number 3", output);
        }

        [Fact]
        public void BinarySearchRefusesAnArrayWhoseLastPairIsOutOfOrder()
        {
            // In 1, 2, 3, 0, only the last pair is out of order, yet the search is refused before
            // it asks for a value.
            string output = Run("1", "4", "2", "1", "y", "2", "y", "3", "y", "0", "3", "b");

            Assert.Contains("Array is not sorted,First sort the array", output);
            Assert.DoesNotContain("Enter the value you want to search", output);
        }

        [Fact]
        public void DeleteAtAPosition()
        {
            // Removing position 2 from 4, 5, 6 leaves 4, 6, so the later request for position 3 is
            // refused.
            string output = Run("1", "3", "2", "4", "y", "5", "y", "6", "4", "a", "2", "4", "a", "3", "7");

            Assert.Contains("Element at position deleted", output);
            Assert.Contains("Sorry, value is out of Range defined size", output);
            Assert.Contains("Array is Full\t\tTrue", output);
            Assert.Contains("Element[1]=4\nElement[2]=6\n", output);
            Assert.DoesNotContain("Element[3]", output);
        }

        [Fact]
        public void DeleteAValueListsTheRestFromOne()
        {
            // This listing uses "Element[n]: v", unlike the "=" form of the main listing; deleting
            // 4 and then 6 empties the array before the last "4".
            string output = Run("1", "3", "2", "4", "y", "5", "y", "6", "4", "b", "5", "4", "b", "9", "4", "b", "4", "4", "b", "6", "4");

            Assert.Contains("Element[1]: 4\nElement[2]: 6\n", output);
            Assert.Contains("Element did not find in array", output);
            Assert.Contains("elements of array is empty first insert element", output);
        }

        [Fact]
        public void SlowSortOrdersTheValues()
        {
            string output = Run("1", "3", "2", "9", "y", "4", "y", "6", "5", "a", "a", "7");

            Assert.Contains("Array is sorted", output);
            Assert.Contains("Element[1]=4\nElement[2]=6\nElement[3]=9\n", output);
        }

        [Fact]
        public void FastSortOrdersRepeatedValues()
        {
            // Three equal 2s are included so the fast sort must keep every duplicate.
            string output = Run("1", "5", "2", "2", "y", "2", "y", "9", "y", "2", "y", "5", "5", "b", "a", "7");

            Assert.Contains("Element[1]=2\nElement[2]=2\nElement[3]=2\nElement[4]=5\nElement[5]=9\n", output);
        }

        [Fact]
        public void MergeAddsTheSecondArrayToTheMenusArray()
        {
            string output = Run("1", "2", "2", "1", "y", "2", "6", "2", "3", "4", "7");

            // The combined values are printed each in double quotes with nothing between them, as
            // the escaped string shows.
            Assert.Contains("Combined array elements..\n\n\"1\"\"2\"\"3\"\"4\"\n", output);
            Assert.Contains("Element[1]=1\nElement[2]=2\nElement[3]=3\nElement[4]=4\n", output);
            Assert.Contains("Array is Full\t\tTrue", output);
        }

        [Fact]
        public void ExitAndEndOfInputStopTheProgram()
        {
            // "8" ends the program, so the following "7" is never read and no statistics appear.
            Assert.DoesNotContain("logical size", Run("8", "7"));
            Assert.Contains("8.\tExit", Run());
        }

        [Fact]
        public void HarmlessMistakesAreTold()
        {
            string output = Run("x", "2", "2.5", "4", "1", "two", "1", "1", "2", "4", "2.5", "z", "3", "z", "5", "z", "", "7");

            // "x" and "two" are not numbers, and exactly two format complaints are expected.
            Assert.Equal(2, output.Split("Sorry, input is not in a correct format").Length - 1);
            Assert.Contains("Element[1]=4", output);
            Assert.Contains("create array first", output);
            Assert.Contains("elements of array is empty first element to insert", output);
            Assert.Contains("elements of array is empty first insert element", output);
        }
    }
}
