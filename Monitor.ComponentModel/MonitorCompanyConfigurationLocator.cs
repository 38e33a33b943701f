/*
 * Wraps the configuration file found by MonitorSystemConfiguration's auto-discovery in an
 * IFileInfo adapter, or returns null when discovery finds none.
 */
using Monitor.ComponentModel.Utils.FileSystem;

namespace Monitor.ComponentModel;

public class MonitorCompanyConfigurationLocator : IMonitorCompanyConfigurationLocator
{
	public IFileInfo Locate()
	{
		System.IO.FileInfo fileInfo = MonitorSystemConfiguration.TryAutoDiscoverConfigurationFile();
		if (fileInfo != null)
		{
			return new FileInfoAdapter(fileInfo);
		}
		return null;
	}
}
