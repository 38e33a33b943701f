/*
 * Pairs a database dialect with a connection string. DeepClone is a memberwise copy, so the clone
 * carries both property values.
 */
using System;

namespace Monitor.ComponentModel
{
	[Serializable]
	public class BaseConnectString : IDeepCloneable<BaseConnectString>
	{
		public MonitorDatabaseDialect Dialect { get; set; } // Default to 0
		public string ConnectString { get; set; }

		public BaseConnectString DeepClone()
		{
			return (BaseConnectString)MemberwiseClone();
		}
	}
}
