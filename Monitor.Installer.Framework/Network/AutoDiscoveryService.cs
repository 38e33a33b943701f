/*
 * Entry point for finding servers on the local network, plus serializable types that travel
 * between installer and server. Start returns a discovery service whose background scan is already
 * running, and which reports each ServerInfo through the optional callback. ServerInfo identifies
 * a server by system, environment, address and port. CreateEnvironmentAction is a signed request
 * for a new environment. FileAsArraySurrogate streams a file's bytes into the tolerant serializer
 * and hands them back as a plain byte array on the reading side.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;

// ReSharper disable ConvertClosureToMethodGroup

namespace Monitor.Installer.Framework.Network
{
    public static class AutoDiscoveryService
    {
        /// <summary>
        /// Constructing the implementation starts its worker thread, so scanning is already under
        /// way when this returns; with a null callback, results can only be read through the
        /// returned service.
        /// </summary>
        public static IServerAutoDiscoveryService Start(ServerFoundHandler callback = null)
        {
            return new ServerAutoDiscoveryServiceImpl(callback);
        }
    }

    [Serializable]
    public class ServerInfo : IEquatable<ServerInfo>
    {
        /// <summary>
        /// The port defaults to the shared monitor server port, because the discovering side learns
        /// only the address.
        /// </summary>
        public ServerInfo(long systemId, long environmentId, IPAddress ipAddress, int port = v2.Infrastructure.MonitorServerAddressCreator.Port)
        {
            SystemId = systemId;
            EnvironmentId = environmentId;
            IpAddress = ipAddress;
            Port = port;
        }

        public long SystemId { get; set; }

        public long EnvironmentId { get; set; }

        public IPAddress IpAddress { get; set; }

        public int Port { get; set; }

        /// <summary>
        /// Value equality over all four fields. The address goes through the static object Equals,
        /// so two null addresses match. The discovery list relies on this to avoid duplicates.
        /// </summary>
        public bool Equals(ServerInfo other)
        {
            if (other == null)
            {
                return false;
            }

            return SystemId == other.SystemId && EnvironmentId == other.EnvironmentId && Port == other.Port && Equals(IpAddress, other.IpAddress);
        }
    }

    [Serializable]
    public class CreateEnvironmentAction : INetworkAction
    {
        public Installer.Framework.InstallationEnvironment.EnvironmentType EnvironmentType { get; set; }

        public string CreatedBy { get; set; }

        public CreateEnvironmentAction(long systemId, Installer.Framework.InstallationEnvironment.EnvironmentType environmentType, string createdBy, byte[] key)
            : base(NetworkActionType.CreateEnvironment, systemId, key)
        {
            EnvironmentType = environmentType;
            CreatedBy = createdBy;
        }
    }
    /// <summary>
    /// Stands in for a FileInfo during serialization: Write emits a length followed by the file
    /// contents, and Read with Restore yields a byte array, not a FileInfo.
    /// </summary>
    public class FileAsArraySurrogate : Monitor.Serialization.Tolerant.ISurrogate, Monitor.Serialization.Tolerant.ISelfSerializable
    {
        private readonly System.IO.FileInfo fileInfo;
        /// <summary>
        /// Set only by Read, so it stays null on the writing side and Restore returns data only
        /// after Read.
        /// </summary>
        private byte[] fileData;

        public FileAsArraySurrogate(System.IO.FileInfo fileInfo)
        {
            this.fileInfo = fileInfo;
        }

        public System.IO.FileInfo FileInfo => fileInfo;

        public object Restore(Monitor.Serialization.Tolerant.ISurrogateRestorationContext context)
        {
            return this.fileData;
        }

        public void Write(Monitor.Serialization.Tolerant.PrimitiveWriter writer, Monitor.Serialization.Tolerant.IObjectWriter objectWriter)
        {
            // A missing file is written as length -1, which Read turns into a null array.
            if (this.fileInfo.Exists)
            {
                var length = this.fileInfo.Length;
                writer.Write(length);

                if (length == 0L)
                {
                    return;
                }
                // Copies in 256 KiB chunks; with full reads, a 600 KiB file goes out as pieces of
                // 256, 256 and 88 KiB.
                var sourceBuffer = new byte[1024 * 256];
                var count = 0;

                using (var inStream = this.fileInfo.OpenRead())
                {
                    while (count < length)
                    {
                        var bytesRead = inStream.Read(sourceBuffer, 0, sourceBuffer.Length);
                        // A zero-byte read means the file ended before the length recorded above;
                        // the loop stops and the shortfall is padded below.
                        if (bytesRead == 0)
                        {
                            break;
                        }
                        else if (bytesRead < sourceBuffer.Length)
                        {
                            // Only the bytes actually read are written, so the last chunk carries
                            // no stale buffer contents.
                            var partialBuffer = new byte[bytesRead];
                            Array.Copy(sourceBuffer, partialBuffer, partialBuffer.Length);

                            writer.Write(partialBuffer);
                            count += partialBuffer.Length;
                        }
                        else
                        {
                            writer.Write(sourceBuffer);
                            count += sourceBuffer.Length;
                        }
                    }

                    if (count < length)
                    {
                        // Pads with zero bytes up to the recorded length, so the amount written
                        // matches the length prefix.
                        var trailing = new byte[length - count];
                        writer.Write(trailing);
                    }
                }
            }
            else
            {
                writer.Write(-1);
            }
        }

        public void Read(Monitor.Serialization.Tolerant.PrimitiveReader reader, Monitor.Serialization.Tolerant.IObjectReader objectReader)
        {
            var length = reader.ReadInt32();

            // A negative length marks a missing file, and zero gives an empty array without
            // calling ReadBytes.
            if (length < 0)
            {
                this.fileData = null;
                return;
            }
            else if (length == 0)
            {
                this.fileData = new byte[0];
                return;
            }

            this.fileData = reader.ReadBytes(length);
        }
    }
}
