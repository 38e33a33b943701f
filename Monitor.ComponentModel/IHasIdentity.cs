namespace Monitor.ComponentModel
{
	/// <summary>
	/// This is a base class for establishing objects a identity based upon a Key.
	/// </summary>
	public interface IHasIdentity
	{
		/// <summary>
		/// Returns the untyped business key; IHasTypedIdentity exposes the typed Id.
		/// </summary>
		IBusinessKey GetIdentity();
	}
}
