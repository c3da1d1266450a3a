/*
 * Exercises DList<int> from Main: builds a list with front and back pushes, prints it via foreach
 * along with its size, then pops both ends and prints what remains with Display.
 */
using System;
using System.Linq;
/*===================================================================
 * Package Operations:
 * -------------------
 * This package contains the test stub for the code base.
 * ===================================================================*/


namespace GALLALIN
{
  // test stub for the doubly linked list
  class DLTest
  {
    static void Main(string[] args)
    {
      Console.Write("\n  Testing DList<T> class");
      Console.Write("\n ========================\n");

      Console.Write("\n  Constructing DList<int>");
      DList<int> dl = new DList<int>();
      dl.PushFront(0);
      dl.PushFront(1);
      dl.PushFront(2);
      dl.PushFront(3);
      dl.PushBack(1);
      dl.PushBack(2);

      Console.Write("\n  ");
      // Each front push becomes the new head, so this prints 3 2 1 0 1 2 and size 6.
      foreach (int elem in dl)
      {
        Console.Write("{0} ", elem);
      }
      Console.Write("\n  size =  {0}\n", dl.Size());

      Console.Write("\n  Popping from front and back");
      dl.PopFront();
      dl.PopBack();
      // With 3 and 2 popped from the ends, Display gives 2 1 0 1.
      Console.Write("\n  {0}\n\n", dl.Display());
    }
  }
}
