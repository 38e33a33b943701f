/*
 * Checks the stream's header to get its version, reads one object with that version and returns
 * that object's text form.
 */
using System.IO;

namespace Monitor.Serialization.Tolerant
{
    public partial class Serializer
    {
        public string UnPickle(Stream input)
        {
            var version = VerifyMagic(input);
            var unpickler = new UnPickler(input, version);
            unpickler.ReadObject();

            return unpickler.AsString();
        }
    }
}
