/*
 * Media pointer whose equality and hash use only RelativeUrl. Two references with the same URL but
 * different ContentType compare equal.
 */
using System;

namespace Monitor.ComponentModel
{
	public class MediaReference : IEquatable<MediaReference>
	{
		public string RelativeUrl { get; set; }
		
		public string ContentType { get; set; }
		
		public override int GetHashCode()
		{
			// A null URL hashes to -1.
			return RelativeUrl?.GetHashCode() ?? -1;
		}

		public override bool Equals(object other)
		{
			return other is MediaReference otherReference && Equals(otherReference);
		}

		public bool Equals(MediaReference other)
		{
			return RelativeUrl == other.RelativeUrl;
		}
	}
}
