/*
 * Wraps a value as an ISurrogate whose Restore returns that value as is, so the serializer writes
 * the wrapper and reading gives the value back.
 */
namespace Monitor.Serialization.Tolerant
{
    class AutoSurrogate<T> : ISurrogate
    {
        T value;

        public AutoSurrogate(T subject)
        {
            value = subject;
        }

        public T Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }

        public object Restore(ISurrogateRestorationContext context) => value;
    }
}
