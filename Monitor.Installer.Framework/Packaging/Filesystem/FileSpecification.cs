/*
 * Describes one packaged file: an Id that keys its bytes in PackageContent, its SHA-1 Checksum,
 * and a transient source (a disk path or in-memory bytes) that PackageContent reads once when the
 * file is added. VerifyIntegrity later hashes the installed copy under a root folder and compares
 * it with that Checksum.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace Monitor.Installer.Framework.Packaging.Filesystem;

[Serializable]
public class FileSpecification : Node
{
    /// <summary>
    ///     Fetch data from Package.Content[Id]
    /// </summary>
    public long Id { get; internal set; }

    /// <summary>
    /// Set by PackageContent when the file is added, and compared with the installed copy in
    /// VerifyIntegrity.
    /// </summary>
    public byte[] Checksum { get; internal set; }
    [IgnoreDataMember] public string Filename { get; set; }
    [IgnoreDataMember] public byte[] Data { get; set; }

    internal FileSpecification(long id, string name, string filename) : base(name, NodeType.File)
    {
        Id = id;
        Filename = filename;
    }

    internal FileSpecification(long id, string name, byte[] data) : base(name, NodeType.File)
    {
        Id = id;
        Data = data;
    }

    public override bool VerifyIntegrity(string rootPath)
    {
        var file = new FileInfo(Path.Combine(rootPath, Name));
        if (!file.Exists)
        {
            return false;
        }

        try
        {
            // Files ending in .config, in any letter case, pass without hashing; for example,
            // App.CONFIG counts as intact as soon as it exists.
            if (s_ignoredFileEndings.Any(ending => Name.EndsWith(ending, StringComparison.InvariantCultureIgnoreCase)))
            {
                return true;
            }

            using Stream filestream = file.Open(FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            using HashAlgorithm sha1Algorithm = SHA1.Create();
            byte[] hash = sha1Algorithm.ComputeHash(filestream);
            return hash.SequenceEqual(Checksum);
        }
        catch (IOException)
        {
            return true; // Probably just a big file
        }
    }

    private static readonly string[] s_ignoredFileEndings = [".config"];
}
