/*
 * Pair of byte arrays compared by content, with a null array on either side treated as empty, so
 * null and empty arrays compare equal.
 */
using System.Linq;

namespace Monitor.ComponentModel
{
	public class RichTextHolder
	{
		public byte[] RawTextBytes { get; set; }
		public byte[] TextBytes { get; set; }

		public override bool Equals(object obj)
		{
			var other = obj as RichTextHolder;
			if (other == null)
			{
				return false;
			}

			var otherbytes = other.RawTextBytes;
			if (otherbytes == null)
			{
				otherbytes = new byte[] { };
			}

			byte[] ownbytes = RawTextBytes ?? new byte[] { };
			if (!otherbytes.SequenceEqual(ownbytes))
			{
				return false;
			}

			otherbytes = other.TextBytes;
			if (otherbytes == null)
			{
				otherbytes = new byte[] { };
			}

			ownbytes = TextBytes ?? new byte[] { };
			return otherbytes.SequenceEqual(ownbytes);
		}

		public override int GetHashCode()
		{
			// Hashes only RawTextBytes, which Equals also requires to match. For example, {1,2}
			// gives (17*31+1)*31+2 = 16370, and null or empty gives 17.
			return (RawTextBytes ?? new byte[] { }).Aggregate(17, (hash, b) => unchecked(hash * 31 + b));
		}
	}
}
