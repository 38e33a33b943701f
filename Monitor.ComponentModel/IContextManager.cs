namespace Monitor.ComponentModel
{
	 /// <summary>
	 /// A context set here nests under the current one unless topLevel is true. Disposing the
	 /// returned handle removes it.
	 /// </summary>
	 public interface IContextManager<T> where T : class
	 {
		/// <summary>
		/// Sets the current context.
		/// </summary>
		/// <param name="context">The context to set.</param>
		/// <param name="topLevel">if set to <c>true</c> there will be no parent.</param>
		/// <returns>A <see cref="IDisposable"/> that will remove the set current context when disposed.</returns>
		IDisposable SetCurrent(T context, bool topLevel = false);
	 }
}
