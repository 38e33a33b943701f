/*
 * Names a required package by product and version. Its identity key uses ProductId only, so two
 * dependencies on one product with different versions share a key.
 */
using System;
using Monitor.ComponentModel;
using Monitor.Installer.Framework.PackageManagement;

namespace Monitor.Installer.Framework.Packaging
{
    [Serializable]
    public class PackageDependency : IPackageIdentifier, IHasIdentity
    {

        #region IPackageIdentifier Members

        public override long ProductId { get; set; }

        public override Version Version { get; set; }

        #endregion

        #region IHasIdentity Members

        public IBusinessKey GetIdentity()
        {
            return new BusinessKey<PackageDependency>(this.ProductId);
        }

        #endregion
    }
}
