namespace Monitor.ComponentModel
{
	/// <summary>
	/// Interface Definition for ICanSaveApplicationUser.
	/// </summary>
	public interface ICanSaveApplicationUser
	{
		/// <summary>
		/// The SaveApplicationUser.
		/// </summary>
		void SaveApplicationUser();

		/// <summary>
		/// Copies dialog properties back to component configuration.
		/// RequiresAdapterLogic: Normally called from the forms adapters.
		/// </summary>
		void CopyDialogPropertiesToComponentConfiguration();
	}
}
