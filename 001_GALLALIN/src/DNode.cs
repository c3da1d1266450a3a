namespace GALLALIN {
  // Node class
  public class DNode<T>
  {
    /// <summary>
    /// The list class sets these links directly through the properties. DNode itself does not keep
    /// next and prev consistent with each other.
    /// </summary>
    private DNode<T> next_; // pointer to the next item in the list

    private DNode<T> prev_; // pointer to the previous item in the list

    private T val_; // stores the data of the node

    // Constructors
    public DNode(DNode<T> next, T val)
    {
      // prev_ is left null until a list links the node.
      next_ = next;
      val_ = val;
    }

    // value accessor
    public T value
    {
      get
      {
        return val_;
      }
      set
      {
        val_ = value;
      }
    }

    // next_ accessor
    public DNode<T> next
    {
      get
      {
        return next_;
      }
      set
      {
        next_ = value;
      }
    }

    // prev_ accessor
    public DNode<T> prev
    {
      get
      {
        return prev_;
      }
      set
      {
        prev_ = value;
      }
    }
  }
}
