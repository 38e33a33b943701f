/*
 * Creates MemoryStreams, either empty and growable or over a given byte array, which then cannot
 * grow.
 */
using System.IO;

namespace Monitor.ComponentModel
{
    public class MemoryStreamFactory : IMemoryStreamFactory
    {
        public MemoryStream CreateInstance()
        {
            return new MemoryStream();
        }

        public MemoryStream CreateInstance(byte[] buffer)
        {
            return new MemoryStream(buffer);
        }
    }
}
