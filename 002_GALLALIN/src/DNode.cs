namespace GALLALIN
{
  public class DNode<T>  // stores a doubly linked list node
  {
    /// <summary>
    /// Leaves prev null; the list's push methods set both links anyway.
    /// </summary>
    public DNode(DNode<T> next, T val)
    {
        next_ = next;
        val_ = val;
    }
    public T value
    {
      get { return val_; }
      set { val_ = value; }
    }

    public DNode<T> next
    {
      get { return next_; }
      set { next_ = value; }
    }

    public DNode<T> prev
    {
        get { return prev_; }
        set { prev_ = value; }
    }

    private DNode<T> next_; // stores a link to next node
    private DNode<T> prev_; // stores a link to previous node
    private T val_;
  }
}
