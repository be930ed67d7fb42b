/// <summary>
/// The empty.
/// </summary>
public abstract class Empty
{
    /// <summary>
    /// Gets a value indicating whether is empty.
    /// </summary>
    public bool IsEmpty { get; private set; }
    
    /// <summary>
    /// The mark empty.
    /// </summary>
    public virtual void MarkEmpty()
    {
        // Once marked, there is no way back; the flag's setter is private and nothing clears it.
        IsEmpty = true;
    }
}
