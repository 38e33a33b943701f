namespace Monitor.ComponentModel;

public class TaskBackupEventSource
{
	public const string Log = "Application";

	public const string Name = "SqlAnywhereBackupTool";

	// This service is starting or ending.
	public const int InformationEventId = 5;

	// A backup has been initialized.
	public const int BackupRequestEventId = 10;

	// A backup operation was successfully completed.
	public const int BackupCompletedEventId = 20;

	// An unknown error occured.
	public const int ErrorEventId = 30;

	/// <summary>
	/// The ids are spaced by ten, and each outcome needs its own value, so never reuse one.
	/// </summary>
	public const int JobCompletedSuccessId = 40;

	public const int JobCompletedErrorId = 50;
}
