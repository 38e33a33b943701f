/*
 * Plain data record pairing a company id with a product id, plus the product's type code, name and
 * an active flag; it has no behaviour of its own.
 */
using Monitor.Installer.Framework.Packaging;
using Monitor.Installer.Framework.Network;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.InstallationEnvironment;
using Monitor.Installer.Framework.Packaging.Filesystem;
using Monitor.Installer.Framework.Logic;

namespace Monitor.Installer.Framework.PackageManagement
{
	public class MaldivesCompanyProduct
	{
		public long CompanyId { get; set; }
		public long ProductId { get; set; }
		public string ProductTypeCode { get; set; }
		public string ProductName { get; set; }
		public bool Active { get; set; }
	}
}
