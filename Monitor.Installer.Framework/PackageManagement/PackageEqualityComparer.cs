/*
 * Treats two packages as equal when product id and version match, and hashes the text
 * "ProductId:Version", such as "14:1.2.3", so equal pairs hash alike.
 */
using Monitor.Installer.Framework.Packaging;
using System;
using System.Collections.Generic;

namespace Monitor.Installer.Framework.PackageManagement
{
	public class PackageEqualityComparer : IEqualityComparer<PackageInformation>
	{
		public bool Equals(PackageInformation x, PackageInformation y)
		{
			return x.ProductId == y.ProductId &&
				   x.Version == y.Version;
		}

		public int GetHashCode(PackageInformation package)
		{
			return String.Format("{0}:{1}", package.ProductId, package.Version).GetHashCode();
		}
	}
}
