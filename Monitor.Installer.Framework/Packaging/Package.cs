/*
 * Wraps a PackageHeader and a PackageContent into a revisioned component. It converts the content
 * to and from a Deflate-compressed byte array through InstallerSerializer. Create is the only
 * shown way to build one, and it stamps Revision with CurrentRevision.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.Packaging.Filesystem;
using Monitor.Installer.Framework.PackageManagement;

namespace Monitor.Installer.Framework.Packaging
{
    [Serializable]
    public class Package : SignedComponent<Package>, IPackage
    {
        public override int CurrentRevision
        {
            get { return 5; }
        }

        public PackageHeader Header { get; set; }

        /// <summary>
        /// The getter serializes Content into a DeflateStream over memory. The inner using must
        /// close the DeflateStream before ToArray so that the final compressed block is written.
        /// </summary>
        internal byte[] Data
        {
            get
            {
                using (var ms = new MemoryStream())
                {
                    using (var stream = new DeflateStream(
                        ms,
                        CompressionLevel.Optimal))
                    {
                        var serializer = new General.InstallerSerializer();
                        serializer.Serialize(stream, Content);
                    }

                    return ms.ToArray();
                }
            }
            // The setter reverses this. Content becomes null if the stream holds another type, and
            // Size records the compressed length rather than the content size.
            set
            {
                using (var ms = new MemoryStream(value))
                {
                    using (var stream = new DeflateStream(
                        ms,
                        CompressionMode.Decompress))
                    {
                        var serializer = new General.InstallerSerializer();
                        this.Content = serializer.Deserialize(stream) as PackageContent;
                        this.Size = value.Length;
                    }
                }
            }
        }

        [IgnoreDataMember]
        public PackageContent Content { get; internal set; }

        public int Size { get; set; }

        public int Revision { get; set; }

        private Package()
        {
        }

        public static Package Create(PackageHeader template)
        {
            var package = new Package
            {
                Header = template,
                Content = new PackageContent()
            };
            package.Revision = package.CurrentRevision;

            return package;
        }
    }
}
