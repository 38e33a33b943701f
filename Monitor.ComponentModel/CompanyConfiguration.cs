/*
 * Company settings whose DeepClone gives the clone its own copy of the path array, so replacing
 * entries in one instance leaves the other's entries unchanged.
 */
using System;

namespace Monitor.ComponentModel
{
	[Serializable]
	public class CompanyConfiguration : IDeepCloneable<CompanyConfiguration>
	{
		public Guid CompanyId { get; set; }
		public Guid? CompanyOfOriginId { get; set; }
		public long CompanyMapping { get; set; }
		public string Name { get; set; }
		public string Image { get; set; }
		public long LangaugeId { get; set; }
		public long CurrencyId { get; set; }
		public string[] AvailableFilePaths { get; set; }

		public CompanyConfiguration DeepClone()
		{
			var clone = (CompanyConfiguration)MemberwiseClone();
			// A null array stays null; the strings in it are shared, which is harmless because
			// strings are immutable.
			clone.AvailableFilePaths = AvailableFilePaths == null ? null : (string[])AvailableFilePaths.Clone();
			return clone;
		}
	}
}
