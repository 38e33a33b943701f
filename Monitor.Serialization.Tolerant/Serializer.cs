/*
 * Frames serialized data with a four-byte header: three magic bytes and a format version.
 * Serialize writes the header, then passes the same version to an ObjectWriter for the object
 * graph. Deserialize validates the header and hands the stored version to an ObjectReader. The
 * version is CurrentVersion unless forceV1Writer pins it to 1.
 */
using System.IO;

namespace Monitor.Serialization.Tolerant
{
    public partial class Serializer
    {
        /// <summary>
        /// Null unless forceV1Writer was set. Header and writer both use this ?? CurrentVersion, so
        /// they always agree.
        /// </summary>
        private readonly byte? versionOverride;
        private const byte Magic1 = (byte) 'M',
            Magic2 = (byte) 'T',
            Magic3 = (byte) 'S',
            CurrentVersion = 2;

        private readonly AbstractTypeContractResolver contractResolver;

        public Serializer(AbstractTypeContractResolver contractResolver, bool forceV1Writer = false)
        {
            this.contractResolver = contractResolver;
            if (forceV1Writer)
                versionOverride = 1;
        }

        public void Serialize(object obj, Stream stream)
        {
            WriteMagic(stream);
            var writer = new ObjectWriter(stream, contractResolver, versionOverride ?? CurrentVersion);
            writer.WriteObject(obj);
        }

        private void WriteMagic(Stream stream)
        {
            var version = versionOverride ?? CurrentVersion;
            stream.Write(new[] {Magic1, Magic2, Magic3, version}, 0, 4);
        }

        public object Deserialize(Stream stream)
        {
            var version = VerifyMagic(stream);
            var reader = new ObjectReader(stream, contractResolver, version);
            return reader.ReadObject();
        }

        private byte VerifyMagic(Stream stream)
        {
            // Unnecessary buffering necessary since rest of stream will be read by another reader
            var buffer = new byte[4];
            // A single Read returning fewer than four bytes is reported as a wrong marker, as is
            // any mismatched magic byte.
            if (stream.Read(buffer, 0, 4) != 4
                || buffer[0] != Magic1
                || buffer[1] != Magic2
                || buffer[2] != Magic3)
                throw new WrongMagicMarkerException();
            var version = buffer[3];
            // Only versions 1 through CurrentVersion are accepted, so 0 or 3 throws
            // VersionMismatchException.
            if (version is < 1 or > CurrentVersion)
                throw new VersionMismatchException(CurrentVersion, version);
            return version;
        }
    }
}
