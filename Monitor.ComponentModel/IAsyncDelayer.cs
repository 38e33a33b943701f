namespace Monitor.ComponentModel
{
	/// <summary>
	/// Provides an abstraction over Task.Delay to make it easier to test.
	/// </summary>
	public interface IAsyncDelayer
	{
		/// <summary>
		/// Same sas Task.Delay.
		/// </summary>
		/// <param name="timeSpan">The timeSpan<see cref="TimeSpan" />.</param>
		/// <returns>The <see cref="Task" />.</returns>
		Task Delay(TimeSpan timeSpan);
	}
}
