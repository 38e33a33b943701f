using Monitor.ComponentModel.Utils.FileSystem;

namespace Monitor.ComponentModel
{
	/// <summary>
	/// Interface Definition for IMonitorCompanyConfigurationLocator.
	/// </summary>
	public interface IMonitorCompanyConfigurationLocator
	{
		/// <summary>
		/// The Locate.
		/// </summary>
		/// <returns>The <see cref="IFileInfo"/>.</returns>
		IFileInfo Locate();
	}
}
