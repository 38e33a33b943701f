/*
 * Two small mutable holders: ReferenceInfo pairs a uint reference id with a FirstReference flag,
 * and DeserializedHolder wraps one object in a settable public field.
 */
namespace Monitor.Serialization.Tolerant
{
    internal class ReferenceInfo
    {
        public ReferenceInfo(uint referenceId, bool firstReference)
        {
            ReferenceId = referenceId;
            FirstReference = firstReference;
        }

        public uint ReferenceId { get; set; }
        public bool FirstReference { get; set; }
    }

    internal class DeserializedHolder
    {
        public object Instance;

        public DeserializedHolder(object instance)
        {
            Instance = instance;
        }
    }
}
