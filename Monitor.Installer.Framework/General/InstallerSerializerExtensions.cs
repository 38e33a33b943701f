/*
 * Deep-copies a value by serializing it into a memory buffer and reading it back.
 */
using System.IO;

namespace Monitor.Installer.Framework.General
{
    public static class InstallerSerializerExtensions
    {
        public static T CloneBySerialization<T>(this InstallerSerializer serializer, T value)
        {
            using (var buffer = new MemoryStream())
            {
                serializer.Serialize(buffer, value);
                // Rewinding is needed because Deserialize would otherwise start reading at the end
                // of the written data.
                buffer.Seek(0, SeekOrigin.Begin);
                return (T)serializer.Deserialize(buffer);
            }
        }
    }
}
