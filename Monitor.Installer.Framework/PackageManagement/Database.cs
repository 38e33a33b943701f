using System;
using System.Collections.Generic;
using System.Linq;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.InstallationEnvironment;
using Monitor.Installer.Framework.Licensing;
using Monitor.Installer.Framework.Network;
using Monitor.Installer.Framework.Packaging;
using Monitor.Installer.Framework.Configuration;

namespace Monitor.Installer.Framework.PackageManagement
{
	/// <summary>
	/// Stores information about locally installed packages.
	/// </summary>
	[Serializable]
	public class Database : SignedComponent<Database>, IPackageProvider
	{
		/// <summary>
		/// Actual state of the object version..
		/// </summary>
		public override int CurrentRevision { get { return 9; } }

		/// <summary>
		/// Get the local package repository.
		/// </summary>
	    public List<Product> Products { get; set; }

		/// <summary>
		/// Recomputed from Products on every read, so it is a new array each time.
		/// </summary>
		public PackageInformation[] InstalledPackages
		{
            get { return Products.SelectMany( p => p.Packages ).Where(p => p.IsInstalled).ToArray(); }
		}
                
		public PackageInformation[] AvailablePackages
		{
            get { return Products.SelectMany(p => p.Packages).Where(p => !p.IsInstalled).ToArray(); }
		}

		/// <summary>
		/// Gets us all "Client-oriented" Configuration information.
		/// </summary>
		public List<ClientCompany> Companies { get; set; }

		public List<byte[]> TrustedKeys { get; set; }
		
        public EnvironmentInformation Environment { get; set; }

		/// <summary>
		/// Get the last known server IP address.
		/// </summary>
        public string ServerAddress { get; set; }

        /// <summary>
        /// Gets a list of available licenses the server has.
        /// </summary>
        public List<LicenseInformation> Licenses { get; set; }

        /// <summary>
        /// List of options sent by the server that can be enabled/disabled for each
        /// client
        /// </summary>
        public List<OptionInformation> AvailableOptions { get; set; }               
        
        /// <summary>
        /// List of options that the application has.
        /// </summary>
        public List<OptionInformation> AllOptions { get; set; }

        /// <summary>
        /// Information relative to the licensed products.
        /// </summary>
        public ProductIdentifiers ProductIdentifiers { get; set; }
        
        /// <summary>
        /// Support for licensing information related to the registered name of the system
        /// </summary>
        public string SystemName { get; set; }
        public DateTime ValidThroughDate { get; set; }

        public bool DontSynchronizeLicense { get; set; }

		public DateTime? CreationDate { get; set; }

		public long DeliveryId { get; set; }

		/// <summary>
		/// The AI License key.
		/// </summary>
        public string ArtificialIntelligenceKey { get; set; }

        /// <summary>
        /// The interface members expose the same data as the public properties.
        /// </summary>
        IEnumerable<PackageInformation> IPackageProvider.InstalledPackages { get { return InstalledPackages; } }

		IEnumerable<Product> IPackageProvider.Products { get { return Products; } }

        public Database()
		{
			this.Products = new List<Product>();

			this.Companies = new List<ClientCompany>();

			this.TrustedKeys = new List<byte[]>();

            this.AvailableOptions = new List<OptionInformation>();

            // Every new Database asks the network client for the server address at construction
            // time.
            this.ServerAddress = NetworkClient.GetRemoteIp();
		}
		
		/// <summary>
		/// Verifies if a remote certificate is in the trusted key list.
		/// </summary>
		public bool IsKeyTrusted(byte[] publicKey)
		{
			// Keys are compared byte by byte, not by array reference.
			return TrustedKeys.Any( k => k.SequenceEqual(publicKey) );
		}

		/// <summary>
		/// Returns the first installed package of the product, or null.
		/// </summary>
		public PackageInformation GetInstalledPackage(long productId)
		{
			return this.InstalledPackages.FirstOrDefault( x=> x.ProductId == productId );
		}

		/// <summary>
		/// Needs both product id and version to match exactly. Returns null if nothing matches.
		/// </summary>
		public PackageInformation GetPackage(IPackageIdentifier identifier)
		{
            return this.Products.SelectMany(p => p.Packages).
                FirstOrDefault(p => p.ProductId == identifier.ProductId && p.Version == identifier.Version);
		}
		
		public void MarkAsInstalled(PackageInformation package, IPackageManager packageManager)
		{
			SetPackageState(package, PackageState.Installed, packageManager);
		}
		
		public void MarkAsDeleted(PackageInformation package, IPackageManager packageManager)
		{
			SetPackageState(package, PackageState.Available, packageManager);
		}
		
		/// <summary>
		/// Only sends a state change to the server. The local package entries are not modified
		/// here.
		/// </summary>
		private void SetPackageState(PackageInformation package, PackageState state, IPackageManager packageManager)
		{
			var certificate = packageManager.Certificate;
			var client = packageManager.NetworkClient;

            // installedProduct is looked up but not used below.
            var installedProduct = this.GetProduct(package.ProductId);

			switch (state)
			{
				case PackageState.Installed:
					
					// The installed notice carries the current Windows user name; the removal
					// notice does not.
					var set = new StateChangeAction(client.SystemId, client.EnvironmentId, package.PackageId, System.Environment.UserName, certificate);
						
					client.Send( set );
					
					break;
				case PackageState.Available:
					
					var unset = new StateChangeAction(client.SystemId, client.EnvironmentId, package.PackageId, certificate);
                    
                    client.Send( unset );
                    
					break;
			}
		}
		
	}

    public static class DatabaseExtensions
    {
        public static ClientCompany CompanyByGuid(this Database database, Guid guid)
        {
            // Returns null when no company has that guid.
            return database.Companies.FirstOrDefault(company => company.CompanyId == guid);
        }
    }
}
