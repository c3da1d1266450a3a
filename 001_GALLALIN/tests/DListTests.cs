/*
 * Exercises DList<T> and DListImpl<T> with xUnit facts. One fact runs the assembly's entry point
 * with Console.Out captured and matches the printed text. The others each build their own list and
 * check pushes, pops, cursor moves, Find, Display and enumeration.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace GALLALIN
{
  // tests for the DList<T> part
  public class DListTests
  {
    // DLTest.Main, started through the assembly's entry point
    [Fact]
    public void ProgramPrintsTheListItsSizeAndThePoppedList()
    {
      StringWriter output = new StringWriter();
      TextWriter console = Console.Out;
      // Console.Out is process-wide, so the finally restores it even if the entry point throws;
      // otherwise later output would keep going into this StringWriter.
      Console.SetOut(output);
      try
      {
        // Invoke takes the entry point's arguments as an object array, so its single element is
        // the empty args array.
        typeof(DList<int>).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
      }
      finally
      {
        Console.SetOut(console);
      }
      Assert.Contains("\n  3 2 1 0 1 2 \n  size =  6\n", output.ToString());
      Assert.Contains("Popping from front and back\n  2 1 0 1\n", output.ToString());
    }

    [Fact]
    public void ValuesPopFromTheEndTheyWerePushedTo()
    {
      DList<string> list = new DList<string>();
      list.PushBack("b");
      list.PushFront("a");
      list.PushBack("c");
      Assert.Equal("a", list.PopFront());
      Assert.Equal("c", list.PopBack());
      Assert.Equal("b", list.PopBack());
    }

    [Fact]
    public void CursorStartsAtTheHeadAndStepsPastTheEnd()
    {
      DList<int> list = new DList<int>();
      list.PushBack(5);
      list.PushBack(6);
      list.PushFront(4);
      Assert.Equal(5, list.Value());
      Assert.True(list.Next());
      Assert.Equal(6, list.Value());
      Assert.True(list.Prev());
      Assert.Equal(5, list.Value());
      list.Next();
      Assert.True(list.Next());
      // From the tail, Next still returns true but leaves the cursor past the end, where Value
      // yields default(int), 0; a further Next then returns false.
      Assert.Equal(0, list.Value());
      Assert.False(list.Next());
      list.PushBack(7);
      // Pushing while the cursor is past the end brings it back to the head, 4.
      Assert.Equal(4, list.Value());
      Assert.Equal(4, list.PopFront());
      // Popping the node under the cursor moves it to the new head, 5; popping 7 from the back
      // below likewise leaves it on 6.
      Assert.Equal(5, list.Value());
      list.Next();
      list.Next();
      Assert.Equal(7, list.PopBack());
      Assert.Equal(6, list.Value());
    }

    [Fact]
    public void NodesLinkAtBothEndsAndSizeFollows()
    {
      DListImpl<int> list = new DListImpl<int>();
      Assert.Null(list.PopFront());
      Assert.Null(list.PopBack());
      // Popping an empty list yields null rather than throwing, and Size is unsigned.
      Assert.Equal(0u, list.Size());

      DNode<int> one = new DNode<int>(null, 1);
      DNode<int> two = new DNode<int>(null, 2);
      list.PushBack(two);
      list.PushFront(one);
      Assert.Same(one, list.Head());
      Assert.Same(two, list.Tail());
      Assert.Same(one, two.prev);
      Assert.Equal(2u, list.Size());

      Assert.Same(one, list.PopFront());
      Assert.Null(list.Head().prev);
      Assert.Same(two, list.PopBack());
      Assert.Null(list.Head());
      Assert.Null(list.Tail());
      // A popped node can be pushed again, and popping a one-node list clears both ends.
      list.PushFront(one);
      Assert.Same(one, list.PopFront());
      Assert.Null(list.Head());
      Assert.Null(list.Tail());
      Assert.Equal(0u, list.Size());
    }

    [Fact]
    public void FindDisplayAndForeachGoFromTheHead()
    {
      DListImpl<int> list = new DListImpl<int>();
      Assert.Equal("", list.Display());
      Assert.Null(list.Find(7));

      DNode<int> first = new DNode<int>(null, 7);
      list.PushBack(first);
      list.PushBack(new DNode<int>(null, 8));
      list.PushBack(new DNode<int>(null, 7));
      // Find returns the first match from the head, not the later node with the same value.
      Assert.Same(first, list.Find(7));
      Assert.Null(list.Find(9));
      Assert.Equal("7 8 7", list.Display());
      Assert.Equal(new[] { 7, 8, 7 }, list.ToArray());
    }
  }
}
