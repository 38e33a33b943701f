/*
 * A plain key/value pair struct whose public fields can be reassigned.
 */
namespace Monitor.Serialization.Tolerant
{
    public struct Kvp<TK, TV>
    {
        public TK Key;
        public TV Value;

        public Kvp(TK key, TV value)
        {
            Key = key;
            Value = value;
        }
    }
}
