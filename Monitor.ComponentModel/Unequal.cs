/*
 * Wraps a value so that a long converts implicitly into an Unequal.
 */
namespace Monitor.ComponentModel
{
    public class Unequal
    {
        public object Value { get; set; }
        public static implicit operator Unequal(long value) => new Unequal { Value = value };
    }
}
