namespace Monitor.ComponentModel
{
	/// <summary>
	/// An non static business operation activator abstraction.
	/// </summary>
	public interface IBusinessProcessActivator
	{
		/// <summary>
		/// Creates the business operation instance.
		/// </summary>
		/// <typeparam name="TOp">The operation type.</typeparam>
		/// <returns>The new instance.</returns>
		TOp Create<TOp>() where TOp : IOperationBase;
	}
}
