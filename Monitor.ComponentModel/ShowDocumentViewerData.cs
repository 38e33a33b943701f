/*
 * Describes a document to show in a viewer, with value equality over its path, application, type,
 * size, creation ticks and download URL. PdfBlob and Options play no part in Equals or
 * GetHashCode, so two instances that differ only there count as equal.
 * ShowDocumentViewerDataCanExecute pairs such data with a CanExecute flag.
 */
using System;
using Monitor.ComponentModel.Utils;

namespace Monitor.ComponentModel
{
    public class ShowDocumentViewerData : IEquatable<ShowDocumentViewerData>
    {
        public DocumentViewerFileTypeExceptionType ViewerType { get; set; }
        public string FilePath { get; set; }
        public string ApplicationPath { get; set; }
        public long FileLength { get; set; }
        public long FileCreationTimeTicks { get; set; }
        public string DownloadUrl { get; set; }
        public MediaBlobData PdfBlob { get; set; }
        public MultiViewerOptions Options { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as ShowDocumentViewerData;
            return other != null && Equals(other);
        }

        public override int GetHashCode()
        {
            // Hashes the same six fields that Equals compares, so equal instances produce equal
            // hashes.
            var fnv = new Fnv1AHash();
            fnv.Process(FilePath);
            fnv.Process(ApplicationPath);
            fnv.Process((object)ViewerType);
            fnv.Process(FileLength);
            fnv.Process(FileCreationTimeTicks);
            fnv.Process(DownloadUrl);
            return (int)fnv.CurrentHash;
        }

        public bool Equals(ShowDocumentViewerData other)
        {
            if (other == null) return false;

            return ViewerType == other.ViewerType
                && FilePath == other.FilePath
                && ApplicationPath == other.ApplicationPath
                && FileLength == other.FileLength
                && FileCreationTimeTicks == other.FileCreationTimeTicks
                && DownloadUrl == other.DownloadUrl;
        }
    }

    public class ShowDocumentViewerDataCanExecute : IEquatable<ShowDocumentViewerDataCanExecute>
    {
        public ShowDocumentViewerData ShowDocumentViewerData { get; set; }
        public bool CanExecute { get; set; }

        /// <summary>
        /// Throws NullReferenceException when other is null or when this instance's data is null.
        /// Equals(object) and GetHashCode are not overridden, so collections compare instances by
        /// reference.
        /// </summary>
        public bool Equals(ShowDocumentViewerDataCanExecute other) =>
            this.CanExecute == other.CanExecute
            && this.ShowDocumentViewerData.Equals(other.ShowDocumentViewerData);
    }
}
