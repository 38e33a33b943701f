/*
 * Computes a SHA-256 hash of a stream and returns it as a string.
 */
using System.IO;

namespace Monitor.ComponentModel.Utils.Crypto
{
    public interface IStreamHasher
	{
		string SHA256(Stream stream);
	}
}
