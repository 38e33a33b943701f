/*
 * Identifies a package by product id and version, with equality and hashing over both. A
 * PackageInformation converts implicitly by copying those two values.
 */
using System;
using Monitor.Installer.Framework.Packaging;
using Monitor.Installer.Framework.General;

namespace Monitor.Installer.Framework.PackageManagement
{

	[Serializable]
	public class IPackageIdentifier : ClientEntityBase, IEquatable<IPackageIdentifier>
	{
		public virtual long ProductId { get; set; }
		public virtual Version Version { get; set; }
		
		public static implicit operator IPackageIdentifier(PackageInformation value)
		{
			return new IPackageIdentifier { ProductId = value.ProductId, Version = value.Version };
		}
		public override bool Equals(object other)
		{
			IPackageIdentifier obj = other as IPackageIdentifier;
			
			return (obj != null) && Equals(obj);
		}

		public override int GetHashCode()
		{
			return (this.ProductId.GetHashCode() ^ this.Version.GetHashCode());
		}
		

		public bool Equals(IPackageIdentifier other)
		{
			// Version equality uses the == operator, which compares every component, so 7.2 and
			// 7.2.0 differ.
			return other.ProductId == ProductId && other.Version == Version;
		}
	}
}
