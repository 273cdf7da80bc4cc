/*
 * Runs a console menu over one integer array that is used from index 1. The menu lets the user set
 * a size, fill the array, insert, search, delete, sort, merge it with a second typed-in array, and
 * print statistics. Main keeps the array, its size and its count in local variables that the menu
 * choices read and change, so each choice acts on what earlier choices left. Sorting uses either
 * an inline bubble pass or Quick_Sort, which calls Partition to split the range and then recurses
 * on the two sides. Each menu turn reads from the console, and a badly formatted entry sends
 * control back to the menu.
 */
using System;
using System.Collections.Generic;

namespace GrandAssingment_No1
{
  
    internal class Program
    {
        /// <summary>
        /// Sorts arr[left..right] in place in ascending order by partitioning around the value at
        /// arr[left] and recursing on the parts on either side of the returned index. Example with
        /// slots 1..3 holding 3, 1, 2: Partition returns 3 and leaves 2, 1, 3. The call on 1..2
        /// then gives 1, 2, 3, and no right part remains.
        /// </summary>
        private static void Quick_Sort(int[] arr, int left, int right)
        {
            // A range of one slot, or an empty range where left >= right, is already sorted, so
            // the call returns at once; this is also what ends the recursion.
            if (left < right)
            {
                int pivot = Partition(arr, left, right);

                if (pivot > 1)
                {
                    Quick_Sort(arr, left, pivot - 1);
                }
                if (pivot + 1 < right)
                {
                    Quick_Sort(arr, pivot + 1, right);
                }
            }
        }
        /// <summary>
        /// Walks two cursors inward, moving values below the pivot toward the left end and values
        /// above it toward the right end by swapping. It returns the right cursor's index once the
        /// cursors meet or cross. The pivot is a value, not a slot, so the pivot value itself can
        /// be swapped.
        /// </summary>
        private static int Partition(int[] arr, int left, int right)
        {
            int pivot = arr[left];
            while (true)
            {

                // Stops on the first value that is not below the pivot, which is a candidate to
                // move right.
                while (arr[left] < pivot)
                {
                    left++;
                }

                // Stops on the first value that is not above the pivot, which is a candidate to
                // move left.
                while (arr[right] > pivot)
                {
                    right--;
                }

                if (left < right)
                {
                    // When both cursors hold the same value, a swap would change nothing and the
                    // scans would stop at the same places again; moving the left cursor on
                    // prevents an endless loop on duplicates.
                    if (arr[left] == arr[right]) { left++; continue; }

                    // Swaps the pair so the smaller value goes to the left cursor and the larger
                    // one to the right cursor.
                    int temp = arr[left];
                    arr[left] = arr[right];
                    arr[right] = temp;
                }
                else
                {
                    // Once the cursors meet or cross, right is the split point that the caller
                    // recurses around.
                    return right;
                }
            }
        }



