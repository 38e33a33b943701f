/*
 * A mutable box around one value whose ToString gives "" for null; Of infers T.
 */
namespace Monitor.ComponentModel
{
    public class ValueReference<T>
    {
        public T Value { get; set; }
        public override string ToString() => Value?.ToString() ?? string.Empty;
    }

    public class ValueReference
    {
        public static ValueReference<T> Of<T>(T value)
            => new ValueReference<T>() { Value = value };
    }
}
