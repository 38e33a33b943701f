/*
 * Lazy value that can be reset: Invalidate swaps in a fresh Lazy, so the next read of Value runs
 * the factory again.
 */
namespace Monitor.ComponentModel;

public class InvalidatableLazy<T>
{
    private readonly Func<T> valueFactory;
    private Lazy<T> lazy;

    public T Value => lazy.Value;

    public InvalidatableLazy(Func<T> valueFactory)
    {
        this.valueFactory = valueFactory;
        Invalidate();
    }

    public void Invalidate()
    {
        lazy = new Lazy<T>(valueFactory);
    }
}
