using System.Runtime.Serialization;

namespace Monitor.Serialization.Tolerant
{
    /// <summary>
    /// Thrown when a stream does not begin with the serializer's magic marker.
    /// </summary>
    public class WrongMagicMarkerException : SerializationException
    {
        public WrongMagicMarkerException()
            : base("The stream does not begin with the serializer's magic marker")
        {
        }
    }
}
