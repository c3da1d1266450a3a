/*
 * Checks DListImpl<T> through the assembly's entry point, whose captured console output must hold
 * four headed sections. It also checks the class directly, pushing and popping DNode<T> instances
 * and then checking the head, tail and prev links, Find, Display and enumeration.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace GALLALIN
{
  // tests for the DListImpl<T> part
  public class DListImplTests
  {
    // Test.Main, started through the assembly's entry point
    [Fact]
    public void ProgramPrintsItsFourSections()
    {
      StringWriter output = new StringWriter();
      TextWriter console = Console.Out;
      Console.SetOut(output);
      try
      {
        typeof(DListImpl<int>).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
      }
      finally
      {
        // Restoring in finally keeps a throwing entry point from leaving Console.Out redirected
        // for later tests.
        Console.SetOut(console);
      }
      string text = output.ToString();
      Assert.Contains("Building doubly-linked list:\n  3 2 1 0 1 2\n", text);
      Assert.Contains("Popping off front and back:\n  2 1 0 1\n", text);
      // Both iteration sections expect 2 1 0 1 with a space after each value, unlike the build
      // section, which has no trailing space.
      Assert.Contains("Iterating by grabbing the head node:\n  2 1 0 1 \n", text);
      Assert.Contains("Iterating with the enumerator:\n  2 1 0 1 \n", text);
    }

    [Fact]
    public void NodesLinkAtBothEnds()
    {
      DListImpl<int> list = new DListImpl<int>();
      Assert.Null(list.PopFront());
      Assert.Null(list.PopBack());

      DNode<int> one = new DNode<int>(null, 1);
      DNode<int> two = new DNode<int>(null, 2);
      list.PushBack(two);
      list.PushFront(one);
      Assert.Same(one, list.Head());
      Assert.Same(two, list.Tail());
      Assert.Same(one, two.prev);

      Assert.Same(one, list.PopFront());
      // The remaining node must have no back-link, so PopFront clears the new head's prev.
      Assert.Null(list.Head().prev);
      Assert.Same(two, list.PopBack());
      Assert.Null(list.Head());
      Assert.Null(list.Tail());
      list.PushFront(one);
      Assert.Same(one, list.PopFront());
      Assert.Null(list.Head());
      Assert.Null(list.Tail());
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
      Assert.Same(first, list.Find(7));
      Assert.Null(list.Find(9));
      // Display puts single spaces between values and none at the end, and ToArray shows that
      // enumeration runs from head to tail.
      Assert.Equal("7 8 7", list.Display());
      Assert.Equal(new[] { 7, 8, 7 }, list.ToArray());
    }
  }
}
