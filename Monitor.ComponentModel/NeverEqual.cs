namespace Monitor.ComponentModel
{
    /// <summary>
    /// Wraps a value so that it never equals another value, not even an equal one: setting it always counts as a change.
    /// </summary>
    public readonly struct NeverEqual<T>
    {
        public NeverEqual(T value)
        {
            Value = value;
        }

        public T Value { get; }

        public override bool Equals(object obj) => false;

        public override int GetHashCode() => Value?.GetHashCode() ?? 0;

        public override string ToString() => Value?.ToString();
    }

    public static class NeverEqual
    {
        public static NeverEqual<T> Of<T>(T value) => new NeverEqual<T>(value);
    }
}
