/*
 * Defines the numeric exit codes handed to the engine's Quit. The bootstrapper uses Success,
 * InstallUserexit and InstallFailure.
 */
namespace Monitor.Installer.WiX;

/// <summary>
/// The type is uint-backed, so each value is cast to int at every engine.Quit call.
/// </summary>
enum ExitCodes : uint
{
	Success = 0,
		
	// System Error Codes
	FileNotFound = 2,
	PathNotFound = 3,
	AccessDenied = 5,
	InvalidHandle = 6,
	InvalidData = 13,
	InvalidParameter = 87,
	OpenFailed = 110,
	DiskFull = 112,
	CallNotImplemented = 120,
	BadPathname = 161,
	NoData = 232,
	MoreData = 234,
	NoMoreItems = 259,
	Directory = 267,
		
	// MSI return codes
	InstallUserexit = 1602,
	InstallFailure = 1603,
	FileInvalid = 1006,
	UnknownProduct = 1605,
	UnknownFeature = 1606,
	UnknownComponent = 1607,
	UnknownProperty = 1608,
	InvalidHandleState = 1609,
	InstallSourceAbsent = 1612,
	BadQuerySyntax = 1615,
	InstallPackageInvalid = 1620,
	FunctionFailed = 1627,
	InvalidTable = 1628,
	DatatypeMismatch = 1629,
	CreateFailed = 1631,
	SuccessRebootInitiated = 1641,
	SuccessRebootRequired = 3010
}
