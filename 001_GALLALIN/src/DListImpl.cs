using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
/*===================================================================
 * Package Operations:
 * -------------------
 * This package contains an implementation for the doubly linked list
 * data structure. It implements the following methods:
 * 1) void PushFront(DNode<T> node);
 * 2) void PushBack(DNode<T> node);
 * 3) DNode<T> PopFront();
 * 4) DNode<T> PopBack();
 * 5) uint Size();
 * 6) DNode<T> Find(T nodeValue);
 * 7) string Display();
 * ===================================================================*/

namespace GALLALIN
{

  // a class representing a list that supports iterations
  public class DListImpl<T> : IEnumerable<T>
  {
    /// <summary>
    /// Invariant: head and tail are both null or both non-null, and head.prev and tail.next are
    /// always null.
    /// </summary>
    DNode<T> head; // points to the first node
    DNode<T> tail; // points to the last node
    /// <summary>
    /// Counts nodes. It is raised by each push and lowered only by a pop that removed a node, so it
    /// never wraps below zero.
    /// </summary>
    uint size;

    //Iterator
    //return the private method which returens the enumartor
    IEnumerator<T> getEnumerator()
    {
      // This runs lazily. Each node's next is read only when the caller asks for the following
      // element.
      DNode<T> current = head;
      // Starting from the head list will iterate through until it reaches the last node
      while (current != null)
      {
        yield return current.value;
        current = current.next;
        // the yield statement will allow the foreach to return a value for the IEnumerator
      }
    }
    //returns the private method of the Ienumerator
    public IEnumerator<T> GetEnumerator()
    {
      // Both GetEnumerator overloads share one iterator, so generic and non-generic foreach see
      // the same order, head to tail.
      return getEnumerator();
    }
    //call the GetEnumerator of the return type IEnumartor
    IEnumerator IEnumerable.GetEnumerator()
    {
      return getEnumerator();
    }

    // Create an empty list
    public DListImpl()
    {
      head = tail = null; //Set the head and tail nodes to null as there are no nodes yet
    }

    // Return the head of the list
    public DNode<T> Head()
    {
      return head;
    }

    // Return the tail of the list
    public DNode<T> Tail()
    {
      return tail;
    }

    // Add a new node to the front of the list
    public void PushFront(DNode<T> node)
    {
      // The node's old links are overwritten, so the same node must not already be in a list.
      node.next = head;   // set the new node's next to the current head
      node.prev = null;   // set the new node's previous to null (that will be the new head node)
      if (node.next != null)
        node.next.prev = node; // Set the node with the current head's prev to the new head node

      // The head is updated after linking the old head back, so the old head's prev points at the
      // new node.
      head = node; // set the new node to the head

      // A first push makes the node both head and tail.
      if (tail == null) // If the tail is null set it equal to the new node. (The list was empty)
        tail = node; 

      // size is not checked against the real node count; pushing one node twice inflates it.
      ++size;
    }

    // Add a new node to the end of the list
    public void PushBack(DNode<T> node)
    {
      // Mirrors PushFront: the node's old links are discarded.
      node.prev = tail;   // Set the new node's prev to the current tail
      node.next = null;   // set the new node's next to null (that will be the new tail node)
      if (node.prev != null)
        node.prev.next = node; // Set the node with the current tail's next to the new tail node

      tail = node; // set the new node to the tail

      if (head == null) // If the head is null set it equal to the new node. (The list was empty)
        head = node;

      ++size;
    }

    // Remove a node from the front of the list
    public DNode<T> PopFront()
    {
      DNode<T> ret = head; // The head is the item in the front of the list 
      // An empty list returns null and leaves size unchanged.
      if (head != null)
      {
        // The popped node keeps its own next and prev links.
        head = head.next;  // Set the head node to the current head's next
        if (head != null)
          head.prev = null;  // Prev of the new head is null because it is the first node of the list
        else
          tail = null;       // The list is now empty
        --size;
      }
      return ret;
    }

    // Remove a node from the end of the list
    public DNode<T> PopBack()
    {
      DNode<T> ret = tail;
      // An empty list returns null and leaves size unchanged.
      if (tail != null)
      {
        tail = tail.prev; // Set the tail node to the current tail's prev
        if (tail != null)
          tail.next = null; // next of the new tail is null because it is the last node of the list
        else
          head = null;      // The list is now empty
        --size;
      }
      return ret;
    }

    // Return the list size
    public uint Size()
    {
      return size;
    }

    // Find a node with value that equals nodeValue
    public DNode<T> Find(T nodeValue)
    {
      if (head == null) // if the head is null there are no nodes in the list
        return null;

      DNode<T> current = head;
      while (current != null)  // iterate through the list until we pass the last node
      {
        // Matching uses T.Equals, so the first node from the head wins when values repeat.
        if (current.value.Equals(nodeValue)) // if the current node's value equals the search value return the node
          return current;
        else
          current = current.next; // other wise increment the current node by one node towards the tail
      }
      // current is null here, so a miss returns null.
      return current; // if the end of the list is reached that means the value is not in the list.  Return null
    }
    /////////////////////////////////////////////////
    // Display method
    public string Display()
    {
      StringBuilder sb = new StringBuilder();
      // An empty list gives an empty string, not null.
      if (head == null) // if the head is null then no nodes are in the list and nothing needs to be displayed
        return "";
      DNode<T> current = head;
      // The last value is appended after the loop, so there is no trailing space. For example, 2 1
      // 0 gives "2 1 0".
      while (current.next != null) // Iterate through the list till we reach the last node
      {
        sb.Append(current.value.ToString()); // Add current element's value to a string builder
        sb.Append(" ");                      // Add space after each value
        current = current.next;              // Increment the current node
      }
      sb.Append(current.value.ToString());  // Display the last node's value 
      return sb.ToString(); 
    }
  }
}