        /// <summary>
        /// State shared by all menu choices: size is the number of used slots (1..size); count is
        /// how many values were typed in, inserted or merged, less those deleted; pos is reused
        /// by the insert and delete options.
        /// </summary>
        static void Main(string[] args)
        {
            int size = 0, i;
            int count = 0;
            int pos = 0;
            double ch;
            char chh;
            // Holds up to 100 values in slots 1 to 100; no menu option writes slot 0.
            int[] a=new int[ 101];
          
            Console.WriteLine("Assignment No.1 Array\n\n");
            // Each pass shows the menu, reads one choice and runs it. A number that matches no
            // option reaches the final else and ends the loop; this covers 8 as well as any other
            // unlisted number.
            while (true)
            {
              // Text that is not in the form a prompt asks for throws a FormatException, which is
              // caught at the end of the loop and brings the menu back.
              try
              {
                
                
                Console.WriteLine("\n1.\tCreate Array\n2.\tInsert element into Array\n2.5\tAppended to Insert\n3.\tSearch\n4.\tDelete element\n5.\tSort Array\n6.\tMerge Array\n7.\tStatistics of Array\n8.\tExit\n");
            
                // The choice is read as a double so that 2.5 can be picked; the exact comparison
                // with 2.5 works because that value is exactly representable in binary.
                ch = Convert.ToDouble(Console.ReadLine());
                if (ch == 1) {


                    Console.Write("\ncreate size of the array\t ");
                    int newSize = Convert.ToInt32(Console.ReadLine());

                    // Values above 100 or below 0 are refused and leave the array as it was; any
                    // other size, including zero, is stored, and the new array's count starts at 0.
                    if (newSize > 100 || newSize < 0)
                    {
                        Console.WriteLine("\n\tSorry, value is out of Range defined size");
                    }
                    else
                    {
                        // Only the recorded size changes; values left in a from earlier use stay
                        // in their slots.
                        size = newSize;
                        count = 0;
                        Console.WriteLine("\n\nArray of {0} elements created\n", size);

                    }

                }


                else if (ch == 2)
                {
                    // A size of 0 leaves no slot to fill.
                    if (size == 0)
                    {
                        Console.WriteLine("create array first");
                    }
                    else
                    {


                        Console.WriteLine("\ninsert input into array\n");

                        // Filling restarts from slot 1, so count is reset and then counts each
                        // value stored.
                        count = 0;
                        for (i = 1; i <= size; i++)
                        {
                            a[ i] = Convert.ToInt32(Console.ReadLine());
                            count++;
                            Console.WriteLine("logical size =\t\t{0}\n\n\nphysical size =\t\t{1}", count, size);
                            // When the last slot is filled, the loop ends without asking whether
                            // to continue.
                            if (count == size) { Console.WriteLine("Array is Full"); break; }

                            Console.WriteLine("Do you want to continue?\n type \"y\" to continue or \"n\" to stop");
                            char chi = Convert.ToChar(Console.ReadLine());

                            // Any answer other than a lowercase y stops filling early, which
                            // leaves count below size; the slots after count keep whatever they
                            // held.
                            if (chi != 'y') { break; }

                        }
                    }
                }
                else if (ch == 2.5)
                {
                    // The insert options need count to be non-zero, which means option 2 or a merge has
                    // already stored at least one value.
                    if (count == 0)
                    {
                        Console.WriteLine("elements of array is empty first element to insert");
                        continue;
                    }
                    // Every insert needs a free slot after a[size], so 100 values are refused.
                    if (size == 100)
                    {
                        Console.WriteLine("\n\tSorry, value is out of Range defined size");
                        continue;
                    }


                    Console.WriteLine("\n\ta. Insert at biginning\n\tb. Insert at end\n\tc. insert at a position nubmer\n\td. Insert Before / after stored element");
                    // char.Parse needs exactly one character; any other input throws
                    // FormatException and returns to the menu.
                    chh = char.Parse(Console.ReadLine());
                    if (chh =='a' || chh == 'b' || chh == 'c' || chh == 'd')
                    {
                        if (chh=='a')
                        {
                            Console.WriteLine("element to be inserted");
                            int values = Convert.ToInt32(Console.ReadLine());
                            // Shifts every value up one slot, starting from the top so no value is
                            // overwritten before it is copied. Example: 5, 6, 7 with 4 inserted
                            // gives 4, 5, 6, 7 and size 4.
                            for (i = size; i >= 1; i--)
                            {
                                a[ i + 1] = a[ i];
                            }
                            a[ 1] = values;
                            // Each insert raises size by one.
                            size = size + 1;
                            count++;
                            Console.WriteLine("Array becomes");
                            for (i = 1; i <= size; i++)
                            {
                                Console.WriteLine(a[ i]);
                            }
                        }
                        else if (chh == 'b')
                        {
                            Console.WriteLine("element to be inserted");
                            int values = Convert.ToInt32(Console.ReadLine());
                            // The loop runs once, with i equal to size, copying the last value one
                            // slot up. The next line then writes the new value into that same
                            // slot, so the net effect is an append after a[size].
                            for (i = size; i >= size; i--)
                            {
                                a[ i + 1] = a[ i];
                            }
                            a[ size + 1] = values;

                            size = size + 1;
                            count++;
                            Console.WriteLine("Array becomes");
                            for (i = 1; i <= size; i++) { Console.WriteLine(a[ i]); }
                            continue;

                        }
                        else if (chh == 'c')
                        {
                            Console.WriteLine("element to be inserted");
                            int values = Convert.ToInt32(Console.ReadLine());
                            Console.WriteLine("Position at which element to inserted");
                            pos = Convert.ToInt32(Console.ReadLine());
                            // Positions 1 to size + 1 are accepted; size + 1 places the value
                            // after the current last one.
                            if (pos < 1 || pos > size + 1) { Console.WriteLine("\n\tSorry, value is out of Range defined size"); continue; }
                            // Shifts a[pos..size] up one slot, top first, to open slot pos.
                            // Example: 5, 6, 7 with 9 inserted at position 2 gives 5, 9, 6, 7.
                            for (i = size; i >= pos; i--)
                            {
                                a[ i + 1] = a[i];
                            }
                            a[ pos] = values;
                            size = size + 1;
                            count++;
                            for (i = 1; i <= size; i++) { Console.WriteLine(a[ i]); }
                        }
                        else if (chh == 'd')
                        {
                            // Runs the same steps as option c, placing the value at a typed
                            // position number.
                            Console.WriteLine("element to be inserted");
                            int values = Convert.ToInt32(Console.ReadLine());
                            Console.WriteLine("Position at which element to inserted");
                            pos = Convert.ToInt32(Console.ReadLine());
                            if (pos < 1 || pos > size + 1) { Console.WriteLine("\n\tSorry, value is out of Range defined size"); continue; }

                            for (i = size; i >= pos; i--)
                            {
                                a[ i + 1] = a[ i];
                            }
                            a[ pos] = values;
                            size = size + 1;
                            count++;
                            for (i = 1; i <= size; i++) { Console.WriteLine(a[ i]); }
                        }
                    }
                    else { continue; }
                }
                else if (ch == 3)
                {

                    Console.WriteLine("\n\ta.Linear Search\n\tb.Binary Search");
                    char chhh = Convert.ToChar(Console.ReadLine());
                    if (chhh == 'a')
                    {
                        Console.WriteLine("insert particular element to be search");

                        int n = Convert.ToInt32(Console.ReadLine());
                        int found = 0;

                        // Stops at the first match, so i is left on that index for the message.
                        // When nothing matches, the loop ends with i at size + 1, which is not
                        // printed.
                        for (i = 1; i <= size; i++)
                        {
                            if (n == a[ i])
                            {
                                found = 1;
                                break;
                            }
                        }

                        if (found == 1) { Console.WriteLine("Element {0} founded at index number {1}", n, i); }
                        else { Console.WriteLine("Element {0} is not founded in the array", n); }
                        // Waits for Enter so the result stays on screen before the menu is shown
                        // again.
                        Console.ReadLine();
                    }
                    else if (chhh == 'b')
                    {
                        bool unsorted = false;
                        // Checks that the values are in non-decreasing order before the search,
                        // comparing every pair up to a[size-1] and a[size].
                        for (int j = 1; j < size; j++)
                        {
                            if (a[ j] > a[ j + 1])
                            {
                                Console.WriteLine("Array is not sorted,First sort the array");
                                unsorted = true;
                                break;
                            }
                        }
                        if (unsorted)
                        {
                            // An out-of-order pair skips the search and goes straight back to the
                            // menu.
                            continue;
                        }


                        Console.WriteLine("Enter the value you want to search");

                        

                        Console.WriteLine("insert particular element to be search");

                        int n = Convert.ToInt32(Console.ReadLine());
                        int found = 0;

                        // Checks each slot from 1 upward, as option a does, and reports the first
                        // index that matches.
                        for (i = 1; i <= size; i++)
                        {
                            if (n == a[ i])
                            {
                                found = 1;
                                break;
                            }
                        }

                        if (found == 1) { Console.WriteLine("Element {0} founded at index number {1}", n, i); }
                        else { Console.WriteLine("Element {0} is not founded in the array", n); }
                        Console.ReadLine();
                    }
                    else
                    {
                        continue;
                    }

                }
                else if (ch == 4)
                {
                    // A count of 0 means nothing has been stored, so there is nothing to delete.
                    if (count == 0)
                    {
                        Console.WriteLine("elements of array is empty first insert element");
                    }
                    else
                    {
                        Console.WriteLine("\n\ta.delete at a particular poition\n\tb. delete a particular element");
                        
                        chh = char.Parse(Console.ReadLine());
                        if (chh == 'a')
                        {
                            Console.WriteLine("Position at which element to be deleted");
                            
                            pos = Convert.ToInt32(Console.ReadLine());
                            // Only positions 1 to size hold values that can be deleted.
                            if (pos < 1 || pos > size) { Console.WriteLine("\n\tSorry, value is out of Range defined size"); continue; }
                            // Shifts the elements after pos one slot left over the deleted one;
                            // the old last slot is then dropped by size--.
                            for (i = pos; i < size; i++)

                            {
                                a[ i] = a[ i + 1];
                            }
                            size--;
                            count--;
                            Console.WriteLine("Element at position deleted");
                        }
                        else if (chh == 'b')
                        {
                            Console.WriteLine("insert particular element to be  deleted");
                            int value = Convert.ToInt32(Console.ReadLine());
                            // The value -1 marks "not found", since real positions start at 1.
                            pos = -1;

                            // Only the first slot holding the value is deleted; any later copies
                            // stay.
                            for (i = 1; i <= size; i++)
                            {
                                if (value == a[ i])
                                {
                                    pos = i;
                                    break;
                                }
                            }

                            if (pos == -1)
                            {
                                Console.WriteLine("Element did not find in array");
                            }
                            else
                            {
                                // Uses the same left shift as option a to close the gap, then
                                // shrinks size and count by one.
                                for (i = pos; i < size; i++)
                                    a[ i] = a[ i + 1];
                                size--;
                                count--;

                                Console.WriteLine("Array elements after deletion : ");

                                for (i = 1; i <= size; i++)
                                    Console.WriteLine("Element[" + i + "]: " + a[ i]);
                            }
                            Console.WriteLine();
                        }

                    }






                }
                else if (ch == 5)
                {

                    Console.WriteLine("\n\ta. Slow Sorting\n\tb. Fast Sorting");
                    char che = char.Parse(Console.ReadLine());
                    if (che == 'a')
                    {
                        Console.WriteLine("\n\ta. Bubble Sort\n\tb. Insertion Sort\n\tc. Exchange sort\n\td. Selection sort");
                        char dha = char.Parse(Console.ReadLine());
                        // All four letters run the same loop below: size - 1 passes, each
                        // comparing every neighbouring pair and swapping any that are out of
                        // order, which moves the largest remaining value to the end. Example 3, 1,
                        // 2: the first pass gives 1, 3, 2 and then 1, 2, 3, and the second pass
                        // finds nothing to swap.
                        if (dha == 'a' || dha == 'b' || dha == 'c' || dha == 'd')
                        {
                            int temp;
                            for (i = 1; i <= size - 1; i++)
                            {
                                for (int j = 1; j <= size - 1; j++)
                                {
                                    if (a[ j] > a[ j + 1])
                                    {
                                        temp = a[ j + 1];
                                        a[ j + 1] = a[ j];
                                        a[ j] = temp;
                                    }
                                }


                            }
                            Console.WriteLine("Array is sorted");
                            // Returns straight to the menu, skipping the Enter wait below.
                            continue;
                        }
                    }
                    else if(che == 'b')
                    {
                        Console.WriteLine("\n\ta. Quict Sort\n\tb. Heap Sort\n\tc. Merge sort\n\td. Shell sort");
                        char ddh = char.Parse(Console.ReadLine());
                        // All four letters sort slots 1 to size with Quick_Sort; the message is
                        // printed before the sort runs.
                        if (ddh == 'a' || ddh == 'b' || ddh == 'c' || ddh == 'd')
                        {
                            Console.WriteLine("Array is sorted");
                            Quick_Sort(a,1,size);
                            continue;




                        }

                    }

                   
                    // Reached only when a sub-menu letter matches nothing; waits for Enter and
                    // shows the menu again with the array unchanged.
                    Console.ReadLine();
                    continue;

                }
                else if (ch == 6)
                {
                    // Copies the current values into array1 at the same indexes, with slot 0
                    // unused, so they can be shown and combined.
                    int[] array1 = new int[ size + 1];


                    for (i = 1; i < size + 1; i++)
                    {
                        array1[ i] = a[ i];
                    }


                    Console.WriteLine("...Array 1...");
                    Console.WriteLine();
                    for (i = 1; i <= size; i++)
                    {
                        Console.Write("\"" + array1[ i] + "\"");
                    }

                    Console.WriteLine();
                    Console.WriteLine("Enter array size you want to merge");
                    int size2;
                    size2 = Convert.ToInt32(Console.ReadLine());
                    // The merged array must still fit in the 100 slots, and a size below 0 holds nothing.
                    if (size + size2 > 100 || size2 < 0)
                    {
                        Console.WriteLine("\n\tSorry, value is out of Range defined size");
                        continue;
                    }
                    // array2 follows the same layout, with the typed values in slots 1 to size2; a
                    // size2 of 0 gives an empty second part.
                    int[] array2 = new int[ size2 + 1];

                    Console.WriteLine("Enter values of second array");
                    Console.WriteLine();

                    for (i = 1; i <= size2; i++)
                    {
                        array2[ i] = Convert.ToInt32(Console.ReadLine());
                    }



                    Console.WriteLine("...Array 2...");
                    Console.WriteLine();
                    for (i = 1; i <= size2; i++)
                    {
                        Console.Write("\"" + array2[ i] + "\"");
                    }

                    // Both arrays carry an unused slot 0, which is left out, so the combined array
                    // holds size + size2 items, array2's after array1's, from index 0.
                    var list = new List<int>();
                    // array1[1..] is a new array holding every element from index 1 to the end.
                    list.AddRange(array1[1..]);
                    list.AddRange(array2[1..]);

                    var finalArr = list.ToArray();

                    Console.WriteLine();
                    Console.WriteLine("Combined array elements..");
                    Console.WriteLine();


                    foreach (int value in finalArr)
                    {
                        Console.Write("\"" + value + "\"");
                    }
                      

                    // Copies the combined items back into a from index 1 on, and size grows to
                    // cover them, and so does count.
                    for (i = 1; i < size + size2 + 1; i++)
                    {
                        // finalArr is zero-based, hence i - 1. Example: 4, 5 merged with 1, 2, 3
                        // gives a[1..5] = 4, 5, 1, 2, 3 and size 5.
                        a[ i] = finalArr[ i - 1];
                    }
                    size = size + size2;
                    // count grows only by the new values, so it stays below size if the first
                    // array was not filled.
                    count = count + size2;



                }
                else if (ch == 7)
                {

                    Console.WriteLine("logical size =\t\t{0}\n\nphysical size =\t\t{1}", count, size);

                    // Empty is judged by count, so an array created with a size but not yet filled
                    // reports Empty as True.
                    if (count == 0)
                    {
                        bool y = true;
                        Console.WriteLine("\nArray is Empty\t\t{0}", y);
                    }
                    else if (size != 0)
                    {
                        bool n = false;
                        Console.WriteLine("\nArray is Empty\t\t{0}", n);
                    }
                    // Full means count has reached size with both above zero.
                    bool full = count > 0 && size > 0 && count == size;
                    Console.WriteLine("\nArray is Full\t\t{0}", full);
                    Console.WriteLine("\n\noutput each elements of array");
                    // Prints every slot up to size, including any slots past count that were not
                    // filled.
                    for (i = 1; i <= size; i++)
                    {
                        Console.WriteLine("Element[{0}]={1}", i, a[ i]);
                    }
                }
                else { break; }

              }
              catch (FormatException)
              {
                  // After the message, the enclosing loop shows the menu again, keeping whatever
                  // the interrupted choice had already changed.
                  Console.WriteLine("\n\tSorry, input is not in a correct format");
              }
            }//end of while
        }
    }
}
