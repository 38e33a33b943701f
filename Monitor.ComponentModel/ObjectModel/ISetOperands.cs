namespace Monitor.ComponentModel.ObjectModel
{
    /// <summary>
    /// Set algebra: each operation leaves both operands as they are and returns a new result.
    /// </summary>
    /// <typeparam name="TResultElement">Type of the result.</typeparam>
    /// <typeparam name="TSetOperand">Type of the other operand.</typeparam>
    public interface ISetOperands<TResultElement, TSetOperand>
    {
        TResultElement Union(TSetOperand other);

        TResultElement Intersection(TSetOperand other);

        TResultElement Difference(TSetOperand other);

        bool IsEmpty { get; }
    }
}
