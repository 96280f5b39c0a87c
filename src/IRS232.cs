namespace ZenveDor
{
    /// <summary>
    /// Marks the serial connection classes: the RS232 wrapper and the IR learner that works
    /// through it. Nothing is called through it.
    /// </summary>
    public interface IRS232
    {
    }
}
