namespace Monitor.ComponentModel
{
	/// <summary>
	/// Designates the type of a favorite.
	/// </summary>
	public enum FavoriteType
	{
		/// <summary>A normal routine.</summary>
		Routine = 0,
		/// <summary>An URL.</summary>
		Url = 1,
		/// <summary>A file system URL.</summary>
		FileUrl = 2
	}
}
