/*
 * Holds a system id and a private key; the public key is derived anew on each call by passing the
 * stored private key to PublicKeyGenerator.
 */
using System;
using System.Security.Cryptography;
using Monitor.Installer.Framework.General;


namespace Monitor.Installer.Framework.PackageManagement
{
	[Serializable]
	public class Certificate : SignedComponent<Certificate>
	{
		public override int CurrentRevision { get { return 0; } }

		public long SystemId { get; set; }

		public byte[] PrivateKey { get; set; }

		public Certificate(long systemId, byte[] privateKey)
		{
			this.SystemId = systemId;
			this.PrivateKey = privateKey;
		}
		
		public byte[] GetPublicKey()
		{
			var generator = new PublicKeyGenerator();
			
			return generator.GetPublicKey(PrivateKey);
			
		}

		/// <summary>
		/// The implicit conversion yields the private key, not the public one.
		/// </summary>
		public static implicit operator byte[] (Certificate certificate)
		{
		    return certificate.PrivateKey;
		}
	}
}
