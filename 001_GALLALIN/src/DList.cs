/*===================================================================
 * Package Operations:
 * -------------------
 * This package contains an implementation for the doubly linked list
 * data structure. It implements the following methods:
 * 1) bool Next();
 * 2) bool Prev();
 * 3) T Value();
 * 4) void PushFront(T value);
 * 5) void PushBack(T value);
 * 6) new T PopFront();
 * 7) new T PopBack();
 * ===================================================================*/
namespace GALLALIN
{
  // a class representing a list that supports iteration
  public class DList<T> : DListImpl<T>
  {
    /// <summary>
    /// This is the cursor for Next, Prev and Value. It is separate from the enumerator.
    /// </summary>
    DNode<T> current; 

    // Create an empty list
    public DList()
    {
      // The list is empty here, so the cursor starts as null; the first push sets it to the head.
      current = Head(); // Create the list  with the head equal to the current
    }

    // Advance to the next node of the list
    public bool Next()
    {
      // The result reports whether a move was attempted. Stepping past either end sets the cursor
      // to null and still returns true.
      bool advanced = current != null; // true/false value that represents if the current node is not null
      if (advanced)
        current = current.next;  // if the current node isn't null move to the next node
      return advanced;            // return the value true/false
    }

    // Advance to the previous node of the list
    public bool Prev()
    {
      bool advanced = current != null;
      if (advanced)
        current = current.prev;  // if the current node isn't null move to the prev node
      return advanced;
    }

    // Return the value associated with the current node (controlled by the iteration
    public T Value()
    {
      // A null cursor yields default(T), for example 0 for int, which cannot be told apart from a
      // stored 0.
      if (current != null)
        return current.value;
      else
        return default(T);
    }

    // Add a new node to the front of the list
    public void PushFront(T value)
    {
      // The node is built unlinked; base.PushFront sets both of its links.
      DNode<T> newNode = new DNode<T>(null, value);
      base.PushFront(newNode); // set the new node to the head of the list
      if (current == null)
        current = Head(); // an unset cursor starts at the head
    }

    // Add a new node to the end of the list
    public void PushBack(T value)
    {
      DNode<T> newNode = new DNode<T>(null, value);
      base.PushBack(newNode); // set the new node to the tail of the list
      if (current == null)
        current = Head(); // an unset cursor starts at the head
    }

    // Remove a node from the front of the list
    public new T PopFront()
    {
      // An empty list makes base.PopFront return null, so this must only be called on a non-empty
      // list.
      if (current == Head())
        Next(); // a cursor on the head moves off the node being popped
      return base.PopFront().value; //Sets the head node to the next node
    }

    // Remove a node from the end of list
    public new T PopBack()
    {
      // The same non-empty precondition applies as for PopFront.
      if (current == Tail())
        Prev(); // a cursor on the tail moves off the node being popped
      return base.PopBack().value;  //Sets the tail node to the previous node
    }
  }
}
