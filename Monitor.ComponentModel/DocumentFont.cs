namespace Monitor.ComponentModel
{
	/// <summary>Refers to an custom font used when typing in the document builder.</summary>
	[Translation(46125)]
	[ApiEnum("Monitor.API.Common.DocumentFont", false)]
	public enum DocumentFont
	{
		/// <summary>The default font.</summary>
		[Translation(46126)]
		Default = 0,
		/// <summary>Simplified chinese font.</summary>
		[Translation(46127)]
		SimplifiedChinese = 1,
		/// <summary>Thai font.</summary>
		[Translation(60177)]
		Thai = 2
	}
}
