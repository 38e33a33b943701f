/*
 * Holds a package's file tree and every file's bytes, keyed by file Id. The Index raises events
 * when files are added or removed below Root. The handlers hash new files, store their bytes and
 * drop removed ones, so Files stays in step with the tree. After loading, OnDeserialization
 * reattaches Root to the Index and subscribes the handlers again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Monitor.Installer.Framework.Packaging.Filesystem;
using Index = Monitor.Installer.Framework.Packaging.Filesystem.Index;

namespace Monitor.Installer.Framework.Packaging
{
    /// <summary>
    /// Contains all files etc.
    /// </summary>
    [Serializable]
    public class PackageContent : IDeserializationCallback
    {
        public FolderSpecification Root { get; internal set; }
        Index Index { get; set; }
        Dictionary<long, byte[]> Files { get; set; }

        internal PackageContent()
        {
            this.Index = new Index();

            // ensure that all files are in Dictionary and Checksum'd
            this.Index.NewFileAdded += this.NewFileAdded;
            this.Index.FileRemoved += this.FileRemoved;

            this.Root = new FolderSpecification("/", this.Index);
            this.Files = new Dictionary<long, byte[]>();
        }

        /// <summary>
        /// Reads the bytes once, from Data or else from Filename on disk, and sets the Checksum
        /// that VerifyIntegrity later checks. Dictionary.Add throws if the Id is already present.
        /// </summary>
        private void NewFileAdded(FileSpecification file)
        {
            using (var algorithm = SHA1.Create())
            {
                var data = file.Data ?? File.ReadAllBytes(file.Filename);
                file.Checksum = algorithm.ComputeHash(data);
                this.Files.Add(file.Id, data);
            }
        }
        private void FileRemoved(FileSpecification file)
        {
            this.Files.Remove(file.Id);
        }

        /// <summary>
        /// Throws InvalidOperationException for an Id that was never added or has been removed.
        /// </summary>
        public byte[] GetFileData(FileSpecification file)
        {
            if (!this.Files.ContainsKey(file.Id))
                throw new InvalidOperationException("Attempted to fetch data for non-existing file");

            return this.Files[file.Id];
        }

        #region IDeserializationCallback Members

        public void OnDeserialization(Object sender)
        {
            this.Root.Index = this.Index;

            this.Index.NewFileAdded += this.NewFileAdded;
            this.Index.FileRemoved += this.FileRemoved;
        }

        #endregion
    }
}
