using System;

namespace Monitor.ComponentModel
{
    /// <summary>
    /// Identity is the Guid alone. Data is ignored by Equals and GetHashCode, so two blobs with the
    /// same Guid but different bytes are equal.
    /// </summary>
    public class MediaBlobData : IEquatable<MediaBlobData>
    {
        /// <summary>
        /// Gets or sets the guid.
        /// </summary>
        /// <value>
        /// The guid. 
        /// <remarks>GUID har inte med sig i FormData, så detta sparas inte då datat skickas till MediaBlob.
        /// överskriver GetHashCode och Equals för att kunna jämföra objekt mot varandra, sätt ska då finnas för en lista med MediaBlobData som används i ViewModellen
        /// och som förändras, se MediaHelper.AddOrUpdateMediaBlobData </remarks>
        /// </value>
        public Guid Guid { get; set; }
        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        /// <value>
        /// The data.
        /// </value>
        public byte[] Data { get; set; }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            // Changing Guid while the object sits in a hash set, or serves as a dictionary key,
            // makes it unfindable there.
            return this.Guid.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified object is equal to this instance.
        /// </summary>
        /// <param name="other">The object to compare with this instance.</param>
        /// <returns>
        /// <c>true</c> if the specified object is a <see cref="MediaBlobData"/> with the same guid; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object other)
        {
            // Any object that is not a MediaBlobData, including null, is unequal.
            return other is MediaBlobData m
                   && Equals(m);
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(MediaBlobData other)
        {
            return this.Guid == other.Guid;
        }
    }
}
