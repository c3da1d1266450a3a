using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;

namespace GALLALIN
{
  /// <summary>
  /// Doubly linked list whose head and tail are both null when empty and both non-null otherwise;
  /// callers supply and receive the DNode objects themselves.
  /// </summary>
  public class DListImpl<T> : IEnumerable<T>
  {
    private DNode<T> head;
    private DNode<T> tail;

    /// <summary>
    /// Walks head to tail lazily, so adding or removing nodes during a foreach changes what later
    /// steps see.
    /// </summary>
    private IEnumerator<T> getEnumerator()
    {
      // implements iteration with yield instead of iterator class

      DNode<T> current = head;
      while (current != null)
      {
        yield return current.value;
        current = current.next;
      }
    }
    public IEnumerator<T> GetEnumerator()
    {
      return getEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return getEnumerator();
    }

    // Constructor

    public DListImpl()
    {
      head = tail = null;
    }

    public DNode<T> Head()
    {
      return head;
    }

    public DNode<T> Tail()
    {
      return tail;
    }

    //----< push a link by setting head to new link >------------

    public void PushFront(DNode<T> node)
    {
      // PushFront overwrites both links, so a node still linked into a list gets detached from it
      // without the old neighbours being fixed.
      node.next = head;  // attach front to node's next
      node.prev = null;  // attach node's back to null (added new link is the head)
      if (node.next != null) node.next.prev = node; // attach old link back to new link
      head = node; // set head to new link
      // Only the first push into an empty list sets tail, making the single node both head and
      // tail.
      if (tail == null) tail = node; // if tail is null attach tail to new link
    }

    public void PushBack(DNode<T> node)
    {
      node.prev = tail;    // attach back to tail
      node.next = null;    // set new node next to null (added new node is tail)
      if (node.prev != null) node.prev.next = node; // set old tail next to new node
      tail = node;         // set new node as new tail
      // Mirror of PushFront: the first node pushed into an empty list becomes head as well.
      if (head == null) head = node; // if no head, set node to head
    }

    public DNode<T> PopFront() // remove first link, if any
    {
        if (head == null) return null;
        DNode<T> temp = head;
        // The popped node keeps its next link; callers reusing it should not rely on it being
        // clear.
        head = head.next; // set head to head.next
        if (head != null) head.prev = null; // set heads previous to null because there is no more previous node
        else tail = null;
        return temp; // return old node pointed at by head
    }

    public DNode<T> PopBack() // remove last link, if any
    {
        if (tail == null) return null;
        DNode<T> temp = tail;
        tail = tail.prev; // set tail to tails previous node
        if (tail != null) tail.next = null; // set tail's next to null as there is no node after it
        else head = null;
        return temp; // return old node pointed at by tail
    }

    public DNode<T> Find(T nodeValue) // return node_ref if found, else null
    {
      if (head == null) return null;
      DNode<T> current = head;
      while (current != null)
      {
        // A null value in a node makes this line throw, since Equals is called on it.
        if (current.value.Equals(nodeValue)) return current;
        current = current.next;
      }
      // The loop only exits when current is null, so a miss returns null.
      return current;
    }

    public string Display() // display nodes from head to next to end
    {
      StringBuilder sb = new StringBuilder();
      if (head == null) return "";
      DNode<T> current = head;
      // Stops one short so the last value is written without a trailing space, for example "3 2
      // 1".
      while (current.next != null)
      {
        sb.Append(current.value.ToString());
        sb.Append(" ");
        current = current.next;
      }
      sb.Append(current.value.ToString());
      return sb.ToString();
    }
  }

  //----< test stub >---------------------------------------------

  class Test
  {
    static void Main(string[] args)
    {
      Console.Write("\n  Testing DListImpl<T>");
      Console.Write("\n ======================\n");

      Console.Write("\n  Building doubly-linked list:");
      DListImpl<int> dll = new DListImpl<int>();
      dll.PushFront(new DNode<int>(null, 0));
      dll.PushFront(new DNode<int>(null, 1));
      dll.PushFront(new DNode<int>(null, 2));
      dll.PushFront(new DNode<int>(null, 3));
      dll.PushBack(new DNode<int>(null, 1));
      dll.PushBack(new DNode<int>(null, 2));
      Console.Write("\n  {0}\n", dll.Display());
      Console.Write("\n");

      Console.Write("\n  Popping off front and back:");
      dll.PopFront();
      dll.PopBack();
      Console.Write("\n  {0}\n", dll.Display());
      Console.Write("\n");

      Console.Write("\n  Iterating by grabbing the head node:");
      DNode < int > current = dll.Head();
      Console.Write("\n  ");
      // Throws on an empty list, since Head() returns null there.
      while (current.next != null)
      {
        Console.Write("{0} ", current.value.ToString());
        current = current.next;
      }
      Console.Write("{0} ", current.value.ToString());
      Console.WriteLine("\n");

      Console.Write("\n  Iterating with the enumerator:");
      Console.Write("\n  ");
      foreach (int item in dll)
      {
        Console.Write("{0} ", item);
      }
      Console.Write("\n\n");
    }
  }
}
